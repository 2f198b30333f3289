/*
 * Helper methods for the member edit popup. They work out a recharge gift from cached gift rules
 * and load a card library record. They build SQL filter text for refundable recharges and for the
 * day's recharge count, and pass it to WCF services obtained through Create<T>(). They fill the
 * shared receipt cache and print it on request. They remove members' face data from face terminals
 * through an HTTP API, and set up list columns and card reader port settings. GetGiveAmount writes
 * form fields that other code reads. PrintReceipts relies on PageNum and the form's controls
 * already holding the current values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System.Data;
using JALVIVIK.IWcfService;
namespace JALVIVIK.WinForms
{
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// Works out the gift for recharge amount v. It acts only when the gift box is checked, v
        /// is positive, the wallet selection is 1 and the operation selection is 0; otherwise every
        /// field is left unchanged. The ToIntEx defaults make an empty or unparsable selection fail
        /// its check, because 0 is not 1 and -1 is not 0.
        /// </summary>
        private void GetGiveAmount(decimal v)
        {
            if (this.checkIsGiven.Checked && v > decimal.Zero && JALVIVIK.Common.Extend.ToIntEx(this.cbWalletType.SelectedValue, 0) == 1 && JALVIVIK.Common.Extend.ToIntEx(this.cbOperatType.SelectedValue, -1) == 0)
            {
                // The rule list is fetched once and then reused. An empty result is fetched again
                // on every call, because Count == 0 also triggers the load.
                if (this.giftList == null || this.giftList.Count == 0)
                {
                    this.giftList = ModelConverter.ToList<RechargeGift_Info>(this.Create<IRechargeGiftWcfService>().GetDataTable("", ""));
                }
                // Takes the first rule whose amount range and time window both include v and now,
                // with inclusive ends. If the member's card type has an ID, the rule's CardTypeID
                // must equal it; if not, only rules with no card type qualify.
                RechargeGift_Info model = this.giftList.FirstOrDefault(delegate (RechargeGift_Info a)
                {
                    if (!(a.StartAmount <= v && a.EndAmount >= v))
                    {
                        return false;
                    }
                    if (!(a.StartTime <= DateTime.Now && a.EndTime >= DateTime.Now))
                    {
                        return false;
                    }
                    if (this.CardTypeModel != null && !string.IsNullOrEmpty(this.CardTypeModel.ID))
                    {
                        return this.CardTypeModel.ID == a.CardTypeID;
                    }
                    return string.IsNullOrEmpty(a.CardTypeID);
                });
                // Second pass for a member with a card type: when no rule names that type, generic
                // rules with an empty CardTypeID are used. A type-specific rule therefore beats a
                // generic one.
                if (model == null && this.CardTypeModel != null && !string.IsNullOrEmpty(this.CardTypeModel.ID))
                {
                    model = this.giftList.FirstOrDefault(delegate (RechargeGift_Info a)
                    {
                        if (!(a.StartAmount <= v && a.EndAmount >= v))
                        {
                            return false;
                        }
                        if (!(a.StartTime <= DateTime.Now && a.EndTime >= DateTime.Now))
                        {
                            return false;
                        }
                        return string.IsNullOrEmpty(a.CardTypeID);
                    });
                }
                // With no matching rule, or a GiftType other than 0 or 1, the gift stays 0.
                decimal giftAmount = default(decimal);
                if (model != null && model.GiftType == 0)
                {
                    int giftRatio = model.GiftRatio ?? 0;
                    // GiftRatio is a percentage of v. For example, v = 500 and ratio 10 give 500 *
                    // 10 / 100 = 50. A null ratio gives 0.
                    giftAmount = v * giftRatio / 100m;
                }
                else if (model != null && model.GiftType == 1)
                {
                    // GiftType 1 is a fixed gift that does not depend on v; a null amount gives 0.
                    giftAmount = model.GiftAmount ?? decimal.Zero;
                }
                // These are written even when no rule matched, and then fall back to 0 and 2.
                this.TradingWalletType = model?.TradingWallet ?? 0;
                this.GiftWalletType = model?.GiftWallet ?? 2;
                // The textbox shows a double, while Tag keeps the exact decimal for code that
                // reads the gift later.
                this.txtGivenAmount.DoubleValue = JALVIVIK.Common.Extend.ToDoubleEx(giftAmount, 0.0);
                this.txtGivenAmount.Tag = giftAmount;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal. For example,
        /// O'Neil becomes O''Neil. A null input returns null, which AppendFormat renders as empty
        /// text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns recharge rows for one member that can back a refund. The rows are enabled, not
        /// grey, have terminal type 0, have an order ID and were created on or after accountTime.
        /// Their rn payment must be paid (PayState 1) within the last 30 days and be at least
        /// refundfee. Rows are optionally limited to payType and scoped by the user's permissions,
        /// newest first.
        /// </summary>
        private DataTable GetRefundRechargeInfo(string memberid, string accountTime, string refundfee, string payType = "")
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append("T.IsEnabled=1 and T.IsGreyRecord=0 and T.TerminalType=0 and T.OrderID is not null ");
            // Dates go through ConvertDateValueFormat so the service can render them as date
            // literals; accountTime is passed in as a string.
            strWhere.AppendFormat(" and T.MemberID='{0}' and T.CreateDate>={1} ", EscapeSqlValue(memberid), base.Create<IReportWcfService>().ConvertDateValueFormat(accountTime, ""));
            // The window runs from exactly 30 days before now up to now, with both ends formatted
            // as yyyy-MM-dd HH:mm:ss first.
            strWhere.AppendFormat(" and (rn.PayTime between {0} and {1} ) ", this.Create<IReportWcfService>().ConvertDateValueFormat(DateTime.Now.AddDays(-30.0).ToString("yyyy-MM-dd HH:mm:ss"), ""), this.Create<IReportWcfService>().ConvertDateValueFormat(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ""));
            strWhere.AppendFormat(" and rn.PayState=1 and rn.Amount>='{0}' ", EscapeSqlValue(refundfee));
            // An empty or whitespace payType adds no pay type filter, so every pay type matches.
            if (!string.IsNullOrWhiteSpace(payType))
            {
                strWhere.AppendFormat(" and rn.PayType='{0}' ", EscapeSqlValue(payType));
            }
            // Permission scoping: 1 limits rows to the user's own records, 2 to the user's
            // business and its descendants, and 3 to the user's business alone. Any other value,
            // or no user, adds no scope.
            if (CurrentUser.UserModel?.PermissionsType == 1)
            {
                strWhere.Append(" and T.CreateBy='" + CurrentUser.UserModel?.UserID + "' ");
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2)
            {
                // Asks for the business tree rooted at the user's BusinessID, linked by Node and
                // ParentNode. Only the ID column is used below.
                DataTable allChildBusiness = this.Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode", "Business_Info", string.Format("ID={0}", CurrentUser.UserModel?.BusinessID), "Node", "ParentNode");
                if (allChildBusiness != null && allChildBusiness.Rows.Count > 0)
                {
                    strWhere.Append(" and t.BusinessID in (");
                    // Builds a quoted, comma-separated list with no comma after the last item. For
                    // example, IDs A, B and C give in ('A','B','C').
                    for (int i = 0; i < allChildBusiness.Rows.Count; i++)
                    {
                        strWhere.AppendFormat("'{0}'", allChildBusiness.Rows[i]["ID"]);
                        if (i < allChildBusiness.Rows.Count - 1)
                        {
                            strWhere.Append(",");
                        }
                    }
                    strWhere.Append(") ");
                }
                else
                {
                    // If the tree query returns nothing, scoping falls back to the user's own
                    // business.
                    strWhere.AppendFormat(" and t.BusinessID = '{0}' ", CurrentUser.UserModel?.BusinessID);
                }
            }
            else if (CurrentUser.UserModel?.PermissionsType == 3)
            {
                strWhere.AppendFormat(" and t.BusinessID = '{0}' ", CurrentUser.UserModel?.BusinessID);
            }
            // The sort clause is appended to the same text, so the service receives the filter and
            // the order together.
            strWhere.Append(" order by T.CreateDate desc");
            return this.Create<IRechargeWcfService>().GetDataTable(strWhere.ToString(), "");
        }
        /// <summary>
        /// Returns the next serial number for today's recharges: the count of non-grey recharges
        /// whose converted CreateDate lies between today's midnight and tomorrow's midnight, plus
        /// one. For example, 4 records give 5. An empty memberid counts all members.
        /// </summary>
        private int GetRechargeSerialNo(string memberid = "")
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append("1=1");
            strWhere.AppendFormat(" and t.IsGreyRecord=0 and ({0} between {1} and {2}) ", base.Create<IReportWcfService>().ConvertDateFormat("T.CreateDate", ""), base.Create<IReportWcfService>().ConvertDateValueFormat(DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), ""), base.Create<IReportWcfService>().ConvertDateValueFormat(DateTime.Today.AddDays(1.0).ToString("yyyy-MM-dd HH:mm:ss"), ""));
            if (!string.IsNullOrEmpty(memberid))
            {
                strWhere.AppendFormat(" and T.MemberID='{0}'", EscapeSqlValue(memberid));
            }
            return this.Create<IRechargeWcfService>().GetRecordCount(strWhere.ToString()) + 1;
        }

        /// <summary>
        /// Returns the card library record for cardsn with CardSate set to cardstate. When kmsn is
        /// non-empty, CardNo is set to kmsn as well. Nothing is saved here; the changes exist only
        /// on the returned object.
        /// </summary>
        private CardLibrary_Info CreateCardLibrary(string cardsn, int cardstate, string kmsn = "")
        {
            // When the cached record already has this SN, it is changed in place and returned, so
            // the caller and the form share one object.
            if (this.cardLibraryModel?.CardSN == cardsn)
            {
                this.cardLibraryModel.CardSate = new int?(cardstate);
                if (!string.IsNullOrEmpty(kmsn))
                {
                    this.cardLibraryModel.CardNo = kmsn;
                }
                return this.cardLibraryModel;
            }
            else
            {
                // The lookup needs both CardSN and a CardSerialNo equal to the 3DES encryption of
                // the same SN under SysHelper.GetKey(). A record stored any other way is not
                // found.
                CardLibrary_Info cardLibraryID = this.Create<ICardLibraryWcfService>().GetModel(string.Format("CardSN='{0}' and CardSerialNo='{1}'", EscapeSqlValue(cardsn), EscapeSqlValue(Crypto3Des.Encrypt(cardsn, SysHelper.GetKey()))));
                if (cardLibraryID == null)
                {
                    // No matching record gives null, and the caller has to handle it.
                    return null;
                }
                cardLibraryID.CardSate = new int?(cardstate);
                if (!string.IsNullOrEmpty(kmsn))
                {
                    cardLibraryID.CardNo = kmsn;
                }
                return cardLibraryID;
            }
        }

        /// <summary>
        /// Fills the shared ReceiptsDataCache with header fields and a two-column ReportData table
        /// of label and value rows. Each label is the on-screen label text trimmed with a colon
        /// added. The rows depend on PageNum. The cache is filled even when printing is off.
        /// </summary>
        private void PrintReceipts()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary["ReportName"] = $"{base.Text}回执单";
            // Shows 0 when there is no member or no serial number.
            dictionary["SerialNo"] = $"流水号：{MemberModel?.SerialNo??0}";
            dictionary["TerminalNo"] = $"机号：{sysParameters.DeviceNO}";
            dictionary["OperatorName"] = "操作员：" + CurrentUser.UserModel?.UserName;
            dictionary["CompanyName"] = $"收款单位：{(sysParameters.CompanyName ?? "")}";
            dictionary["Phone"] = $"联系电话：{(sysParameters.CompanyPhone ?? "")}";
            dictionary["Address"] = $"联系地址：{(sysParameters.CompanyAddress ?? "")}";
            dictionary["OrderNo"] = netRechargeOrder?.OrderNo ?? "";
            dictionary["Remarks"] = "";
            // Replaces whatever an earlier receipt left in the cache.
            ReceiptsDataCache.DictionaryDataSource = dictionary;
            ReceiptsDataCache.DataTableDataSource = new DataTable
            {
                TableName = "ReportData"
            };
            ReceiptsDataCache.DataTableDataSource.Columns.Add("COL01");
            ReceiptsDataCache.DataTableDataSource.Columns.Add("COL02");
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbMemberNo.Text.Trim() + ":", MemberModel?.MemberNo ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbMemberName.Text.Trim() + ":", MemberModel?.MemberName ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbMemberCardNo.Text.Trim() + ":", MemberModel?.MemberCardNo ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbMemberCardSN.Text.Trim() + ":", MemberModel?.MemberCardSN ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbCardType.Text.Trim() + ":", MemberModel?.CardsName ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbPeriod.Text.Trim() + ":", MemberModel?.Period?.ToString("yyyy-MM-dd") ?? "");
            // Money uses two decimals; for example, 12.5 becomes 12.50.
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbBalance.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.Balance ?? decimal.Zero));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbSubsidies.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.Subsidies ?? decimal.Zero));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbGiftBalance.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.GiftBalance ?? decimal.Zero));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbTimes.Text.Trim() + ":", string.Format("{0}", MemberModel?.Times ?? 0));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(lbIntegral.Text.Trim() + ":", string.Format("{0}", MemberModel?.Integral ?? 0));
            // Pages 0 and 8 add the same rows. PageNum values outside 0 to 8 add none beyond the
            // member rows above.
            if (PageNum == 0 || PageNum == 8)
            {
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbDeposit.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.Deposit ?? decimal.Zero));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbLimitTime.Text.Trim() + ":", string.Format("{0}", MemberModel?.LimitTime ?? 0));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbLimitMoney.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.LimitMoney ?? decimal.Zero));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbRechargeAmount.Text.Trim() + ":", string.Format("{0:0.00}", txtRechargeAmount.DoubleValue));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbRealAmount.Text.Trim() + ":", string.Format("{0:0.00}", txtRealAmount.DoubleValue));
                // When the gift box is unchecked, the row shows 0.00 even if the gift field holds
                // a value.
                ReceiptsDataCache.DataTableDataSource.Rows.Add(checkIsGiven.Text.Trim() + ":", string.Format("{0:0.00}", checkIsGiven.Checked ? txtGivenAmount.DoubleValue : 0.0));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbFundsSource.Text.Trim() + ":", cbFundsSource.Text);
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbWalletType.Text.Trim() + ":", cbWalletType.Text);
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbOperatType.Text.Trim() + ":", cbOperatType.Text);
            }
            else if (PageNum == 1)
            {
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbRechargeAmount.Text.Trim() + ":", string.Format("{0:0.00}", txtRechargeAmount.DoubleValue));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbRealAmount.Text.Trim() + ":", string.Format("{0:0.00}", txtRealAmount.DoubleValue));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(checkIsGiven.Text.Trim() + ":", string.Format("{0:0.00}", checkIsGiven.Checked ? txtGivenAmount.DoubleValue : 0.0));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbRechargeTimes.Text.Trim() + ":", string.Format("{0}", txtRechargeTimes.IntValue));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbFundsSource.Text.Trim() + ":", cbFundsSource.Text);
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbWalletType.Text.Trim() + ":", cbWalletType.Text);
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbOperatType.Text.Trim() + ":", cbOperatType.Text);
            }
            else if (PageNum == 2)
            {
                // Deposit, limit and funds-source rows appear only when IsHaveCard is true.
                if (IsHaveCard)
                {
                    ReceiptsDataCache.DataTableDataSource.Rows.Add(lbDeposit.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.Deposit ?? decimal.Zero));
                    ReceiptsDataCache.DataTableDataSource.Rows.Add(lbLimitTime.Text.Trim() + ":", string.Format("{0}", MemberModel?.LimitTime ?? 0));
                    ReceiptsDataCache.DataTableDataSource.Rows.Add(lbLimitMoney.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.LimitMoney ?? decimal.Zero));
                    ReceiptsDataCache.DataTableDataSource.Rows.Add(lbFundsSourceModify.Text.Trim() + ":", cbFundsSourceModify.Text);
                }
                // On pages 2 to 7 the operation row shows the form title instead of a combo box
                // value.
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbOperatType.Text.Trim() + ":", base.Text);
            }
            else if (PageNum == 3)
            {
                // Each refund item prints 0.00 unless its checkbox is checked.
                ReceiptsDataCache.DataTableDataSource.Rows.Add(checkIsRefundDeposit.Text.Trim() + ":", string.Format("{0:0.00}", checkIsRefundDeposit.Checked ? txtRefundDeposit.DoubleValue : 0.0));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(checkIsRefundBalance.Text.Trim() + ":", string.Format("{0:0.00}", checkIsRefundBalance.Checked ? txtRefundBalance.DoubleValue : 0.0));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(checkIsRefundSubsidies.Text.Trim() + ":", string.Format("{0:0.00}", checkIsRefundSubsidies.Checked ? txtRefundSubsidies.DoubleValue : 0.0));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(checkIsRefundGiven.Text.Trim() + ":", string.Format("{0:0.00}", checkIsRefundGiven.Checked ? txtRefundGiven.DoubleValue : 0.0));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbAmountRefund.Text.Trim() + ":", string.Format("{0:0.00}", txtAmountRefund.DoubleValue));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbFundsSourceLogout.Text.Trim() + ":", cbFundsSourceLogout.Text);
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbOperatType.Text.Trim() + ":", base.Text);
            }
            else if (PageNum == 4)
            {
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbExCardFee.Text.Trim() + ":", string.Format("{0:0.00}", txtExCardFee.DoubleValue));
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbFundsSourceChangeCard.Text.Trim() + ":", cbFundsSourceChangeCard.Text);
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbOperatType.Text.Trim() + ":", base.Text);
            }
            else if (PageNum == 5 || PageNum == 6 || PageNum == 7)
            {
                ReceiptsDataCache.DataTableDataSource.Rows.Add(lbOperatType.Text.Trim() + ":", base.Text);
            }
            // Only printing depends on this checkbox; the cache filled above stays in place either
            // way.
            if (checkPrintReceipts.Checked)
            {
                PrintReport(PrintFileTemplate, "0", ReceiptsDataCache.DataTableDataSource, ReceiptsDataCache.DictionaryDataSource);
            }
        }

        /// <summary>
        /// Returns the terminals whose type matches data dictionary entry 47, filtered by the
        /// user's permissions and sorted by terminal number. Any exception while building or
        /// running the query returns null, which the caller treats like an empty list.
        /// </summary>
        private IList<Terminal_Info> GetFaceTerminal()
        {
            try
            {
                StringBuilder strWhere = new StringBuilder("1=1");
                strWhere.AppendFormat(" and t.TerminalType='{0}'", base.GetDataDictionaryID(47));
                strWhere = base.GetPermissionsList(strWhere, "");
                // Casting to int sorts the numbers numerically, so terminal 10 comes after 9 and
                // not after 1.
                string orderbyParam = $"cast(t.TerminalNo as int) asc";
                strWhere.Append(" order by ").Append(orderbyParam);
                DataTable dataTable = this.Create<ITerminalWcfService>().GetDataTable(strWhere.ToString(), "");
                return ModelConverter.ToList<Terminal_Info>(dataTable);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends one Delete request to SetUserData for every pair of member and face terminal, and
        /// writes one log entry per pair. For example, 2 members and 3 terminals give 6 requests
        /// and 6 entries. When no terminal is found, nothing is sent.
        /// </summary>
        private void DeleteMemberFaceDataHandler(List<Member_Info> memberList)
        {
            IList<Terminal_Info> terminalList = this.GetFaceTerminal();
            if (terminalList != null && terminalList.Count != 0)
            {
                // One dictionary is reused for every request. S_Type is set once, and the other
                // keys are overwritten on each pass.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                Dictionary<string, object> Authkey;
                string url = Path.Combine(Util.ApiUrl, "api/v1/Face/", "SetUserData");
                parameters["S_Type"] = "Delete";
                StringBuilder msg = new StringBuilder();
                foreach (Member_Info model in memberList)
                {
                    // A new auth key is fetched for each member and shared by all of that member's
                    // terminal requests.
                    Authkey = RequestAllInOne.GetAuthkey();
                    parameters["S_UserID"] = model.MemberNo;
                    parameters["S_Name"] = (model.MemberName ?? "");
                    foreach (Terminal_Info terModel in terminalList)
                    {
                        // Cleared for each terminal so that every log entry describes a single
                        // member and terminal pair.
                        msg.Clear();
                        msg.AppendFormat("[用户编号:]{0} ", parameters["S_UserID"]);
                        msg.AppendFormat("[用户姓名:]{0} ", parameters["S_Name"]);
                        msg.AppendFormat("[卡号:]{0} ", (model.MemberCardNo ?? ""));
                        parameters["SN"] = terModel.TerminalCode;
                        msg.AppendFormat("[机器序列号:]{0} ", parameters["SN"]);
                        msg.AppendFormat("[终端号:]{0} ", terModel.TerminalNo);
                        msg.AppendFormat("[终端名称:]{0} ", (terModel.TerminalName ?? ""));
                        string result = RequestAllInOne.Execute(url, "post", parameters, Authkey, 8);
                        // A reply that does not parse is logged as a failure and the batch goes
                        // on.
                        ResponseBase Response = JsonNetHelper.ToObject<ResponseBase>(result);
                        // Success needs a parsed reply with Status 200 and Success true; anything
                        // else is logged as a failure.
                        if (Response != null && Response.Status == 200 && Response.Success)
                        {
                            msg.AppendFormat("[操作状态:]{0} ", "成功");
                        }
                        else
                        {
                            msg.AppendFormat("[操作状态:]{0} ", "失败");
                            // Records the service's Message as the reason; a reply that did not
                            // parse leaves the reason empty.
                            msg.AppendFormat("[原因:]{0} ", Response?.Message);
                        }
                        base.WriteLog("删除", msg.ToString(), 1, "");
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the four-column dtTagTable and the list view that shows it. The list view has an
        /// extra leading index column, and its other column names match the table's COL01 to COL04.
        /// The existing columns are cleared first, so calling this again does not duplicate
        /// headers.
        /// </summary>
        private void IniDataTableInfo()
        {
            this.dtTagTable = new DataTable();
            this.dtTagTable.Columns.Add("COL01");
            this.dtTagTable.Columns.Add("COL02");
            this.dtTagTable.Columns.Add("COL03");
            this.dtTagTable.Columns.Add("COL04");
            this.lvList.Columns.Clear();
            this.lvList.Columns.Add(new ColumnHeader
            {
                Name = "COLROWINDEX",
                Text = "序号",
                TextAlign = HorizontalAlignment.Center,
                Width = 60
            });
            this.lvList.Columns.Add(new ColumnHeader
            {
                Name = "COL01",
                Text = "物品名称",
                TextAlign = HorizontalAlignment.Center,
                Width = 200
            });
            this.lvList.Columns.Add(new ColumnHeader
            {
                Name = "COL02",
                Text = "颜色",
                TextAlign = HorizontalAlignment.Center,
                Width = 100
            });
            this.lvList.Columns.Add(new ColumnHeader
            {
                Name = "COL03",
                Text = "数量",
                TextAlign = HorizontalAlignment.Center,
                Width = 100
            });
            this.lvList.Columns.Add(new ColumnHeader
            {
                Name = "COL04",
                Text = "款式",
                TextAlign = HorizontalAlignment.Center,
                Width = 300
            });
        }
        /// <summary>
        /// Copies the card reader's COM port and baud rate from app settings into CVRSDK,
        /// defaulting to 0 and 9600 when a setting is absent. A setting that is not an integer
        /// makes Convert.ToInt32 throw.
        /// </summary>
        private void IniCvrParameters()
        {
            CVRSDK.COMPort = Convert.ToInt32(SysHelper.GetAppSettingsValue("CVRCOMPort", "0"));
            CVRSDK.BaudRate = Convert.ToInt32(SysHelper.GetAppSettingsValue("CVRBaudRate", "9600"));
        }
    }
}
