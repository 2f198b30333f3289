/*
 * Saves a member's edited personal and card details from the popup and settles any deposit change
 * along the way. The click handler validates the form, then builds a Member_Info that carries only
 * the fields that differ from MemberModel, and writes a "from X to Y" line for each change into a
 * log buffer. For members with a card, it also collects the deposit through the shared
 * listRechargeModel and netRechargeOrder fields, may rewrite the physical card, saves everything
 * through OpenCard and may refund the old deposit. The collected text is written with WriteLog
 * once the save has been attempted.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberEdit : FrmPopup
    {
        #region 事件方法

        /// <summary>
        /// Each early return below skips the log write but still runs the finally block, so the
        /// button and cursor are always restored.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled first, so a second click cannot start another save while
                // service calls and dialogs are running.
                btnModify.Enabled = false;
                Cursor = Cursors.WaitCursor;

                // When sysParameters is null, the null-conditional comparison is false, so the
                // card-read requirement is skipped instead of failing.
                if (IsHaveCard && sysParameters?.UseReadCard == 1 && txtMemberCardNo.IsEmpty)
                {
                    ShowWarningTip(this, "请读卡", 1000);
                    txtMemberCardNo.Focus();
                    return;
                }
                if (MemberModel == null)
                {
                    ShowWarningTip(this, "人事信息不存在", 1000);
                    return;
                }
                // Only members whose MemberState is exactly 8 can be edited; any other state stops
                // here with a warning.
                if (MemberModel.MemberState != 8)
                {
                    ShowWarningTip(this, "非正常卡不能操作", 1000);
                    return;
                }

                var cardTypeModel = CardTypeModel;
                // Name, ID type and ID number are mandatory only when the card type's IsRealName
                // is 1. A missing CardTypeModel makes the check false and skips them. Text made
                // only of whitespace counts as empty.
                if (cardTypeModel?.IsRealName == 1)
                {
                    if (string.IsNullOrEmpty(txtMemberName.Text) || string.IsNullOrEmpty(txtMemberName.Text.Trim()))
                    {
                        ShowWarningTip(this, "请输入人员姓名", 1000);
                        txtMemberName.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(cbIDType.Text) || string.IsNullOrEmpty(cbIDType.Text.Trim()))
                    {
                        ShowWarningTip(this, "请选择证件类型", 1000);
                        cbIDType.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtIDNO.Text) || string.IsNullOrEmpty(txtIDNO.Text.Trim()))
                    {
                        ShowWarningTip(this, "请输入证件号码", 1000);
                        txtIDNO.Focus();
                        return;
                    }
                }

                // sbContent collects the change description. success stays true unless a deposit
                // payment or save fails, so a member with no deposit change goes straight to the
                // save step.
                var sbContent = new StringBuilder();
                bool success = true;

                // The same service instance is used for the duplicate checks, the payment records
                // and the final save.
                var memberBLL = Create<IMemberWcfService>();

                // 构建修改模型
                var memberEditModel = new Member_Info
                {
                    ID = MemberModel.ID,
                    ModifyBy = CurrentUser.UserModel?.UserID,
                    ModifyDate = DateTime.Now
                };

                // Each comparison below sets a property on memberEditModel only when the form
                // value differs, so unchanged fields are left unset. String comparisons are
                // ordinal, so a difference in case or trailing spaces counts as a change.
                if (MemberModel.MemberName != txtMemberName.Text)
                {
                    sbContent.AppendFormat("人员姓名:由{0}改为{1},", MemberModel.MemberName, txtMemberName.Text);
                    memberEditModel.MemberName = txtMemberName.Text;
                }

                // Organisation and business area are compared by the Tag of the selected tree
                // node, while the log shows the control's display text.
                if (MemberModel.OrgID != cbtOrgID.SelectedNode?.Tag.ToStringEx())
                {
                    sbContent.AppendFormat("所属组织:由{0}改为{1},", MemberModel.OrgName ?? "", cbtOrgID.Text);
                    memberEditModel.OrgID = cbtOrgID.SelectedNode?.Tag.ToStringEx();
                }

                if (MemberModel.Sex != cbSex.SelectedValue.ToIntEx(0))
                {
                    // The stored sex code is logged as a label: 0 and 1 map to the first two
                    // labels, and any other value maps to the third.
                    sbContent.AppendFormat("性别:由{0}改为{1},", MemberModel.Sex == 0 ? "男" : (MemberModel.Sex == 1 ? "女" : "保密"), cbSex.Text);
                    memberEditModel.Sex = cbSex.SelectedValue.ToIntEx(0);
                }

                if (MemberModel.IDType != cbIDType.SelectedValue.ToStringEx())
                {
                    sbContent.AppendFormat("证件类型:由{0}改为{1},", MemberModel.IDTypeName ?? "", cbIDType.Text);
                    memberEditModel.IDType = cbIDType.SelectedValue.ToStringEx();
                }

                if (MemberModel.IDNO != txtIDNO.Text)
                {
                    sbContent.AppendFormat("证件号码:由{0}改为{1},", MemberModel.IDNO, txtIDNO.Text);
                    memberEditModel.IDNO = txtIDNO.Text;

                    // 查重
                    if (!string.IsNullOrEmpty(memberEditModel.IDNO) && memberBLL.Exists($"(MemberState=3 or MemberState=8) and IDNO='{memberEditModel.IDNO.Replace("'", "''")}'"))
                    {
                        ShowWarningTip(this, "此证件号已开户", 1000);
                        txtIDNO.Focus();
                        return;
                    }
                }

                if (MemberModel.PostID != cbPostID.SelectedValue.ToStringEx())
                {
                    sbContent.AppendFormat("所属职务:由{0}改为{1},", MemberModel.PostName ?? "", cbPostID.Text);
                    memberEditModel.PostID = cbPostID.SelectedValue.ToStringEx();
                }

                if (MemberModel.Phone != txtPhone.Text)
                {
                    sbContent.AppendFormat("联系电话:由{0}改为{1},", MemberModel.Phone, txtPhone.Text);
                    memberEditModel.Phone = txtPhone.Text;

                    // 查重
                    if (!string.IsNullOrEmpty(memberEditModel.Phone) && memberBLL.Exists($"(MemberState=3 or MemberState=8) and Phone='{memberEditModel.Phone.Replace("'", "''")}'"))
                    {
                        ShowWarningTip(this, "此手机号已开户", 1000);
                        txtPhone.Focus();
                        return;
                    }
                }

                if (MemberModel.EnglishNames != txtEnglishNames.Text)
                {
                    sbContent.AppendFormat("英文姓名:由{0}改为{1},", MemberModel.EnglishNames, txtEnglishNames.Text);
                    memberEditModel.EnglishNames = txtEnglishNames.Text;
                }

                if (MemberModel.Nation != cbNation.SelectedValue.ToStringEx())
                {
                    sbContent.AppendFormat("民族:由{0}改为{1},", MemberModel.Nation ?? "", cbNation.Text);
                    memberEditModel.Nation = cbNation.SelectedValue.ToStringEx();
                }

                if (MemberModel.Nativeplace != cbNativeplace.SelectedValue.ToStringEx())
                {
                    sbContent.AppendFormat("籍贯:由{0}改为{1},", MemberModel.Nativeplace ?? "", cbNativeplace.Text);
                    memberEditModel.Nativeplace = cbNativeplace.SelectedValue.ToStringEx();
                }

                if (MemberModel.Address != txtAddress.Text)
                {
                    sbContent.AppendFormat("联系地址:由{0}改为{1},", MemberModel.Address, txtAddress.Text);
                    memberEditModel.Address = txtAddress.Text;
                }

                // The birthday is compared as yyyy-MM-dd text against the picker's text. When the
                // stored birthday has no value, the branch is skipped and no new birthday is
                // recorded.
                if (MemberModel.Birthday.HasValue && MemberModel.Birthday.Value.ToString("yyyy-MM-dd") != dateBirthday.Text)
                {
                    sbContent.AppendFormat("出生年月:由{0}改为{1},", MemberModel.Birthday.Value.ToString("yyyy-MM-dd"), dateBirthday.Text);
                    memberEditModel.Birthday = dateBirthday.Value;
                }

                if (MemberModel.Remarks != txtRemarks.Text)
                {
                    sbContent.AppendFormat("备注:由{0}改为{1},", MemberModel.Remarks, txtRemarks.Text);
                    memberEditModel.Remarks = txtRemarks.Text;
                }

                // Only a user whose RoleID is "admin" can move the member to another business
                // area, and only when a node with a non-empty Tag is selected. The area name is
                // copied along with its ID.
                if (CurrentUser.UserModel?.RoleID == "admin" && cbBusinessID.SelectedNode != null && !cbBusinessID.SelectedNode.Tag.IsNullOrEmptyEx())
                {
                    if (MemberModel.BusinessID != cbBusinessID.SelectedNode?.Tag.ToStringEx())
                    {
                        sbContent.AppendFormat("所属区域:由{0}改为{1},", MemberModel.BusinessName ?? "", cbBusinessID.Text);
                        memberEditModel.BusinessID = cbBusinessID.SelectedNode.Tag.ToStringEx();
                        memberEditModel.BusinessName = cbBusinessID.Text;
                    }
                }

                #region 卡信息修改与费用处理

                // node identifies the payment channel. It defaults to 10 when the funds-source
                // combo holds no DataDictionary_Info, and fundsSourceID is then looked up for that
                // default node.
                int node = 10;
                string fundsSourceID = string.Empty;
                if (cbFundsSourceModify.SelectedItem is DataDictionary_Info dataDictionaryInfo)
                {
                    node = dataDictionaryInfo?.Node ?? 10;
                    fundsSourceID = dataDictionaryInfo?.ID;
                }
                else
                {
                    fundsSourceID = GetDataDictionaryID(node);
                }

                if (IsHaveCard)
                {
                    // 卡信息修改
                    if (MemberModel.CardType != cbCardTypeModify.SelectedValue.ToStringEx())
                    {
                        sbContent.AppendFormat("卡片级别:由{0}改为{1},", MemberModel.CardsName, cbCardTypeModify.Text);
                        memberEditModel.CardType = cbCardTypeModify.SelectedValue.ToStringEx();
                    }
                    // The limit and reserved amounts are read as double and converted to decimal
                    // before being compared with the stored decimals. The log shows them with two
                    // decimals.
                    if (MemberModel.LimitMoney != txtLimitMoneyModify.DoubleValue.ToDecimalEx(0))
                    {
                        sbContent.AppendFormat("每日限额:由{0:0.00}改为{1:0.00},", MemberModel.LimitMoney, txtLimitMoneyModify.DoubleValue);
                        memberEditModel.LimitMoney = txtLimitMoneyModify.DoubleValue.ToDecimalEx(0);
                    }
                    if (MemberModel.LimitTime != txtLimitTimeModify.IntValue)
                    {
                        sbContent.AppendFormat("每日限次:由{0}改为{1},", MemberModel.LimitTime, txtLimitTimeModify.Text);
                        memberEditModel.LimitTime = txtLimitTimeModify.IntValue;
                    }
                    if (MemberModel.ReservedAmount != txtReservedAmountModify.DoubleValue.ToDecimalEx(0))
                    {
                        sbContent.AppendFormat("保留金额:由{0:0.00}改为{1:0.00},", MemberModel.ReservedAmount, txtReservedAmountModify.DoubleValue);
                        memberEditModel.ReservedAmount = txtReservedAmountModify.DoubleValue.ToDecimalEx(0);
                    }
                    if (MemberModel.Period.HasValue && MemberModel.Period.Value.ToString("yyyy-MM-dd") != datePeriodModify.Text)
                    {
                        sbContent.AppendFormat("卡有效期:由{0}改为{1},", MemberModel.Period.Value.ToString("yyyy-MM-dd"), datePeriodModify.Text);
                        memberEditModel.Period = datePeriodModify.Value;
                    }
                    // The stored PIN is compared with the 3DES encryption of the typed text under
                    // SysHelper.GetKey(), so retyping the same PIN is not a change. Only a
                    // differing PIN must be exactly six digits, and the log notes the change
                    // without the PIN itself.
                    if (MemberModel.PinCode != Crypto3Des.Encrypt(txtPinCodeModify.Text, SysHelper.GetKey()))
                    {
                        if (!Regex.IsMatch(txtPinCodeModify.Text, "^[0-9]{6}$"))
                        {
                            ShowWarningTip(this, "个人密码只能是6位纯数字", 1000);
                            txtPinCodeModify.Focus();
                            return;
                        }
                        sbContent.AppendFormat("个人密码:修改了密码,");
                        memberEditModel.PinCode = Crypto3Des.Encrypt(txtPinCodeModify.Text, SysHelper.GetKey());
                    }

                    // The deposit is always put on the edit model for a card member, even when it
                    // is unchanged, and it is also passed to the card business record later.
                    memberEditModel.Deposit = txtDepositModify.DoubleValue.ToDecimalEx(0);

                    // 收费流程
                    listRechargeModel.Clear();
                    // The recharge list is shared with the final OpenCard call, so it is cleared
                    // first. It stays empty when the deposit is unchanged or the new deposit is
                    // not positive.
                    decimal serviceFee = 0;
                    decimal money = memberEditModel.Deposit ?? 0;

                    // Payment is collected only when the deposit changed and the new amount is
                    // positive. Lowering the deposit to zero takes no payment here.
                    if (MemberModel.Deposit != memberEditModel.Deposit && money > 0)
                    {
                        sbContent.AppendFormat("押金:由{0:0.00}改为{1:0.00},", MemberModel.Deposit, memberEditModel.Deposit);

                        if (string.IsNullOrEmpty(cbFundsSourceModify.Text))
                        {
                            ShowWarningTip(this, "请选择资金来源", 1000);
                            cbFundsSourceModify.Focus();
                            return;
                        }

                        // With IsReallyPayment set to 1, nodes 11, 12 and 42 create an online
                        // order. Any other node leaves netRechargeOrder null, and the deposit is
                        // recorded without an order.
                        if (sysParameters?.IsReallyPayment == 1)
                        {
                            netRechargeOrder = null;
                            switch (node)
                            {
                                case 11: // 微信
                                    // The fee is the card type's rate taken as a percentage and
                                    // added on top of the order amount. For example, a 100.00
                                    // deposit at rate 0.6 gives a fee of 0.60 and an order of
                                    // 100.60.
                                    serviceFee = money * (CardTypeModel?.WechatRate ?? 0) / 100;
                                    netRechargeOrder = Util.CreateNetRechargeModel(SysHelper.GetNewGuid(), SysHelper.CreateOrderNo(), money + serviceFee, 1, MemberModel.ID);
                                    break;
                                case 12: // 支付宝
                                    serviceFee = money * (CardTypeModel?.AlipayRate ?? 0) / 100;
                                    netRechargeOrder = Util.CreateNetRechargeModel(SysHelper.GetNewGuid(), SysHelper.CreateOrderNo(), money + serviceFee, 0, MemberModel.ID);
                                    break;
                                // Node 42 charges no fee, so its order amount is the deposit
                                // alone.
                                case 42: // 扫呗
                                    netRechargeOrder = Util.CreateNetRechargeModel(SysHelper.GetNewGuid(), SysHelper.CreateOrderNo(), money + serviceFee, 3, MemberModel.ID);
                                    break;
                            }

                            // Declining the fee prompt returns before any record is written.
                            if (serviceFee > 0)
                            {
                                if (!QueryMessage(sender, $"将收取服务费：{serviceFee:0.00}元，请确认支付？"))
                                {
                                    return;
                                }
                            }
                        }

                        // The deposit record uses the recharge type looked up for node 23 and
                        // links to the online order when there is one. The refund step later
                        // searches for rows with RechargeTypeNode 23.
                        listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, money, 0, MemberModel.Balance, MemberModel.Subsidies, MemberModel.GiftBalance, 0, MemberModel.Times, serviceFee, 0, 0, 1, GetDataDictionaryID(23), fundsSourceID, "押金", netRechargeOrder?.ID, memberEditModel.CardType, memberEditModel.SerialNo, "修改卡类型", ""));

                        // The record, and the order if any, is saved with mode 1 before payment.
                        // When an order exists, success is reset, and only an OK result from the
                        // payment dialog restores it.
                        success = memberBLL.OpenCard(1, null, null, listRechargeModel, null, netRechargeOrder);

                        if (success && netRechargeOrder != null)
                        {
                            success = false;

                            FrmMicroPay frmMicroPay = new FrmMicroPay
                            {
                                editModel = netRechargeOrder
                            };

                            if (frmMicroPay.ShowDialog() == DialogResult.OK)
                            {
                                success = true;

                                // The payment dialog may complete on a different channel than the
                                // one selected, so node and fundsSourceID are realigned to the
                                // order's PayType: 0 maps to node 12, 1 to node 11 and 3 to node
                                // 42.
                                if (netRechargeOrder?.PayType == 0 && node != 12) // 支付宝
                                {
                                    node = 12;
                                    fundsSourceID = GetDataDictionaryID(node);
                                }
                                else if (netRechargeOrder?.PayType == 1 && node != 11) // 微信
                                {
                                    node = 11;
                                    fundsSourceID = GetDataDictionaryID(node);
                                }
                                else if (netRechargeOrder?.PayType == 3 && node != 42)
                                {
                                    node = 42;
                                    fundsSourceID = GetDataDictionaryID(node);
                                }
                            }

                            // After a successful payment, each saved record's IsGreyRecord becomes
                            // 0, and the record takes the realigned funds source if it differs
                            // from the combo's selection. After a failed or cancelled payment,
                            // IsGreyRecord becomes -1.
                            foreach (var item in listRechargeModel)
                            {
                                if (success)
                                {
                                    item.IsGreyRecord = 0;
                                    if (cbFundsSourceModify.SelectedValue.ToStringEx() != fundsSourceID)
                                    {
                                        item.PayType = fundsSourceID;
                                    }
                                }
                                else
                                {
                                    item.IsGreyRecord = -1;
                                }
                            }

                            // On failure, the marked records are sent again with mode 2 and the
                            // online order is deleted. success remains false, so the member
                            // changes are not saved.
                            if (!success)
                            {
                                memberBLL.OpenCard(2, null, null, listRechargeModel, null, null);

                                Create<INetRechargeWcfService>().Delete(netRechargeOrder.ID);
                            }
                        }
                    }
                }
                #endregion

                if (success)
                {
                    if (MemberImage != null)
                    {
                        // The image is saved under the member number with a .jpg name, and the
                        // returned value is stored as MemberPic.
                        memberEditModel.MemberPic = memberBLL.SaveImageFile($"{MemberModel.MemberNo}.jpg", SysHelper.ConvertImageToString(MemberImage));
                    }

                    // The card business record carries the current balances and the new deposit.
                    // It is saved by the same OpenCard call as the member changes.
                    cardBusinessModel = Util.CreateCardBusiness(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 6, "", MemberModel.Balance, MemberModel.Subsidies, memberEditModel.Deposit, 0, 0, 0, 0, 0, "修改人事信息", sysParameters?.DeviceNO);

                    // When UseCardType is 1, the physical card is rewritten before the database
                    // save. A card that cannot be found or written leaves the member changes
                    // unsaved, though any deposit records saved above remain.
                    if (IsHaveCard && sysParameters?.UseCardType == 1)
                    {
                        int cnt = 0;
                        bool readSuccess = false;
                        // Up to three reads are tried. Each read that fails, or that finds a card
                        // whose ID differs from MemberCardSN, shows a message before the next try
                        // so the operator can present the right card.
                        while (cnt < 3)
                        {
                            cnt++;
                            if (XFCardFactory.Instance.ReadCardID(sysParameters?.HLReverse ?? 0))
                            {
                                if (XFCardFactory.Instance.CardID == MemberModel.MemberCardSN)
                                {
                                    readSuccess = true;
                                    break;
                                }
                            }
                            ShowMessage(sender, $"未寻到卡序列号为{MemberModel.MemberCardSN}的卡片");
                        }

                        if (!readSuccess)
                        {
                            ShowErrorTip(this, "未寻到卡片，发卡失败", 1000);
                            return;
                        }

                        // The written data resets the card's Cash, Subsidy and SKGB values to 0.
                        // It takes the name, expiry and card number from the edit model, falling
                        // back to the stored member values.
                        XFCardFactory.Instance.InitData();
                        XFCardFactory.Instance.UserName = memberEditModel.MemberName ?? MemberModel.MemberName ?? "";
                        XFCardFactory.Instance.LogOutTime = memberEditModel.Period ?? MemberModel.Period.Value;
                        XFCardFactory.Instance.Cash = 0;
                        XFCardFactory.Instance.Subsidy = 0;
                        XFCardFactory.Instance.SKGB = 0;
                        XFCardFactory.Instance.CardNO = memberEditModel.MemberCardNo ?? MemberModel.MemberCardNo ?? txtMemberCardNo.Text;

                        if (!XFCardFactory.Instance.WriteCard())
                        {
                            ShowErrorTip(this, "写卡失败", 1000);
                            return;
                        }

                        // The beep sounds only after the write succeeded.
                        XFCardFactory.Instance.Beep(1);
                    }

                    // Mode 2 saves the member edits and the card business record together with the
                    // current recharge list. That list holds the deposit records already marked by
                    // the payment step, or is empty.
                    success = memberBLL.OpenCard(2, memberEditModel, cardBusinessModel, listRechargeModel, null, null);

                    if (success)
                    {
                        string messageStr = "改卡成功！";

                        // The old deposit is refunded only after a successful save, for a card
                        // member whose IsReturnDeposit is 1, whose deposit changed and whose old
                        // deposit was positive.
                        if (IsHaveCard && MemberModel.IsReturnDeposit == 1 && MemberModel.Deposit != memberEditModel.Deposit && MemberModel.Deposit > 0)
                        {
                            listRechargeModel.Clear();
                            decimal refundMoney = 0;
                            decimal refundServiceFee = 0;
                            decimal returnDeposit = MemberModel.Deposit ?? 0;

                            int payTypeNode = 0;
                            AjaxResult jsonResult = null;

                            // The refund source is looked up from the member's AccountTime and the
                            // old deposit. Reading .Value throws when AccountTime is null, and the
                            // catch block then shows the exception.
                            DataTable pTable = GetRefundRechargeInfo(MemberModel.ID, MemberModel.AccountTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), returnDeposit.ToStringEx(), "");
                            var refundOrder = new NetRecharge_Info();
                            if (pTable != null && pTable.Rows.Count > 0)
                            {
                                foreach (DataRow prow in pTable.Rows)
                                {
                                    // Only rows with RechargeTypeNode 23 are considered. The first
                                    // such row whose PayTypeNode is 11, 12 or 42 triggers a refund
                                    // through the matching service and ends the loop; rows with
                                    // other channels are passed over.
                                    if (prow["RechargeTypeNode"].ToIntEx(0) == 23)
                                    {
                                        refundMoney = prow["PayAmount"].ToDecimalEx(0);
                                        refundServiceFee = prow["ServiceFee"].ToDecimalEx(0);
                                        payTypeNode = prow["PayTypeNode"].ToIntEx(0);

                                        if (payTypeNode == 11)
                                        {
                                            // The WeChat refund also sends the row's PayAmount as
                                            // the original total, whereas the other two channels
                                            // send only the refund amount.
                                            jsonResult = Create<ISystemConfigWcfService>()
                                                .RefundByWeChat(prow["PayOrderNo"].ToStringEx(), prow["OrderNo"].ToStringEx(), SysHelper.CreateOrderNo(),
                                                    returnDeposit.ToString("0.00"), refundMoney.ToString("0.00"),
                                                    CurrentUser.UserModel?.MerchantID ?? "")
                                                .ToObject<AjaxResult>();
                                            refundOrder.ID = prow["OrderID"].ToString();
                                            fundsSourceID = prow["PayType"].ToString();
                                            break;
                                        }
                                        else if (payTypeNode == 12)
                                        {
                                            jsonResult = Create<ISystemConfigWcfService>()
                                                .RefundByAli(prow["PayOrderNo"].ToStringEx(), prow["OrderNo"].ToStringEx(), SysHelper.CreateOrderNo(),
                                                    returnDeposit.ToString("0.00"), CurrentUser.UserModel?.MerchantID ?? "")
                                                .ToObject<AjaxResult>();

                                            refundOrder.ID = prow["OrderID"].ToString();
                                            fundsSourceID = prow["PayType"].ToString();
                                            break;
                                        }
                                        else if (payTypeNode == 42)
                                        {
                                            jsonResult = Create<ISystemConfigWcfService>()
                                                .RefundBySaoBei(prow["PayOrderNo"].ToStringEx(), prow["OrderNo"].ToStringEx(), SysHelper.CreateOrderNo(),
                                                returnDeposit.ToString("0.00"), CurrentUser.UserModel?.MerchantID ?? "")
                                                .ToObject<AjaxResult>();

                                            refundOrder.ID = prow["OrderID"].ToString();
                                            fundsSourceID = prow["PayType"].ToString();
                                            break;
                                        }

                                    }
                                }
                            }

                            // jsonResult is still null when no matching row was found. The deposit
                            // is then recorded as returned through the funds source for node 10,
                            // with a message asking for a cash return.
                            if (jsonResult == null)
                            {
                                messageStr += $"请{"现金"}退回押金{returnDeposit:0.00}元。";

                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID,
                                MemberModel.MemberCardNo, returnDeposit, 0, 0, 0, 0, 0, 0,
                                0, 1, 0, 0,
                                GetDataDictionaryID(26), GetDataDictionaryID(10), "退还押金",
                                "", MemberModel.CardType, MemberModel.SerialNo, "修改卡类型", ""));

                            }
                            else if (jsonResult.Code == "1")
                            {
                                // A Code of "1" counts as success. The original online order gets
                                // PayState 2 plus the refund amount, number and time, and the
                                // refund record uses that order's PayType as its funds source.
                                refundOrder.PayState = 2;
                                refundOrder.RefundAmount = returnDeposit;
                                refundOrder.RefundOrderNo = jsonResult.PayTradeNo;
                                refundOrder.RefundTime = jsonResult.PayDateTime;

                                Create<INetRechargeWcfService>().Update(refundOrder);

                                messageStr += $"{jsonResult.Remark}退回押金{returnDeposit:0.00}元。";

                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID,
                                    MemberModel.MemberCardNo, returnDeposit, 0, 0, 0, 0, 0, 0,
                                    0, 1, 0, 0,
                                    GetDataDictionaryID(26), fundsSourceID, "退还押金",
                                    "", MemberModel.CardType, MemberModel.SerialNo, "修改卡类型", ""));
                            }
                            else
                            {
                                // Any other code is treated as a failed refund and falls back to
                                // the same node-10 record as the case with no matching row.
                                messageStr += $"发起{jsonResult.Remark}退款失败，请现金退回押金{returnDeposit:0.00}元。";

                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID,
                                    MemberModel.MemberCardNo, returnDeposit, 0, 0, 0, 0, 0, 0,
                                    0, 1, 0, 0,
                                    GetDataDictionaryID(26), GetDataDictionaryID(10), "退还押金",
                                    "", MemberModel.CardType, MemberModel.SerialNo, "修改卡类型", ""));
                            }

                            // The refund records are saved with mode 1 whatever the outcome; the
                            // refund does not affect success.
                            memberBLL.OpenCard(1, null, null, listRechargeModel, null, null);
                        }

                        ShowMessage(sender, messageStr);

                        if (checkPrintReceipts.Checked)
                        {
                            // MemberModel is reloaded by ID, so the receipt prints the saved
                            // values instead of the form state.
                            MemberModel = memberBLL.GetModel($"T.ID='{memberEditModel.ID}'");
                            PrintReceipts();
                        }

                        OnRefreshGrid(sender, e);

                        sbContent.Append("操作状态：" + messageStr);
                    }
                    else
                    {
                        ShowWarningTip(this, "改卡失败！", 1000);
                        // This blocks the UI thread for two seconds after the warning.
                        Thread.Sleep(2000);

                        sbContent.Append("操作状态：改卡失败！");
                    }
                }
                else
                {
                    ShowWarningTip(this, "操作失败！", 1000);
                    Thread.Sleep(2000);

                    sbContent.Append("操作状态：操作失败！");
                }

                // The log is written for the saved, save-failed and payment-failed outcomes alike,
                // but not after any earlier return.
                WriteLog("修改", $"修改人事信息：{sbContent}", 1, "");

                // Card members keep the form open after saving; the form closes only when the
                // member has no card.
                if (!IsHaveCard)
                {
                    Close();//关闭窗体
                }
            }
            catch (Exception ex)
            {
                // Exceptions from service calls, card operations or a missing date value are shown
                // to the user, and the finally block then re-enables the button.
                ShowException(sender, ex);
            }
            finally
            {
                btnModify.Enabled = true;
                Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
