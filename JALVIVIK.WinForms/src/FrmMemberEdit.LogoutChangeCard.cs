/*
 * Cancels a member's card and issues a replacement card for the member edit form. Each click
 * handler checks the member and its state, works out a payment-method key from a combo box, and
 * builds lists of recharge, card-business, blacklist and card-stock records. It sends them to the
 * member service in one or more calls, and only on success touches the physical card through
 * XFCardFactory, prints a receipt and refreshes the grid. Both handlers share form fields with
 * each other: MemberModel, listRechargeModel (cleared at the start of each), cardLibraryModel (set
 * by cancellation, read by replacement), netRechargeOrder and cardBusinessModel. Each writes an
 * operation log and re-enables its button in a finally block.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// 注销卡
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            // status is used only to fill IsEnabled on the cancelled member record, and it holds 1
            // throughout.
            int status = 1;         //状态value
            try
            {
                // The button stays disabled and the wait cursor stays shown until the finally
                // block restores both, and that block also runs on each early return below.
                btnLogout.Enabled = false;
                Cursor = Cursors.WaitCursor;

                // With a card present and card reading switched on, the card number must have been
                // read first. Without a card (IsHaveCard false) this check is skipped and
                // cancellation works from the stored record.
                if (IsHaveCard && sysParameters?.UseReadCard == 1 && txtMemberCardNo.IsEmpty)
                {
                    ShowWarningTip(this, "请读卡");
                    txtMemberCardNo.Focus();
                    return;
                }

                // MemberModel is form state loaded elsewhere, and everything below reads and
                // changes it, so a null here ends the handler.
                if (MemberModel == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }

                //检查会员状态
                if (MemberModel.MemberState != 8)
                {
                    // Only state 8 (normal) may be cancelled. Damaged, lost, disabled or
                    // blacklisted cards are refused before any record is built.
                    ShowWarningTip(this, "非正常卡，不可操作！");
                    return;
                }

                // The payment method defaults to node 10 (cash per the comment) and is replaced by
                // the combo selection when that holds a DataDictionary_Info. The resulting key
                // becomes the PayType of the deposit and balance refund records.
                int cardSerialNo = 10;                                          //交易方式(默认现金)
                string payTypeKey = string.Empty;                               //交易方式Key

                if (cbFundsSourceLogout.SelectedItem is DataDictionary_Info findType)
                {
                    // A selected item with a null Node still falls back to 10, but payTypeKey then
                    // comes from the item's own ID rather than from a lookup of 10.
                    cardSerialNo = findType?.Node ?? 10;
                    payTypeKey = findType?.ID;
                }
                else
                {
                    // With no dictionary item selected, the key for node 10 is looked up so the
                    // refund records still carry a payment method.
                    payTypeKey = GetDataDictionaryID(cardSerialNo);
                }

                // listRechargeModel is a form field shared with the change-card handler, so it is
                // emptied before new refund records are added.
                listRechargeModel.Clear();
                // Each record below takes serialno and then post-increments it, so with a start of
                // 7 and all four refunds present the records get 7, 8, 9 and 10 in that order.
                int serialno = GetRechargeSerialNo();                           //当前最大序列号

                // The four refund amounts stay 0 unless their box is checked. They go into the
                // card business record and the log even when no recharge record is made for them.
                decimal RefundDeposit = 0;                                      //退还押金
                decimal RefundBalance = 0;                                      //退还余额
                decimal RefundSubsidies = 0;                                    //退还补贴
                decimal RefundGiven = 0;                                        //退还赠送余额
                decimal amountRefund = txtAmountRefund.Text.ToDecimalEx();      //退师总金额

                // Each refund kind follows the same pattern: checked box, parsed amount, and a
                // recharge record only when the amount is above zero. Zero or negative input
                // therefore adds nothing.
                if (checkIsRefundDeposit.Checked)                               //退卡押金
                {
                    RefundDeposit = txtRefundDeposit.Text.ToDecimalEx();
                    if (RefundDeposit > 0)
                    {
                        // Deposit refund record: the amount is the transaction amount while the
                        // after-transaction balance is 0, paid with the selected payment method
                        // key.
                        listRechargeModel.Add(Util.CreateRechargeInfo(
                                         JALVIVIK.Common.SysHelper.GetNewGuid(),                      //主键
                                         MemberModel.ID,                                        //会员ID
                                         MemberModel.MemberCardNo,                              //会员卡号编号
                                         RefundDeposit,                                         //交易金额
                                         0,                                                     //交易后余额
                                         0,                                                     //余额
                                         0,                                                     //补贴
                                         0,                                                     //赠送余额
                                         0,                                                     //积分
                                         0,                                                     //次数
                                         0,                                                     //手续费
                                         1,                                                     //卡类型：0 计时卡，1 金额卡，2 次数卡，3 模糊卡, 4 限时卡
                                         0, 0,                                                  //交易方向，是否计入充值
                                         GetDataDictionaryID(26),                               //交易类型
                                         payTypeKey,                                            //交易方式
                                         "退还押金",                                             //充值备注
                                         "",                                                    //交易订单
                                         MemberModel.CardType,                                  //会员卡类型
                                         serialno++,                                            //次序
                                         "注销卡"                                               //会员卡业务明细备注
                                  ));
                    }
                }

                if (checkIsRefundBalance.Checked)                               //退款
                {
                    RefundBalance = txtRefundBalance.Text.ToDecimalEx();
                    if (RefundBalance > 0)
                    {
                        // Balance refund record: the amount is both the transaction amount and the
                        // after-transaction balance, paid with the selected payment method key.
                        listRechargeModel.Add(Util.CreateRechargeInfo(
                                        JALVIVIK.Common.SysHelper.GetNewGuid(),                       //主键
                                        MemberModel.ID,                                         //会员ID
                                        MemberModel.MemberCardNo,                               //会员卡号编号
                                        RefundBalance,                                          //交易金额
                                        RefundBalance,                                          //交易后余额
                                        0,                                                      //余额
                                        0,                                                      //补贴
                                        0,                                                      //赠送余额
                                        0,                                                      //积分
                                        0,                                                      //次数
                                        0,                                                      //手续费
                                        1,                                                      //卡类型：0 计时卡，1 金额卡，2 次数卡，3 模糊卡, 4 限时卡
                                        0, 0,                                                   //交易方向，是否计入充值
                                        GetDataDictionaryID(25),                                //交易类型
                                        payTypeKey,                                             //交易方式
                                        "退还余额",                                              //充值备注
                                        "",                                                     //交易订单
                                        MemberModel.CardType,                                   //会员卡类型
                                        serialno++,                                             //次序
                                        "注销卡"                                                //会员卡业务明细备注
                                ));
                    }
                }

                if (checkIsRefundSubsidies.Checked)                             //退失补贴
                {
                    RefundSubsidies = txtRefundSubsidies.Text.ToDecimalEx();
                    if (RefundSubsidies > 0)
                    {
                        // Subsidy refund record: the transaction amount is 0 and the amount sits
                        // in the after-transaction balance. Its type and payment method are fixed
                        // dictionary lookups (28 and 16), so the combo choice does not apply.
                        listRechargeModel.Add(Util.CreateRechargeInfo(
                                        JALVIVIK.Common.SysHelper.GetNewGuid(),                       //主键
                                        MemberModel.ID,                                         //会员ID
                                        MemberModel.MemberCardNo,                               //会员卡号编号
                                        0,                                                      //交易金额
                                        RefundSubsidies,                                        //交易后余额
                                        0,                                                      //余额
                                        0,                                                      //补贴
                                        0,                                                      //赠送余额
                                        0,                                                      //积分
                                        0,                                                      //次数
                                        0,                                                      //手续费
                                        1,                                                      //卡类型：0 计时卡，1 金额卡，2 次数卡，3 模糊卡, 4 限时卡
                                        0, 0,                                                   //交易方向，是否计入充值
                                        GetDataDictionaryID(28),                                //交易类型
                                        GetDataDictionaryID(16),                                //交易方式
                                        "退还补贴",                                              //充值备注
                                        "",                                                     //交易订单
                                        MemberModel.CardType,                                   //会员卡类型
                                        serialno++,                                             //次序
                                        "注销卡"                                                //会员卡业务明细备注
                                ));
                    }
                }

                if (checkIsRefundGiven.Checked)                                 //扣除赠送
                {
                    RefundGiven = txtRefundGiven.Text.ToDecimalEx();
                    if (RefundGiven > 0)
                    {
                        // Gift deduction record: it has the same shape as the subsidy record, with
                        // fixed lookups 43 and 15, so the combo selection never affects it.
                        listRechargeModel.Add(Util.CreateRechargeInfo(
                                        JALVIVIK.Common.SysHelper.GetNewGuid(),                       //主键
                                        MemberModel.ID,                                         //会员ID
                                        MemberModel.MemberCardNo,                               //会员卡号编号
                                        0,                                                      //交易金额
                                        RefundGiven,                                            //交易后余额
                                        0,                                                      //余额
                                        0,                                                      //补贴
                                        0,                                                      //赠送余额
                                        0,                                                      //积分
                                        0,                                                      //次数
                                        0,                                                      //手续费
                                        1,                                                      //卡类型：0 计时卡，1 金额卡，2 次数卡，3 模糊卡, 4 限时卡
                                        0, 0,                                                   //交易方向，是否计入充值
                                        GetDataDictionaryID(43),                                //交易类型
                                        GetDataDictionaryID(15),                                //交易方式
                                        "赠送扣除",                                              //充值备注
                                        "",                                                     //交易订单
                                        MemberModel.CardType,                                   //会员卡类型
                                        serialno++,                                             //次序
                                        "注销卡"                                                //会员卡业务明细备注
                                ));
                    }
                }

                bool back = false;

                // The member is zeroed in memory before the service call: state 0, all wallets,
                // limits and deposit cleared, and contact and OpenID data blanked. These values
                // remain on MemberModel whatever the service returns.
                MemberModel.MemberState = 0;                    //会员状态: 0 停用会员,1 启用会员,2 坏卡(临时挂失),3 正式挂失,4 取消挂失,5 补卡,8 正常,9 黑名单
                MemberModel.Balance = 0;
                MemberModel.Subsidies = 0;
                MemberModel.Times = 0;
                MemberModel.LimitMoney = 0;
                MemberModel.LimitTime = 0;
                MemberModel.Deposit = 0;
                MemberModel.GiftBalance = 0;
                MemberModel.IsEnabled = status;                 //是否启用:-1 删除,0 禁用,1启用
                MemberModel.Phone = string.Empty;
                MemberModel.IDNO = string.Empty;
                MemberModel.Address = string.Empty;
                MemberModel.Remarks = string.Empty;
                MemberModel.OpenIDFri = string.Empty;
                MemberModel.OpenIDSec = string.Empty;
                // ModifyDate is stored as formatted text down to milliseconds, not as a DateTime.
                MemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                MemberModel.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");

                // The service takes lists, so the single member is wrapped. The same list is later
                // passed to face-data deletion.
                List<Member_Info> listModel = new List<Member_Info>() { MemberModel };

                // One card business record of type 4 (cancel card) is built. Because the wallets
                // were zeroed just above, its balance, subsidy and deposit fields are 0, and the
                // refunded sums travel in the refund fields. The absent-customer flag is 1 when no
                // card was presented.
                List<CardBusiness_Info> listCardBusinessModel = new List<CardBusiness_Info>()
                {
                    Util.CreateCardBusiness(
                        JALVIVIK.Common.SysHelper.GetNewGuid(),               //主键
                        MemberModel.ID,                                 //会员ID
                        MemberModel.MemberCardNo,                       //会员卡号编号
                        4,                                              //交易类型：1 充值，2 消费，3 退款，4 注销卡，5 补卡
                        string.Empty,                                   //编号/工号
                        MemberModel.Balance,                            //余额
                        MemberModel.Subsidies,                          //补贴
                        MemberModel.Deposit,                            //押金
                        0,                                              //金额
                        RefundDeposit,                                  //退还押金
                        RefundBalance,                                  //退款余额
                        RefundSubsidies,                                //退补贴
                        IsHaveCard ? 0 : 1,                             //是否客户不在(0否，1是)
                        IsHaveCard ? "有卡注销" : "无卡注销",              //描述
                        sysParameters?.DeviceNO)                        //设备机号
                };

                List<BWList_Info> listBWListModel = new List<BWList_Info>();              //会员黑白名单表

                // A blacklist entry with flag 0 is added only when a card number exists; the
                // change-card handler uses flag 1 for the new number.
                if (!string.IsNullOrWhiteSpace(MemberModel.MemberCardNo))
                {
                    listBWListModel.Add(Util.AddBlackList(MemberModel.ID, MemberModel.MemberCardNo, 0));
                }

                List<CardLibrary_Info> listCardLibraryModel = new List<CardLibrary_Info>();    //会员卡库存

                //注销卡片
                if (!string.IsNullOrWhiteSpace(MemberModel.MemberCardSN))
                {
                    // Finds the stock entry by physical SN and by the 3DES-encrypted SN as serial
                    // number. Single quotes in the SN are doubled so it stays inside the SQL
                    // literal. The result lands in the cardLibraryModel field, which the
                    // change-card handler later reads.
                    cardLibraryModel = Create<ICardLibraryWcfService>().GetModel($"CardSN='{MemberModel.MemberCardSN.Replace("'", "''")}' and CardSerialNo='{JALVIVIK.Common.Crypto3Des.Encrypt(MemberModel.MemberCardSN, SysHelper.GetKey())}'");
                    if (cardLibraryModel != null)
                    {
                        // CardSate -1 marks the stock card as cancelled. If no entry matched, the
                        // stock list stays empty and the call below still goes ahead.
                        cardLibraryModel.CardSate = -1;
                        listCardLibraryModel.Add(cardLibraryModel);
                    }
                }

                // The log text gathers identity data and the four refund amounts at two decimals,
                // so 50 is written as 50.00. The outcome is appended after the service call.
                StringBuilder editValue = new StringBuilder();
                editValue.AppendFormat("编号:{0}", MemberModel.MemberNo ?? "");
                editValue.AppendFormat(",姓名:{0}", MemberModel.MemberName ?? "");
                editValue.AppendFormat(",卡号:{0}", MemberModel.MemberCardNo ?? "");
                editValue.AppendFormat(",卡物序号:{0}", MemberModel.MemberCardSN ?? "");
                editValue.AppendFormat(",退还押金:{0}", RefundDeposit.ToString("0.00"));
                editValue.AppendFormat(",退还余额:{0}", RefundBalance.ToString("0.00"));
                editValue.AppendFormat(",扣除补贴:{0}", RefundSubsidies.ToString("0.00"));
                editValue.AppendFormat(",扣除赠送:{0}", RefundGiven.ToString("0.00"));

                bool isClearCard = false;

                // All five lists go to the server in one BackListCard call. Its boolean decides
                // whether the card, face-data, receipt and grid steps run.
                back = Create<IMemberWcfService>().BackListCard(listModel, listCardBusinessModel, listBWListModel, listRechargeModel, listCardLibraryModel);
                if (back)
                {
                    // The physical card is wiped only when a card is present and UseCardType is 1.
                    // The beep confirms a successful wipe and is skipped otherwise.
                    if (IsHaveCard && sysParameters?.UseCardType == 1) isClearCard = XFCardFactory.Instance.ClearCard();
                    if (isClearCard) XFCardFactory.Instance.Beep(1);

                    // Face data is removed for the cancelled member, using the same single-member
                    // list sent to the service.
                    DeleteMemberFaceDataHandler(listModel);

                    ShowSuccessTip(this, "注销成功");
                    editValue.AppendFormat(",操作状态:{0}", "注销成功");

                    // Receipt printing and the grid refresh follow only a successful cancellation.
                    PrintReceipts();
                    OnRefreshGrid(sender, e);
                }
                else
                {
                    ShowWarningTip(this, "注销失败");
                    editValue.AppendFormat(",操作状态:{0}", "注销失败");
                }
                // The log entry is written after both success and failure, but not when an
                // exception jumps to the catch block.
                WriteLog("注销", editValue.ToString(), (int)LogoinLog.编辑);

                // For a cancellation without a card, the UI thread pauses two seconds and the form
                // closes. With a card present, the form stays open.
                if (!IsHaveCard)
                {
                    Thread.Sleep(2000);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service calls or the card device is shown through
                // ShowException, and the finally block still re-enables the button.
                ShowException(sender, ex);
            }
            finally
            {
                btnLogout.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 补卡
        /// </summary>
        private void btnChangecard_Click(object sender, EventArgs e)
        {
            // Replaces a damaged or lost card in three stages. First an optional fee is charged,
            // possibly through an online payment order. Then the member is moved onto the new card
            // number and, when UseCardType is 1, the physical card is written. Finally the
            // blacklist call runs. Each stage needs back to be true for the next one to run.
            try
            {
                btnChangecard.Enabled = false;
                Cursor = Cursors.WaitCursor;

                if (MemberModel == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }

                // MemberModel is reloaded from the service by ID so the state check uses current
                // data. A failed reload leaves the field null, which ends the handler.
                MemberModel = GetMemberInfoEx("ID", MemberModel.ID);
                if (MemberModel == null)
                {
                    ShowErrorTip(this, "操作失败");
                    return;
                }

                //检查会员状态
                if (MemberModel.MemberState != 2 && MemberModel.MemberState != 3)
                {
                    // Only states 2 (damaged, temporary loss) and 3 (formal loss) qualify for a
                    // replacement.
                    ShowWarningTip(this, "非坏卡和挂失卡，不可操作！");
                    return;
                }

                if (txtChangeCardNo.IsEmpty)				//会员卡号不能为空
                {
                    // The prompt follows card-reading mode: it asks to read the card or to type
                    // the number.
                    ShowWarningTip(this, sysParameters?.UseReadCard == 1 ? "请读卡" : "请输入卡号");
                    txtChangeCardNo.Focus();
                    return;
                }

                // The new number is passed as a quoted SQL literal with inner quotes doubled. A
                // false result ends the handler before any record is built.
                if (!CheckedMemberCardNo("MemberCardNo", $"'{txtChangeCardNo.Text.Replace("'", "''")}'")) return;

                // Clears the field shared with the logout handler. back starts true so that a
                // replacement with no fee goes straight to the card-update stage.
                listRechargeModel.Clear();
                bool back = true;
                decimal FareMoney = 0;
                // The replacement fee comes from the text box. A value of 0 means no payment
                // order, no fee record and no first OpenCard call.
                decimal ExCardFee = txtExCardFee.Text.ToDecimalEx();

                int cardSerialNo = 10;                                          //交易方式(默认现金)
                string payTypeKey = string.Empty;                               //交易方式Key

                // The payment method resolves the same way as for cancellation: combo item if
                // present, otherwise the key for node 10.
                if (cbFundsSourceChangeCard.SelectedItem is DataDictionary_Info findType)
                {
                    cardSerialNo = findType?.Node ?? 10;
                    payTypeKey = findType?.ID;
                }
                else
                {
                    payTypeKey = GetDataDictionaryID(cardSerialNo);
                }

                // A positive fee requires funds-source text in the combo, even though payTypeKey
                // already has a default.
                if (ExCardFee > 0 && string.IsNullOrEmpty(cbFundsSourceChangeCard.Text))
                {
                    ShowWarningTip(this, "请选择资金来源");
                    cbFundsSourceChangeCard.Focus();
                    return;
                }

                if (ExCardFee > 0)
                {
                    // Sequence number for the single fee record.
                    int serialno = GetRechargeSerialNo();								//当前最大序列号

                    // With real payment on, an online order is built for WeChat (11), Alipay (12)
                    // or UnionPay QuickPass (42). Any other method leaves netRechargeOrder null,
                    // and the fee is recorded directly.
                    if (sysParameters?.IsReallyPayment == 1)
                    {
                        netRechargeOrder = null;

                        switch (cardSerialNo)
                        {
                            case 11:    //WechatPay
                                // The service fee is a percentage rate taken from the card type. A
                                // fee of 20 with rate 0.6 gives 20 × 0.6 / 100 = 0.12, and the
                                // order asks for 20.12. A missing rate gives 0.
                                FareMoney = ((ExCardFee) * (CardTypeModel?.WechatRate ?? 0)) / 100;
                                netRechargeOrder = Util.CreateNetRechargeModel(JALVIVIK.Common.SysHelper.GetNewGuid(), SysHelper.CreateOrderNo(), (ExCardFee + FareMoney), 1, MemberModel.ID);
                                break;
                            case 12:    //AliPay
                                FareMoney = (ExCardFee * (CardTypeModel?.AlipayRate ?? 0)) / 100;
                                netRechargeOrder = Util.CreateNetRechargeModel(JALVIVIK.Common.SysHelper.GetNewGuid(), SysHelper.CreateOrderNo(), (ExCardFee + FareMoney), 0, MemberModel.ID);
                                break;
                            case 42:    //UCPay(银联闪付)
                                // UnionPay orders add no service fee, so FareMoney stays 0 and the
                                // order amount equals the fee.
                                netRechargeOrder = Util.CreateNetRechargeModel(JALVIVIK.Common.SysHelper.GetNewGuid(), SysHelper.CreateOrderNo(), (ExCardFee + FareMoney), 3, MemberModel.ID);
                                break;
                        }

                        if (FareMoney > 0)
                        {
                            // The operator must confirm a non-zero service fee. Declining ends the
                            // handler before anything is sent.
                            if (!QueryMessage(sender, $"将收取服务费：{FareMoney:0.00}元，请确认支付？")) return;
                        }
                    }

                    // The fee record is booked on the new card number and copies the current
                    // wallet values. It carries the service fee, is counted as a recharge (1), and
                    // links to the order ID when an order exists.
                    listRechargeModel.Add(Util.CreateRechargeInfo(
                                    JALVIVIK.Common.SysHelper.GetNewGuid(),		//主键
                                    MemberModel.ID,							//会员ID
                                    txtChangeCardNo.Text,					//会员卡号编号
                                    ExCardFee,                              //交易金额
                                    ExCardFee,								//交易后余额
                                    MemberModel.Balance,					//余额
                                    MemberModel.Subsidies,					//补贴
                                    MemberModel.GiftBalance,                //赠送余额
                                    0,										//积分
                                    MemberModel.Times,						//次数
                                    FareMoney,								//手续费
                                    0,										//卡类型：0 计时卡，1 金额卡，2 次数卡，3 模糊卡, 4 限时卡
                                    0, 1,									//交易方向，是否计入充值
                                    GetDataDictionaryID(24),				//交易类型
                                    payTypeKey,								//交易方式
                                    "换卡交费",								//充值备注
                                    netRechargeOrder?.ID,					//交易订单
                                    MemberModel.CardType,					//会员卡类型
                                    serialno++,								//次序
                                    $"换卡交费,旧卡[{MemberModel.MemberCardNo}]换为新卡[{txtChangeCardNo.Text}]"       //会员卡业务明细备注
                    ));

                    // The first OpenCard call, with mode 1, stores the fee record and the payment
                    // order before payment is collected.
                    back = Create<IMemberWcfService>().OpenCard(1, null, null, listRechargeModel, null, netRechargeOrder);
                    if (back)
                    {
                        #region 弹出二维码扫描

                        if (netRechargeOrder != null)
                        {
                            // For an online order, back is reset and becomes true again only if
                            // the payment dialog closes with OK.
                            back = false;
                            FrmMicroPay frm = new FrmMicroPay()
                            {
                                editModel = netRechargeOrder
                            };
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                back = true;

                                //更改微信或支付宝充值交易方式
                                if (netRechargeOrder?.PayType == 0 && cardSerialNo != 12)
                                {
                                    // After payment, the method is realigned with the order's
                                    // PayType (0 to 12, 1 to 11, 3 to 42). If 11 was chosen but
                                    // the order comes back with PayType 0, the key switches to the
                                    // one for 12.
                                    cardSerialNo = 12;//支付宝
                                    payTypeKey = GetDataDictionaryID(cardSerialNo);
                                }
                                else if (netRechargeOrder?.PayType == 1 && cardSerialNo != 11)
                                {
                                    cardSerialNo = 11;//微信
                                    payTypeKey = GetDataDictionaryID(cardSerialNo);
                                }
                                else if (netRechargeOrder?.PayType == 3 && cardSerialNo != 42)
                                {
                                    cardSerialNo = 42;
                                    payTypeKey = GetDataDictionaryID(cardSerialNo);
                                }
                            }
                        }

                        #endregion

                        // Each record is marked by the outcome: IsGreyRecord 0 on success, -1 on
                        // failure. PayType is rewritten only when the final key differs from the
                        // combo's selected value.
                        foreach (Recharge_Info info in listRechargeModel)
                        {
                            if (back)
                            {
                                info.IsGreyRecord = 0;			//交易成功
                                if (cbFundsSourceChangeCard.SelectedValue.ToStringEx() != payTypeKey)
                                {
                                    info.PayType = payTypeKey;
                                }
                            }
                            else
                            {
                                info.IsGreyRecord = -1;		//交易失败
                            }
                        }

                        // A failed or cancelled payment sends the records again with mode 2, now
                        // flagged as failed, and deletes the order. back stays false, so the card
                        // is not replaced.
                        if (!back)
                        {
                            Create<IMemberWcfService>().OpenCard(2, null, null, listRechargeModel, null);
                            Create<INetRechargeWcfService>().Delete(netRechargeOrder.ID);
                        }
                    }
                }

                #region 更新原卡会员状态，生成业务对象及记录卡库存

                // The log line records wallets, fee and before/after card data. When the new SN
                // box is empty, the new card number is used as SN, matching the value later
                // assigned to MemberModel.
                StringBuilder editValue = new StringBuilder();
                editValue.AppendFormat("编号:{0}", MemberModel.MemberNo ?? "");
                editValue.AppendFormat(",姓名:{0}", MemberModel.MemberName ?? "");
                editValue.AppendFormat(",卡号:{0}", txtChangeCardNo.Text);
                editValue.AppendFormat(",卡序列号:{0}", txtChangeCardSN.Text);
                editValue.AppendFormat(",余额钱包:{0:0.00}", MemberModel.Balance ?? 0);
                editValue.AppendFormat(",补贴钱包:{0:0.00}", MemberModel.Subsidies ?? 0);
                editValue.AppendFormat(",赠送钱包:{0:0.00}", MemberModel.GiftBalance ?? 0);
                editValue.AppendFormat(",次数钱包:{0}", MemberModel.Times ?? 0);
                editValue.AppendFormat(",卡内积分:{0}", MemberModel.Integral ?? 0);
                editValue.AppendFormat(",卡押金:{0:0.00}", MemberModel.Deposit ?? 0);
                editValue.AppendFormat(",补卡费:{0:0.00}", ExCardFee);
                // Before-values come from the form's current card fields and the reloaded state
                // name.
                editValue.AppendFormat(",补卡前:卡状态[{0}],卡号[{1}],卡序列号[{2}]", MemberModel.StatusName ?? "", txtMemberCardNo.Text, txtMemberCardSN.Text);
                editValue.AppendFormat(";补卡后:卡状态[{0}],卡号[{1}],卡序列号[{2}]", "正常卡", txtChangeCardNo.Text, string.IsNullOrEmpty(txtChangeCardSN.Text) ? txtChangeCardNo.Text : txtChangeCardSN.Text);

                if (back)
                {
                    // Card business record of type 5 on the new number, with the old number in the
                    // staff-number field and the fee as amount. States 2 and 3 both set the
                    // absent-customer flag to 1; any other state would give 2.
                    cardBusinessModel = Util.CreateCardBusiness(
                            JALVIVIK.Common.SysHelper.GetNewGuid(),               //主键
                            MemberModel.ID,                                 //会员ID
                            txtChangeCardNo.Text,                           //会员卡号编号
                            5,                                              //交易类型：1 充值，2 消费，3 退款，4 注销卡，5 补卡
                            MemberModel.MemberCardNo,                       //编号/工号
                            MemberModel.Balance,                            //余额
                            MemberModel.Subsidies,                          //补贴
                            MemberModel.Deposit,                            //押金
                            ExCardFee,                                      //金额
                            0,                                              //退还押金
                            0,                                              //退款余额
                            0,                                              //退补贴
                            MemberModel.MemberState == 2 ? 1 : (MemberModel.MemberState == 3 ? 1 : 2),      //是否客户不在(0否，1是，2同旧卡状态)
                            $"旧卡[{MemberModel.MemberCardNo}]换为新卡[{txtChangeCardNo.Text}]",  //描述
                            sysParameters?.DeviceNO                         //设备机号
                    );

                    // MemberModel moves to the new card in memory before the device and service
                    // steps. The SN falls back to the card number when none was read.
                    MemberModel.MemberCardNo = txtChangeCardNo.Text;        //会员卡号编号（第3步）
                    MemberModel.MemberCardSN = string.IsNullOrEmpty(txtChangeCardSN.Text) ? txtChangeCardNo.Text : txtChangeCardSN.Text;//会员卡物理号码（第3步）
                    MemberModel.MemberState = 8;                            //会员状态: 0 停用会员,1 启用会员,2 坏卡(临时挂失),3 正式挂失,4 取消挂失,5 补卡,8 正常,9 黑名单
                    MemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                    MemberModel.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                    // AccountTime takes local time as a DateTime, unlike ModifyDate, which is
                    // text.
                    MemberModel.AccountTime = DateTime.Now;

                    //启用新卡片
                    if (sysParameters?.UseCardType == 1)
                    {
                        // Up to three reads try to find a card whose ID equals the new SN. Every
                        // read that fails or finds another card shows a message, so three misses
                        // show it three times.
                        int i = 0;
                        bool isFindCard = false;
                        while (i < 3)
                        {
                            i++;
                            if (XFCardFactory.Instance.ReadCardID(sysParameters?.HLReverse ?? 0))
                            {
                                if (XFCardFactory.Instance.CardID == MemberModel.MemberCardSN) isFindCard = true;
                                if (isFindCard) break;
                            }
                            ShowMessage(sender, $"未寻到卡序列号为{MemberModel.MemberCardSN}的卡片");
                        }

                        // Without the matching card, the handler returns before the member update
                        // is sent and before the log is written.
                        if (!isFindCard)
                        {
                            ShowErrorTip(this, "未寻到卡片，发卡失败");
                            return;
                        }
                        else
                        {
                            // The card is written from a fresh state: name, expiry from Period,
                            // zero cash and subsidy, and the new card number. The device OpenCard
                            // must succeed before the beep.
                            XFCardFactory.Instance.InitData();
                            XFCardFactory.Instance.UserName = MemberModel.MemberName;
                            XFCardFactory.Instance.LogOutTime = MemberModel.Period.Value;
                            XFCardFactory.Instance.Cash = 0;
                            XFCardFactory.Instance.Subsidy = 0;
                            XFCardFactory.Instance.SKGB = (byte)0;
                            XFCardFactory.Instance.CardNO = MemberModel.MemberCardNo;
                            if (!XFCardFactory.Instance.OpenCard()) { ShowErrorTip(this, "写卡失败"); return; }
                            XFCardFactory.Instance.Beep(1);
                        }
                    }

                    //黑白名单表
                    List<BWList_Info> list = null;
                    // A blacklist entry with flag 1 for the new number is built only when two
                    // things hold: the cardLibraryModel field (set by a cancellation on this form,
                    // or null) is not marked -1, and UseCardType is not 1. Otherwise list stays
                    // null.
                    if (cardLibraryModel?.CardSate != -1 && sysParameters?.UseCardType != 1)
                    {
                        list = new List<BWList_Info>() { Util.AddBlackList(MemberModel.ID, MemberModel.MemberCardNo, 1) };
                    }

                    // The second OpenCard call, with mode 2, saves the updated member and the card
                    // business record. It also sends the fee records (empty when there was no fee)
                    // and a new stock entry for the new SN with status 1 and the txtCardNo text.
                    back = Create<IMemberWcfService>().OpenCard(2, MemberModel, cardBusinessModel, listRechargeModel, new List<CardLibrary_Info>() { CreateCardLibrary(MemberModel.MemberCardSN, 1, txtCardNo.Text) });
                    if (back)
                    {
                        // Only the blacklist list is passed here; the other arguments are null,
                        // and the result is not checked.
                        Create<IMemberWcfService>().BackListCard(null, null, list, null, null);

                        string msg = "补卡成功！";
                        ShowSuccessTip(this, msg);
                        editValue.Append("操作状态：" + msg);

                        PrintReceipts();
                        OnRefreshGrid(sender, e);
                    }
                    else
                    {
                        ShowWarningTip(this, "补卡失败！");
                        editValue.Append("操作状态：补卡失败！");
                    }

                }
                else
                {
                    ShowWarningTip(this, "操作失败！");
                    editValue.Append("操作状态：操作失败！");
                }

                #endregion

                // The log is written after success, failure or a failed fee payment. In each of
                // these cases the form closes after a two-second pause on the UI thread.
                WriteLog("补卡", editValue.ToString(), (int)LogoinLog.编辑);

                //关闭窗口
                Thread.Sleep(2000);
                this.Close();
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions, so the button is
                // always usable again.
                btnChangecard.Enabled = true;
                Cursor = Cursors.Default;
            }
        }
    }
}
