/*
 * Partial-form helpers for the member edit form: they fill the controls from the loaded member
 * model, validate a new member against local rules and server lookups, and work out recharge
 * gifts, refundable recharges, card-library records, receipts and face-data deletion. Most of
 * these methods share form state such as MemberModel, CardTypeModel, PageNum, IsHaveCard and the
 * cached gift and card-library models. Server reads go through Create<T>() service proxies, which
 * take raw SQL filter text built here. Quoted user values in that text pass through EscapeSqlValue
 * first.
 */
using JALVIVIK.Common;
using JALVIVIK.Exporting.ImageExt;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.WinUtils.SocketFramework;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinCampus
{
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the SQL filter
        /// text, e.g. O'Neil becomes O''Neil; null comes back as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Copies every member field into its control, using empty text, zero or DateTime.Now when
        /// MemberModel or a field is null, so the form can also be cleared by calling this with no
        /// model.
        /// </summary>
        private void SetMemberInfoToControl()
        {
            txtMemberNo.Text = MemberModel?.MemberNo ?? ""; //人员编号
            SelectComboTreeNode(cbtOrgID, MemberModel?.OrgID ?? "");  //所属组织
            txtMemberName.Text = MemberModel?.MemberName ?? ""; //人员名称
            cbSex.SelectedIndex = MemberModel?.Sex ?? 0; //性别 0女 1男
            // Text is set before SelectedValue so the box shows the name even when the value is
            // not among its items.
            cbIDType.Text = MemberModel?.IDTypeName ?? ""; //证件类型
            cbIDType.SelectedValue = MemberModel?.IDType ?? "";
            txtIDNO.Text = MemberModel?.IDNO ?? ""; //证件号
            cbPostID.Text = MemberModel?.PostName ?? ""; //岗位
            cbPostID.SelectedValue = MemberModel?.PostID ?? "";//岗位
            txtPhone.Text = MemberModel?.Phone ?? "";  //手机
            // The PIN is kept encrypted on the model and shown decrypted with the system key; a
            // null PIN decrypts an empty string.
            txtPinCode.Text = Crypto3Des.Decrypt(MemberModel?.PinCode ?? "", SysHelper.GetKey());  //个人密码
            cbCardType.Text = MemberModel?.CardsName ?? "";  //卡片类型（账户类型）
            cbCardType.SelectedValue = MemberModel?.CardType ?? ""; //卡片类型（账户类型）
            txtMemberCardNo.Text = MemberModel?.MemberCardNo ?? "";  //卡号
            txtLimitMoney.DoubleValue = (MemberModel?.LimitMoney ?? 0).ToDoubleEx();  //账户限额
            txtLimitTime.IntValue = MemberModel?.LimitTime ?? 0; //需要输入密码金额
            txtReservedAmount.DoubleValue = (MemberModel?.ReservedAmount ?? 0).ToDoubleEx();  //充值金额大于此值重新输入密码
            datePeriod.Value = MemberModel?.Period ?? DateTime.Now;  //使用截止日期
            txtDeposit.DoubleValue = (MemberModel?.Deposit ?? 0).ToDoubleEx();  //押金
            txtBalance.DoubleValue = (MemberModel?.Balance ?? 0).ToDoubleEx(); //交易金额（余额）
            txtSubsidies.DoubleValue = (MemberModel?.Subsidies ?? 0).ToDoubleEx();  //补助金额
            txtGiftBalance.DoubleValue = (MemberModel?.GiftBalance ?? 0).ToDoubleEx(); //赠送金额
            txtTimes.IntValue = MemberModel?.Times ?? 0; //交易次数
            txtIntegral.IntValue = MemberModel?.Integral ?? 0; //积分
            txtMemberState.Text = MemberModel?.StatusName ?? "";  //状态
            // The status colour is kept in TagString and, when it starts with '#', read as #RRGGBB
            // hex pairs: "#FF8000" gives R=255, G=128, B=0; any alpha digits after these are
            // ignored.
            txtMemberState.TagString = MemberModel?.StatusColor ?? "#000000";
            if (txtMemberState.TagString.StartsWith("#"))
            {
                txtMemberState.ForeColor = Color.FromArgb(
                                int.Parse(txtMemberState.TagString.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                int.Parse(txtMemberState.TagString.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                int.Parse(txtMemberState.TagString.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier)
                            );
            }
            txtMemberCardSN.Text = MemberModel?.MemberCardSN ?? ""; //芯片序列号
            txtEnglishNames.Text = MemberModel?.EnglishNames ?? "";  //英文名
            txtAddress.Text = MemberModel?.Address ?? "";  //地址
            dateBirthday.Value = MemberModel?.Birthday ?? DateTime.Now; //生日
            cbNation.Text = MemberModel?.Nation ?? "";  //民族
            cbNation.SelectedValue = MemberModel?.Nation ?? "";  //民族
            cbNativeplace.Text = MemberModel?.Nativeplace ?? ""; //籍贯
            cbNativeplace.SelectedValue = MemberModel?.Nativeplace ?? "";  //籍贯
            txtRemarks.Text = MemberModel?.Remarks ?? "";   //备注
            txtExCardFee.DoubleValue = (MemberModel?.ExCardFee ?? 0).ToDoubleEx();  //门禁卡换卡费
            // The amount to commit is balance plus deposit, e.g. balance 100 and deposit 20 give
            // 120.
            txtRealAmountCommit.DoubleValue = txtBalance.DoubleValue + txtDeposit.DoubleValue;
            if (IsHaveCard)
            {
                // On page 2 with an existing card, the modify-page controls start with the current
                // card settings so unchanged fields keep their values.
                if (PageNum == 2)
                {
                    cbCardTypeModify.Text = cbCardType.Text;
                    cbCardTypeModify.SelectedValue = cbCardType.SelectedValue;
                    txtLimitMoneyModify.DoubleValue = txtLimitMoney.DoubleValue;
                    txtLimitTimeModify.IntValue = txtLimitTime.IntValue;
                    txtReservedAmountModify.DoubleValue = txtReservedAmount.DoubleValue;
                    datePeriodModify.Value = datePeriod.Value;
                    txtDepositModify.DoubleValue = txtDeposit.DoubleValue;
                    txtPinCodeModify.Text = txtPinCode.Text;
                }
            }
            // A null model or any flag value other than 1 leaves the refund boxes unchecked.
            checkIsRefundDeposit.Checked = MemberModel?.IsReturnDeposit == 1;
            // The Tags keep the raw decimal amounts, separate from the displayed double values,
            // for the refund controls.
            txtRefundDeposit.Tag = MemberModel?.Deposit ?? 0;
            checkIsRefundBalance.Checked = MemberModel?.IsRefund == 1;
            txtRefundBalance.Tag = MemberModel?.Balance ?? 0;
            txtRefundSubsidies.Tag = MemberModel?.Subsidies ?? 0;
            txtRefundGiven.Tag = MemberModel?.GiftBalance ?? 0;
            // The picture is fetched from the member service only when a model is loaded;
            // otherwise the image is cleared.
            pbMemberPic.Image = MemberModel == null ? null : SysHelper.ConvertStringToImage(Create<IMemberWcfService>().GetImageFile(MemberModel.MemberPic));
            // The canteen combo is filled only when visible, and its value comes from the model's
            // ReservedFieldsFri field.
            if (cbCanteen.Visible)
            {
                cbCanteen.Text = MemberModel?.CanteenName ?? ""; //人员所属食堂
                cbCanteen.SelectedValue = MemberModel?.ReservedFieldsFri ?? "";//人员所属食堂
            }
        }
        /// <summary>
        /// Checks a new member in a fixed order and stops at the first failure, which shows a
        /// warning tip and focuses the offending control: required fields, real-name fields, card
        /// number, PIN length, server uniqueness checks, and finally the card state. Returns false
        /// for a null model.
        /// </summary>
        private bool MyValidated(Member_Info value)
        {
            if (value == null)
            {
                return false;
            }
            // The second test catches whitespace-only entries such as "   ".
            if (string.IsNullOrEmpty(value.MemberNo) || string.IsNullOrEmpty(value.MemberNo.Trim())) //人员编号
            {
                ShowWarningTip(this, "请输入人员编号");
                txtMemberNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.OrgID) || string.IsNullOrEmpty(value.OrgID.Trim()))
            {
                ShowWarningTip(this, "请选择所属组织");
                cbtOrgID.Focus();
                return false;
            }
            var cardType = CardTypeModel;
            // Name, ID type and ID number are required only when the current card type has
            // IsRealName set to 1.
            if (cardType != null && cardType.IsRealName == 1)
            {
                if (string.IsNullOrEmpty(value.MemberName) || string.IsNullOrEmpty(value.MemberName.Trim())) //人员姓名
                {
                    ShowWarningTip(this, "请输入人员姓名");
                    txtMemberName.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(value.IDType) || string.IsNullOrEmpty(value.IDType.Trim()))
                {
                    ShowWarningTip(this, "请选择证件类型");
                    cbIDType.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(value.IDNO) || string.IsNullOrEmpty(value.IDNO.Trim()))
                {
                    ShowWarningTip(this, "请输入证件号码");
                    txtIDNO.Focus();
                    return false;
                }
                // For the resident ID type the number must be exactly 18 characters; other ID
                // types have no length check.
                if (value.IDType == GetDataDictionaryID((int)CredentialsType.ResidentID) && value.IDNO.Length != 18)
                {
                    ShowWarningTip(this, "证件号码有误，请重新输入");
                    txtIDNO.Focus();
                    return false;
                }
            }
            // A card number is required unless the authentication type is face recognition.
            if (cbAuthType.SelectedValue.ToIntEx() != (int)MemberAuthType.FaceRec && (string.IsNullOrEmpty(value.MemberCardNo) || string.IsNullOrEmpty(value.MemberCardNo.Trim())))
            {
                ShowWarningTip(this, "卡号不能为空");
                txtMemberCardNo.Focus();
                return false;
            }

            // The PIN length is read from the text box, not from the model, and must be 4 to 6
            // characters.
            if (txtPinCode.Text.Length < 4 || txtPinCode.Text.Length > 6) //个人密码
            {
                ShowWarningTip(this, "请输入个人密码");
                txtPinCode.Focus();
                return false;
            }
            // These lookups run only after all local checks pass, so each server round trip is
            // made only for input that is otherwise valid.
            if (Create<IMemberWcfService>().Exists(string.Format("MemberNo='{0}'", EscapeSqlValue(value.MemberNo))))
            {
                ShowWarningTip(this, "此人员编号已存在");
                txtMemberNo.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(value.IDNO))
            {
                // The ID number and phone are checked only against members in states 3 or 8; empty
                // values skip the lookup.
                if (Create<IMemberWcfService>().Exists(string.Format("(MemberState=3 or MemberState=8) and IDNO='{0}'", EscapeSqlValue(value.IDNO))))
                {
                    ShowWarningTip(this, "此证件号已开户");
                    txtIDNO.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(value.Phone))
            {
                if (Create<IMemberWcfService>().Exists(string.Format("(MemberState=3 or MemberState=8) and Phone='{0}'", EscapeSqlValue(value.Phone))))
                {
                    ShowWarningTip(this, "此手机号已开户");
                    txtPhone.Focus();
                    return false;
                }
            }
            // Face-recognition members skip the card-state check because they may have no card
            // number.
            if (cbAuthType.SelectedValue.ToIntEx() == (int)MemberAuthType.FaceRec)
            {
                return true;
            }
            return CheckedMemberCardNo(value.MemberCardNo);
        }
        /// <summary>
        /// Reads the newest member record (by AccountTime) holding this card with MemberState above
        /// 1. Returns false if that record marks the card invalid, or active or not yet activated;
        /// returns true when there is no such record or it is in any other state.
        /// </summary>
        private bool CheckedMemberCardNo(string cardNo)
        {
            //检测是否坏卡，已开户
            var inModel = Create<IMemberWcfService>().GetModel($"MemberCardNo='{EscapeSqlValue(cardNo)}' and MemberState>1 order by AccountTime desc");
            if (inModel?.MemberState == (int)MemberState.InvalidCard)
            {
                ShowWarningTip(this, "此卡为坏卡");
                return false;
            }
            if (inModel?.MemberState == (int)MemberState.Actived || inModel?.MemberState == (int)MemberState.NotActivated)
            {
                ShowWarningTip(this, "此卡已使用");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fills the gift amount for a recharge of v, and only when the gift box is checked, v is
        /// positive, the wallet is the e-wallet and the operation is a plain recharge; in every
        /// other case it returns early and leaves the current gift amount and wallet types as they
        /// are.
        /// </summary>
        private void GetGiveAmount(decimal v)
        {
            if (!checkIsGiven.Checked)
            {
                return;
            }
            if (v <= 0)
            {
                return;
            }
            if (cbWalletType.SelectedValue.ToIntEx() != (int)MemberWalletType.EWallet)
            {
                return;
            }
            if (cbOperatType.SelectedValue.ToIntEx(-1) != (int)RechargeOperateType.Recharge)
            {
                return;
            }
            // The gift rules are loaded once and cached in giftList; an empty result is loaded
            // again on the next call.
            if (giftList == null || giftList.Count == 0)
            {
                giftList = ModelConverter.ToList<RechargeGift_Info>(Create<IRechargeGiftWcfService>().GetDataTable("", ""));
            }
            // The first pass matches rules whose amount range and time window include v and now,
            // both ends inclusive, and which belong to the current card type, or which have no
            // card type when none is set.
            var gift = giftList.FirstOrDefault(a => a.StartAmount <= v && a.EndAmount >= v && a.StartTime <= DateTime.Now && a.EndTime >= DateTime.Now &&
                                                    (CardTypeModel != null && !string.IsNullOrEmpty(CardTypeModel.ID) ? CardTypeModel.ID == a.CardTypeID : string.IsNullOrEmpty(a.CardTypeID)));
            // If no card-type rule matched, the second pass falls back to rules that apply to all
            // card types.
            if (gift == null && (CardTypeModel != null && !string.IsNullOrEmpty(CardTypeModel.ID)))
            {
                gift = giftList.FirstOrDefault(a => a.StartAmount <= v && a.EndAmount >= v && a.StartTime <= DateTime.Now && a.EndTime >= DateTime.Now &&
                                                    string.IsNullOrEmpty(a.CardTypeID));
            }
            decimal giftAmount = 0;
            // Type 0 is a percentage: v=200 with GiftRatio 5 gives 200*5/100 = 10. Type 1 is a
            // fixed GiftAmount. No rule gives 0.
            if (gift?.GiftType == 0)
            {
                giftAmount = v * (gift?.GiftRatio ?? 0) / 100;
            }
            else if (gift?.GiftType == 1)
            {
                giftAmount = gift?.GiftAmount ?? 0;
            }
            // Without a rule the trading wallet becomes 0 and the gift wallet defaults to the give
            // wallet.
            TradingWalletType = gift?.TradingWallet ?? 0;
            GiftWalletType = gift?.GiftWallet ?? (int)MemberWalletType.GiveWallet;
            
            txtGivenAmount.DoubleValue = giftAmount.ToDoubleEx();
            txtGivenAmount.Tag = giftAmount;
        }
        /// <summary>
        /// Builds a filter for this member's enabled, non-grey recharge orders from terminal type
        /// 0, created since accountTime and paid successfully within the last 30 days with an
        /// amount of at least refundfee. It also narrows the rows by the current user's permission
        /// type and returns them newest first.
        /// </summary>
        private DataTable GetRefundRechargeInfo(string memberid, string accountTime, string refundfee, string payType = "")
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("T.IsEnabled=1 and T.IsGreyRecord=0 and T.TerminalType=0 and T.OrderID is not null ");
            // Date values are formatted by the report service so the literals match the server's
            // SQL dialect.
            sb.AppendFormat(" and T.MemberID='{0}' and T.CreateDate>={1} ", EscapeSqlValue(memberid), Create<IReportWcfService>().ConvertDateValueFormat(accountTime));
            sb.AppendFormat(" and (rn.PayTime between {0} and {1} ) ", Create<IReportWcfService>().ConvertDateValueFormat(DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd HH:mm:ss")), Create<IReportWcfService>().ConvertDateValueFormat(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            // The amount is compared as a quoted literal, so the database decides how that text is
            // converted.
            sb.AppendFormat(" and rn.PayState=1 and rn.Amount>='{0}' ", EscapeSqlValue(refundfee));
            if (!string.IsNullOrWhiteSpace(payType))
            {
                sb.AppendFormat(" and rn.PayType='{0}' ", EscapeSqlValue(payType));
            }
            // Plain users see only records they created; proprietary users see their business and
            // its tree; reception users see only their own business.
            if (CurrentUser.UserModel?.PermissionsType == (int)PermissionsType.User)
            {
                sb.Append(" and T.CreateBy='" + CurrentUser.UserModel?.UserID + "' ");
            }
            else if (CurrentUser.UserModel?.PermissionsType == (int)PermissionsType.Proprietary)
            {
                //获取当前业户信息
                DataTable blist = Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode", "Business_Info", $"ID={CurrentUser.UserModel?.BusinessID}", "Node", "ParentNode");
                if (blist != null && blist.Rows.Count > 0)
                {
                    sb.Append(" and t.BusinessID in (");
                    for (int i = 0; i < blist.Rows.Count; i++)
                    {
                        sb.AppendFormat("'{0}'", blist.Rows[i]["ID"]);
                        if (i < blist.Rows.Count - 1)
                        {
                            sb.Append(",");
                        }
                    }
                    sb.Append(") ");
                }
                else
                {
                    sb.AppendFormat(" and t.BusinessID = '{0}' ", CurrentUser.UserModel?.BusinessID);
                }
            }
            else if (CurrentUser.UserModel?.PermissionsType == (int)PermissionsType.Reception)
            {
                sb.AppendFormat(" and t.BusinessID = '{0}' ", CurrentUser.UserModel?.BusinessID);
            }
            sb.Append(" order by T.CreateDate desc");
            return Create<IRechargeWcfService>().GetDataTable(sb.ToString(), "");
        }
        /// <summary>
        /// Returns a card-library record with its state set to cardstate and, when kmsn is
        /// non-empty, its card number replaced. The cached cardLibraryModel is reused and changed
        /// in place if its serial matches; otherwise the record is read by serial plus its
        /// encrypted serial, and null is returned if none is found.
        /// </summary>
        private CardLibrary_Info CreateCardLibrary(string cardsn, int cardstate, string kmsn = "")
        {
            if (cardLibraryModel?.CardSN == cardsn)
            {
                cardLibraryModel.CardSate = cardstate;
                if (!string.IsNullOrEmpty(kmsn))
                {
                    cardLibraryModel.CardNo = kmsn;
                }
                return cardLibraryModel;
            }
            var cardLibrary = Create<ICardLibraryWcfService>().GetModel($"CardSN='{EscapeSqlValue(cardsn)}' and CardSerialNo='{EscapeSqlValue(Crypto3Des.Encrypt(cardsn, SysHelper.GetKey()))}'");
            if (cardLibrary == null)
            {
                return null;
            }
            cardLibrary.CardSate = cardstate;
            if (!string.IsNullOrEmpty(kmsn))
            {
                cardLibrary.CardNo = kmsn;
            }
            return cardLibrary;
        }
        /// <summary>
        /// Fills ReceiptsDataCache with header fields and two-column label/value rows from the
        /// current member. It always refreshes the cache, but prints Receipts.frx only when the
        /// print box is checked.
        /// </summary>
        private void PrintReceipts()
        {
            var dictParams = new Dictionary<string, string>
            {
                ["ReportName"] = $"{Text}回执单",
                ["SerialNo"] = $"流水号：{MemberModel?.SerialNo ?? 0}",  //流水号
                ["TerminalNo"] = $"机号：{sysParameters.DeviceNO}",
                ["OperatorName"] = "操作员：" + CurrentUser.UserModel?.UserName,
                ["CompanyName"] = "",
                ["Phone"] = "",
                ["Address"] = "",
                ["OrderNo"] = netRechargeOrder?.OrderNo ?? "",
                ["Remarks"] = ""
            };
            ReceiptsDataCache.DictionaryDataSource = dictParams;
            ReceiptsDataCache.DataTableDataSource = new DataTable
            {
                TableName = "ReportData"
            };
            ReceiptsDataCache.DataTableDataSource.Columns.Add("COL1", typeof(string));
            ReceiptsDataCache.DataTableDataSource.Columns.Add("COL2", typeof(string));
            ReceiptsDataCache.DataTableDataSource.Rows.Add($"{lbMemberNo.Text.Trim()}:", MemberModel?.MemberNo ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add($"{lbMemberName.Text.Trim()}:", MemberModel?.MemberName ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add($"{lbMemberCardNo.Text.Trim()}:", MemberModel?.MemberCardNo ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add($"{lbMemberCardSN.Text.Trim()}:", MemberModel?.MemberCardSN ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add($"{lbCardType.Text.Trim()}:", MemberModel?.CardsName ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add($"{lbPeriod.Text.Trim()}:", MemberModel?.Period?.ToString("yyyy-MM-dd") ?? "");
            // The limit-time row appears on page 0, and on page 2 only when the member already has
            // a card.
            if (PageNum == 0)
            {
                ReceiptsDataCache.DataTableDataSource.Rows.Add($"{lbLimitTime.Text.Trim()}:", $"{MemberModel?.LimitTime ?? 0}");
            }
            else if (PageNum == 2)
            {
                if (IsHaveCard)
                {
                    ReceiptsDataCache.DataTableDataSource.Rows.Add($"{lbLimitTime.Text.Trim()}:", $"{MemberModel?.LimitTime ?? 0}");
                }
            }
            if (checkPrintReceipts.Checked)
                PrintReport("Receipts.frx", "0", ReceiptsDataCache.DataTableDataSource, ReceiptsDataCache.DictionaryDataSource);
        }
        /// <summary>
        /// Lists face terminals allowed by the user's permissions, sorted by TerminalNo as a number
        /// so "10" follows "9"; any exception yields null instead of being thrown.
        /// </summary>
        private IList<Terminal_Info> GetFaceTerminal()
        {
            try
            {
                StringBuilder sb = new StringBuilder("1=1");
                sb.AppendFormat(" and t.TerminalType='{0}'", GetDataDictionaryID((int)TerminalType.FaceTerminal));
                sb = GetPermissionsList(sb);
                string sortField = "cast(t.TerminalNo as int) asc";
                sb.Append(" order by ").Append(sortField);
                DataTable dt = Create<ITerminalWcfService>().GetDataTable(sb.ToString(), "");
                return ModelConverter.ToList<Terminal_Info>(dt);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Sends a delete request for every member to every face terminal and writes one log entry
        /// per member-terminal pair; nothing is sent when no terminals are found or the lookup
        /// failed.
        /// </summary>
        private void DeleteMemberFaceDataHandler(List<Member_Info> memberList)
        {
            var terminalList = GetFaceTerminal();
            if (terminalList == null || terminalList.Count == 0)
            {
                return;
            }
            Dictionary<string, object> headers = new Dictionary<string, object>();
            Dictionary<string, object> data = new Dictionary<string, object>();
            // One data dictionary is reused for all requests; each loop overwrites S_UserID,
            // S_Name and SN before posting.
            string api = Path.Combine(Util.ApiUrl, "api/v1/Face/", "SetUserData");
            data["S_Type"] = "Delete";
            StringBuilder sbLogInfo = new StringBuilder();
            foreach (var m in memberList)
            {
                // A new auth header is fetched for each member, not once for the whole list.
                headers = RequestAllInOne.GetAuthkey();
                data["S_UserID"] = m.MemberNo;
                data["S_Name"] = m.MemberName ?? "";
                foreach (var t in terminalList)
                {
                    sbLogInfo.Clear();
                    sbLogInfo.AppendFormat("[用户编号:]{0} ", data["S_UserID"]);
                    sbLogInfo.AppendFormat("[用户姓名:]{0} ", data["S_Name"]);
                    sbLogInfo.AppendFormat("[卡号:]{0} ", m.MemberCardNo ?? "");
                    data["SN"] = t.TerminalCode;
                    sbLogInfo.AppendFormat("[机器序列号:]{0} ", data["SN"]);
                    sbLogInfo.AppendFormat("[终端号:]{0} ", t.TerminalNo);
                    sbLogInfo.AppendFormat("[终端名称:]{0} ", t.TerminalName ?? "");
                    var response = RequestAllInOne.Execute(api, "post", data, headers);
                    ResponseBase response_model = JsonNetHelper.ToObject<ResponseBase>(response);
                    // Only status 200 with Success set counts as success; otherwise the server
                    // message is logged as the reason.
                    if (response_model.Status == 200 && response_model.Success)
                    {
                        sbLogInfo.AppendFormat("[操作状态:]{0} ", "成功");
                    }
                    else
                    {
                        sbLogInfo.AppendFormat("[操作状态:]{0} ", "失败");
                        sbLogInfo.AppendFormat("[原因:]{0} ", response_model.Message);
                    }
                    WriteLog("删除", sbLogInfo.ToString(), (int)OperateAction.Create, "");
                }
            }
        }
        /// <summary>
        /// Releases the designer components before the base form disposes itself; on the finalizer
        /// path (disposing false) only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
