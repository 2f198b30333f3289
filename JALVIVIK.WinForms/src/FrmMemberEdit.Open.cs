/*
 * Handles the confirm button of the member edit form in three modes chosen by PageNum: opening a
 * single card (0), finishing a batch-created card (8), and changing an existing card's wallets (1)
 * by recharge, withdrawal, correction or error refund. Each mode validates the form, reloads or
 * builds MemberModel, works out new wallet totals and fills the shared listRechargeModel with
 * Recharge_Info rows, each numbered from a running serialNo. Rows are first sent through OpenCard.
 * An optional FrmMicroPay dialog then collects online payment, after which the card is written or
 * a refund is started. A second OpenCard call in mode 2 sends the final member and rows.
 * listRechargeModel and netRechargeOrder are reset on every click, and the result of either branch
 * is written to the operation log.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// Every early return leaves the form open with its values kept, because only reaching the
        /// end of a branch runs ClearControl. The finally block still restores the button and
        /// cursor in all cases.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // orderNoExist is never changed in this method, so a newly opened member always gets
            // IsEnabled = 1.
            int orderNoExist = 1;
            try
            {
                try
                {
                    // The button stays disabled until the finally block below, so a second click
                    // cannot start another save while the service calls and dialogs are running.
                    this.Cursor = Cursors.WaitCursor;
                    btnOpen.Enabled = false;
                    // These six locals are the working wallet totals. For a single opening they
                    // stay zero. For a batch opening they take the form's subsidy, times, gift and
                    // integral values. For a recharge they start from the member's stored values.
                    decimal balance = 0.0m;
                    decimal subsidies = 0.0m;
                    int times = 0;
                    decimal giftBalance = 0.0m;
                    int integral = 0;
                    int serialNo = 0;
                    // Any other PageNum value skips both branches here and below. It still goes
                    // through the amount and payment checks and ClearControl, but it saves
                    // nothing.
                    if (PageNum == 0 || PageNum == 8) //开户
                    {
                        // Auth types 0 and 2 need a card number before anything else runs. Type 1
                        // skips this check, and further down it also skips the physical card,
                        // blacklist and card library steps.
                        int authType = cbAuthType.SelectedValue.ToIntEx(0);
                        if ((authType == 0 || authType == 2) && txtMemberCardNo.IsEmpty)
                        {
                            // The hint depends on UseReadCard: 1 asks the operator to read the
                            // card, and any other value asks them to type the number.
                            ShowWarningTip(this, sysParameters.UseReadCard == 1
                                ? "请读卡"
                                : "请输入卡号");
                            txtMemberCardNo.Focus();
                            return;
                        }
                        if (PageNum == 8)//批量开户
                        {
                            // A batch opening works on a member row that already exists, so there
                            // must be a selected model to take the ID from.
                            if (MemberModel == null)
                            {
                                ShowErrorTip(this, "操作失败【无用户资料信息】");
                                return;
                            }
                            // The form's copy is replaced by a fresh lookup by ID, so the state
                            // check below uses stored data and not values that may have been
                            // edited on screen. A null result is treated as no member data.
                            MemberModel = GetMemberInfoEx("ID", MemberModel.ID);
                            if (MemberModel == null)
                            {
                                ShowWarningTip(this, "操作失败【无用户资料信息】");
                                txtMemberCardNo.Text = "";
                                txtMemberCardNo.Focus();
                                return;
                            }
                            // Only state 1 may be finished here. That is the same state a single
                            // opening assigns before it is committed.
                            if (MemberModel.MemberState != 1)
                            {
                                ShowWarningTip(this, "非未提交卡不能操作");
                                return;
                            }
                            // In batch mode the subsidy, times, gift and integral values come from
                            // the form, while the cash balance stays 0. These totals later produce
                            // their own recharge rows, and they become the member's wallet values.
                            subsidies = txtSubsidies.Text.ToDecimalEx(0.00m);
                            times = txtTimes.IntValue;
                            giftBalance = txtGiftBalance.Text.ToDecimalEx(0.00m);
                            integral = txtIntegral.Text.ToIntEx(0);
                        }
                    }
                    else if (PageNum == 1) //充值
                    {
                        if (MemberModel == null)
                        {
                            ShowErrorTip(this, "无充值用户");
                            return;
                        }
                        // The member is reloaded by ID before a recharge so that the balances used
                        // in the arithmetic below come from the fetched record.
                        MemberModel = GetMemberInfoEx("ID", MemberModel.ID);
                        if (MemberModel == null)
                        {
                            ShowWarningTip(this, "操作失败【无充值用户】");
                            txtMemberCardNo.Text = "";
                            txtMemberCardNo.Focus();
                            return;
                        }
                        // Only members in state 8 may have their wallets changed. Any other state
                        // stops the operation before any amount is read.
                        if (MemberModel.MemberState != 8)
                        {
                            ShowWarningTip(this, "非正常卡不能充值");
                            return;
                        }

                        // Each stored wallet value is used when present, and the on-screen value
                        // is used only when the stored one is null. For example, a stored Balance
                        // of 50 wins over a text box showing 80.
                        balance = MemberModel.Balance ?? txtBalance.Text.ToDecimalEx(0.00m);
                        subsidies = MemberModel.Subsidies ?? txtSubsidies.Text.ToDecimalEx(0.00m);
                        times = MemberModel.Times ?? txtTimes.IntValue;
                        giftBalance = MemberModel.GiftBalance ?? txtGiftBalance.Text.ToDecimalEx(0.00m);
                        integral = MemberModel.Integral ?? txtIntegral.Text.ToIntEx(0);
                    }
                    // rechargeAmount is the amount entered for the operation, realAmount is the
                    // cash actually taken or returned, and givenAmount is the bonus put into or
                    // taken from the wallet chosen by GiftWalletType. Text that does not parse
                    // counts as 0.
                    var rechargeAmount = txtRechargeAmount.Text.ToDecimalEx(0); //充值金额
                    var realAmount = txtRealAmount.Text.ToDecimalEx(0); //实际金额
                    var givenAmount = txtGivenAmount.Text.ToDecimalEx(0); //赠送金额
                    var rechargeTimes = txtRechargeTimes.IntValue; //充值次数
                    // The IncDec values record how much each wallet moved. They are always added
                    // as positive magnitudes, even for deductions. The direction is carried
                    // separately by OperationType when the member is saved.
                    decimal incDecAmount = 0.00m; //现金变动金额
                    decimal incDecSubsidies = 0.00m; //补贴变动金额
                    int incDecTimes = 0; //次数变动总次数
                    decimal incDecGiftAmount = 0.00m; //赠送变动金额
                    decimal serviceFee = 0.00m; //服务费
                    decimal realServiceFee = 0.00m; //实际服务费
                    decimal depositServiceFee = 0.00m; //押金缴纳服务费

                    // walletType defaults to 1 when nothing usable is selected. The code uses 2
                    // for the subsidy wallet and 3 for the times wallet. isGrey is 1 only for
                    // wallet 3 and is passed into every row built for the operation.
                    int walletType = cbWalletType.SelectedValue.ToIntEx(1);
                    int isGrey = walletType == 3 ? 1 : 0;
                    // The branches below use operType 0 for recharge, 1 for withdrawal, 2 to 4 for
                    // cash, subsidy and times refunds after a wrong deduction, and 5 for
                    // correction.
                    int operType = cbOperatType.SelectedValue.ToIntEx(0);
                    int payType = DataDictionaryType.CashPayment; //支付方式
                    string fundsSource = string.Empty; //资金来源
                    decimal recordAmount = 0m; //流水金额
                    int recordTimes = 0; //流水次数
                    // listRechargeModel and netRechargeOrder are fields shared with the rest of
                    // the form. They are cleared here so that rows or an online order left over
                    // from an earlier click are never saved again.
                    listRechargeModel.Clear(); //清除充值记录
                    netRechargeOrder = null;
                    bool isOK = false;
                    StringBuilder sb = new StringBuilder();
                    // The limit is checked only for recharges, against the new total. With balance
                    // 900, rechargeAmount 200 and MaxChargeAmount 1000, the sum 1100 is rejected.
                    // If sysParameters is null, the lifted comparison is false and the check is
                    // skipped.
                    if (operType == 0 && (rechargeAmount + balance) > sysParameters?.MaxChargeAmount)
                    {
                        ShowWarningTip(this, "充值金额不能大于" + sysParameters?.MaxChargeAmount + "元！");
                        txtRechargeAmount.Focus();
                        return;
                    }
                    // A funds source is required only when cash is actually collected. A zero
                    // realAmount, for example a pure subsidy grant, may leave it empty.
                    if (realAmount > 0 && string.IsNullOrEmpty(cbFundsSource.Text)) //需要收银
                    {
                        ShowWarningTip(this, "请选择资金来源");
                        cbFundsSource.Focus();
                        return;
                    }
                    // When the selected item is a dictionary entry, its Node becomes payType and
                    // its ID becomes fundsSource. Otherwise payType stays cash, and fundsSource is
                    // looked up for the cash entry.
                    if (cbFundsSource.SelectedItem is DataDictionary_Info model) //资金来源
                    {
                        payType = model?.Node ?? DataDictionaryType.CashPayment;
                        fundsSource = model?.ID;
                    }
                    else
                    {
                        fundsSource = GetDataDictionaryID(payType);
                    }
                    // Online collection is set up only when real payment is switched on, the
                    // operation is a recharge, the wallet is not the subsidy wallet, and some cash
                    // is taken.
                    if (sysParameters?.IsReallyPayment == 1 && operType == 0 && walletType != 2 && realAmount > 0) //正式收银
                    {
                        // The fee is a percentage of the amount taken from the card type's rate
                        // for the channel. With rechargeAmount 100 and a WechatRate of 0.6,
                        // serviceFee = 100 × 0.6 / 100 = 0.6. The deposit is charged the same way.
                        // The bank card cases and the default leave both fees at 0.
                        switch (payType)
                        {
                            case DataDictionaryType.WeChatPayment:
                                serviceFee = rechargeAmount * (decimal)(CardTypeModel?.WechatRate ?? 0) / 100;
                                depositServiceFee = txtDeposit.Text.ToDecimalEx(0.0m) * (decimal)(CardTypeModel?.WechatRate ?? 0) / 100;
                                break;
                            case DataDictionaryType.AliPayment:
                                serviceFee = rechargeAmount * (decimal)(CardTypeModel?.AlipayRate ?? 0) / 100;
                                depositServiceFee = txtDeposit.Text.ToDecimalEx(0.0m) * (decimal)(CardTypeModel?.AlipayRate ?? 0) / 100;
                                break;
                            case DataDictionaryType.BankCardPayment:
                                break;
                            default:
                                break;
                        }
                        // A single opening charges the fee on the recharge plus the deposit, and a
                        // recharge charges it only on the recharge. A batch opening leaves
                        // realServiceFee at 0, so it never asks for confirmation and adds nothing
                        // to the order total.
                        if (PageNum == 0)
                        {
                            realServiceFee = serviceFee + depositServiceFee;
                        }
                        else if (PageNum == 1)
                        {
                            realServiceFee = serviceFee;
                        }
                        if (realServiceFee > 0)
                        {
                            // If the operator declines the fee, the method returns before any row
                            // or order is created.
                            if (!QueryMessage(sender, string.Format("将收取服务费：{0:0.00}元，请确认支付？", realServiceFee)))
                                return;
                        }
                        // An online order is created only for the WeChat, Alipay and Alipay bank
                        // card channels, each with its own numeric channel argument. Its total is
                        // realAmount + realServiceFee; for example, 100 + 0.6 = 100.60. Other pay
                        // types leave netRechargeOrder null, and that later skips the payment
                        // dialog.
                        switch (payType)
                        {
                            case DataDictionaryType.WeChatPayment:
                                netRechargeOrder = Util.CreateNetRechargeModel(SysHelper.GetNewGuid(),
                                    SysHelper.CreateOrderNo(""), realAmount + realServiceFee, 1, "");
                                break;
                            case DataDictionaryType.AliPayment:
                                netRechargeOrder = Util.CreateNetRechargeModel(SysHelper.GetNewGuid(),
                                    SysHelper.CreateOrderNo(""), realAmount + realServiceFee, 0, "");
                                break;
                            case DataDictionaryType.AliBankCardPayment:
                                netRechargeOrder = Util.CreateNetRechargeModel(SysHelper.GetNewGuid(),
                                    SysHelper.CreateOrderNo(""), realAmount + realServiceFee, 3, "");
                                break;
                            default:
                                break;
                        }
                    }
                    if (PageNum == 0 || PageNum == 8) //开户
                    {
                        // These checks run after the order object has been built, but that object
                        // is still only local. Returning here discards it without saving anything.
                        if (string.IsNullOrEmpty(cbCardType.Text))
                        {
                            ShowWarningTip(this, $"请选择{lbCardType.Text}");
                            cbCardType.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(datePeriod.Text))
                        {
                            ShowWarningTip(this, "请选择卡有效期");
                            datePeriod.Focus();
                            return;
                        }

                        // Only a single opening creates a new Member_Info with a fresh ID and
                        // creator data. A batch opening keeps the reloaded row and overwrites its
                        // editable fields below.
                        if (PageNum == 0)
                        {
                            MemberModel = new Member_Info();
                            MemberModel.ID = SysHelper.GetNewGuid();
                            MemberModel.CreateBy = CurrentUser.UserModel?.UserID;
                            MemberModel.CreateDate = DateTime.Now;
                            MemberModel.MerchantID = CurrentUser.UserModel?.MerchantID;
                            MemberModel.BusinessID = CurrentUser.UserModel?.BusinessID;
                            MemberModel.BusinessName = CurrentUser.UserModel?.BusinessName;
                            MemberModel.IsEnabled = orderNoExist;
                        }
                        // Only an admin user may move the member to another business, and only
                        // when a tree node with a non-empty Tag is selected. Everyone else keeps
                        // the business of the current user, or of the reloaded row in batch mode.
                        if (CurrentUser.UserModel?.RoleID == "admin" && cbBusinessID.SelectedNode != null
                            && !cbBusinessID.SelectedNode.Tag.IsNullOrEmptyEx())
                        {
                            MemberModel.BusinessID = cbBusinessID.SelectedNode.Tag.ToStringEx();
                            MemberModel.BusinessName = cbBusinessID.Text;
                        }
                        MemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                        MemberModel.ModifyDate = DateTime.Now;
                        MemberModel.MemberNo = txtMemberNo.Text; //编号
                        MemberModel.MemberName = txtMemberName.Text; //姓名
                        MemberModel.EnglishNames = txtEnglishNames.Text; //英文姓名
                        MemberModel.Sex = cbSex.SelectedValue.ToIntEx(0); //性别
                        MemberModel.OrgID = cbtOrgID.SelectedNode?.Tag.ToStringEx(); //组织ID
                        MemberModel.OrgName = cbtOrgID.Text; //组织名称
                        MemberModel.PostID = cbPostID.SelectedValue.ToStringEx(); //职务ID
                        MemberModel.PostName = cbPostID.Text; //职务名称
                        MemberModel.Nation = cbNation.SelectedValue.ToStringEx(); //民族
                        MemberModel.Nativeplace = cbNativeplace.SelectedValue.ToStringEx(); //籍贯
                        MemberModel.IDType = cbIDType.SelectedValue.ToStringEx(); //证件类型
                        MemberModel.IDTypeName = cbIDType.Text; //证件类型
                        MemberModel.IDNO = txtIDNO.Text; //证件号码
                        // The number is checked only when it is filled in and the chosen ID type
                        // is the dictionary's IDType entry. Other document types are stored
                        // without any format check.
                        if (!string.IsNullOrEmpty(MemberModel.IDNO) && MemberModel.IDType == GetDataDictionaryID(DataDictionaryType.IDType)
                            && !MemberModel.IDNO.CheckIdNoV1()) //检查身份证位数
                        {
                            ShowWarningTip(this, "输入的证件号码有误");
                            txtIDNO.Focus();
                            return;
                        }
                        // The birthday is set only when the picker shows text. Otherwise any
                        // existing value on the model is left unchanged.
                        if (!string.IsNullOrEmpty(dateBirthday.Text))
                        {
                            MemberModel.Birthday = dateBirthday.Value; //出生日期
                        }
                        MemberModel.Address = txtAddress.Text; //联系地址
                        MemberModel.Phone = txtPhone.Text; //联系方式
                        if (string.IsNullOrEmpty(txtPinCode.Text))
                        {
                            MemberModel.PinCode = Crypto3Des.Encrypt("123456", SysHelper.GetKey()); //个人密码
                        }
                        else
                        {
                            //检查个人密码仅为6位纯数字
                            if (!Regex.IsMatch(txtPinCode.Text, "^[0-9]{6}$"))
                            {
                                ShowWarningTip(this, "个人密码只能是6位纯数字");
                                txtPinCode.Focus();
                                return;
                            }
                            // Only a PIN of exactly six characters 0–9 reaches this line; "12345"
                            // or "12345a" is rejected above. It is stored encrypted, not as plain
                            // text.
                            MemberModel.PinCode = Crypto3Des.Encrypt(txtPinCode.Text, SysHelper.GetKey()); //个人密码
                        }
                        MemberModel.MemberPic = pbMemberPic.Tag.ToStringEx();
                        // The member stays in state 1 through every save until payment and card
                        // writing succeed. It is then switched to Normal for the final OpenCard
                        // call.
                        MemberModel.MemberState = 1; //卡状态：未提交卡
                        // Numbers shorter than the target length are left-padded with zeros and
                        // longer ones are kept as is. Card number "123" becomes "000123". When no
                        // serial is entered, the serial falls back to the card number padded to 10
                        // digits, "0000000123".
                        MemberModel.MemberCardNo = txtMemberCardNo.IsEmpty ? "" : txtMemberCardNo.Text.Trim().PadLeft(6, '0'); //卡内卡号
                        MemberModel.MemberCardSN = txtMemberCardSN.IsEmpty
                            ? txtMemberCardNo.IsEmpty ? "" : txtMemberCardNo.Text.Trim().PadLeft(10, '0')
                            : txtMemberCardSN.Text.Trim().PadLeft(10, '0'); //卡物理卡号
                        // The wallets are zeroed here and overwritten with the computed totals
                        // after the recharge rows are built. This keeps the member's saved totals
                        // in step with the last row's snapshot.
                        MemberModel.Balance = 0.00m; //卡内余额初始值
                        MemberModel.Subsidies = 0.00m; //卡内补贴余额初始值
                        MemberModel.Times = 0;  //卡内次数初始值
                        MemberModel.GiftBalance = 0.00m; //卡内赠送余额初始值
                        MemberModel.ReservedAmount = txtReservedAmount.Text.ToDecimalEx(0.0m); //预留钱包金额
                        MemberModel.Integral = 0; //积分
                        MemberModel.Deposit = txtDeposit.Text.ToDecimalEx(0.0m); //押金金额
                        MemberModel.LimitMoney = txtLimitMoney.Text.ToDecimalEx(0.0m); //持卡限额
                        MemberModel.LimitTime = txtLimitTime.IntValue; //每日次数限额
                        MemberModel.CardType = cbCardType.SelectedValue.ToStringEx(); //卡类型账户ID
                        MemberModel.CardsName = cbCardType.Text; //卡类型名称
                        MemberModel.AccountTime = DateTime.Now; //建户时间
                        MemberModel.Period = datePeriod.Value; //持卡人有效期
                        MemberModel.SerialNo = serialNo; //流水号

                        //校验开户信息是否合法
                        if (!MyValidated(MemberModel))
                        {
                            return;
                        }
                        //存入押金的物品押金添加到充值明细
                        if (MemberModel.Deposit > 0)
                        {
                            // The deposit row comes first and takes serialNo 0, since the counter
                            // starts at 0 when opening and is post-incremented. It carries the
                            // deposit fee and links to the online order, if one exists.
                            listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, MemberModel.Deposit, 0.00m, 0.00m, 0.00m, 0.00m, 0, 0, depositServiceFee, 0, 0, 1,
                                GetDataDictionaryID(DataDictionaryType.OpenDeposit), fundsSource, "开户", netRechargeOrder?.ID, MemberModel.CardType, serialNo++));
                        }
                        if (PageNum == 0) //开户
                        {
                            if (rechargeAmount > 0 || rechargeTimes > 0)
                            {
                                // CalculatedAmount takes the amounts, wallet totals and IncDec
                                // values by reference. Every value used in the rows below is
                                // whatever that call leaves in them.
                                Util.CalculatedAmount(0, walletType, TradingWalletType,
                                    ref rechargeAmount, ref rechargeTimes, ref balance, ref subsidies, ref giftBalance, ref times,
                                    ref incDecAmount, ref incDecSubsidies, ref incDecGiftAmount, ref incDecTimes);
                                // A subsidy grant records 0 as cash taken and rechargeAmount as
                                // the wallet change. It is not linked to the online order, because
                                // no cash is collected for wallet 2.
                                if(walletType == 2)
                                {
                                    listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0.0m, rechargeAmount, balance, subsidies, giftBalance, 0, times, serviceFee, 0, isGrey, 1,
                                        GetDataDictionaryID(DataDictionaryType.Subsidy), fundsSource, "开户", "", MemberModel.CardType, serialNo++));
                                }
                                else if (walletType == 3)
                                {
                                    // For the times wallet, the amount paid is also kept as text
                                    // in ReservedFieldsThri. The row records the purchased count
                                    // in rechargeTimes alongside the money.
                                    MemberModel.ReservedFieldsThri = rechargeAmount.ToString();
                                    listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, rechargeAmount, 0.0m, balance, subsidies, giftBalance, rechargeTimes, times, serviceFee, 0, isGrey, 1,
                                        GetDataDictionaryID(DataDictionaryType.TimesRecharge), fundsSource, "开户", netRechargeOrder?.ID, MemberModel.CardType, serialNo++));
                                }
                                else
                                {
                                    listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, rechargeAmount, rechargeAmount, balance, subsidies, giftBalance, 0, times, serviceFee, 0, isGrey, 1,
                                        GetDataDictionaryID(DataDictionaryType.OpenRecharge), fundsSource, "开户", netRechargeOrder?.ID, MemberModel.CardType, serialNo++));
                                }
                            }
                            // The bonus goes into the wallet chosen by GiftWalletType: 0 cash, 1
                            // subsidy, anything else gift. With balance 100 and givenAmount 20
                            // under type 0, balance becomes 120 and incDecAmount rises by 20. The
                            // row is added after the change, so its snapshot includes the bonus.
                            if (givenAmount > 0) //充值赠送
                            {
                                if (GiftWalletType == 0)
                                {
                                    balance += givenAmount;
                                    incDecAmount += givenAmount;
                                }
                                else if (GiftWalletType == 1)
                                {
                                    subsidies += givenAmount;
                                    incDecSubsidies += givenAmount;
                                }
                                else
                                {
                                    giftBalance += givenAmount;
                                    incDecGiftAmount += givenAmount;
                                }
                                // Bonus rows use the WalletChange type with RechargeGive as their
                                // funds source, and they carry no fee and no order link. This
                                // keeps them apart from paid rows when the pay type is rewritten
                                // later.
                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0.0m, givenAmount, balance, subsidies, giftBalance,
                                    0, times, 0.0m, 0, 0, 1,
                                    GetDataDictionaryID(DataDictionaryType.WalletChange), GetDataDictionaryID(DataDictionaryType.RechargeGive), "充值赠送", "", MemberModel.CardType, serialNo++));
                            }
                        }
                        else if (PageNum == 8) //批量开户
                        {
                            // Unlike a single opening, a batch opening ignores rechargeTimes here
                            // and does not apply givenAmount. Times are instead recorded from the
                            // form value loaded earlier.
                            if (rechargeAmount > 0) //充值金额
                            {
                                Util.CalculatedAmount(0, walletType, TradingWalletType,
                                    ref rechargeAmount, ref rechargeTimes, ref balance, ref subsidies, ref giftBalance, ref times,
                                    ref incDecAmount, ref incDecSubsidies, ref incDecGiftAmount, ref incDecTimes);
                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, rechargeAmount, rechargeAmount, balance, subsidies, giftBalance, 0, times, serviceFee, 0, isGrey, 1,
                                    GetDataDictionaryID(DataDictionaryType.OpenRecharge), fundsSource, "开户", netRechargeOrder?.ID, MemberModel.CardType, serialNo++));
                            }
                            // The subsidy row uses the subsidy total from the form both as the
                            // change and as the snapshot. The subsidy wallet started at this
                            // amount rather than at zero.
                            if (subsidies > 0) //补贴金额
                            {
                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0.0m, subsidies, balance, subsidies, giftBalance, 0, times, serviceFee, 0, isGrey, 1,
                                    GetDataDictionaryID(DataDictionaryType.Subsidy), fundsSource, "开户", "", MemberModel.CardType, serialNo++));
                            }
                            // rechargeTimes is set to the form's times so that the row reports the
                            // full count. The money part comes from the times box's TagString,
                            // with 0 when that string is not a number.
                            if (times > 0) //次数
                            {
                                rechargeTimes = times;
                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo,
                                    txtTimes.TagString.ToDecimalEx(0), 0.0m, balance, subsidies, giftBalance, rechargeTimes, times, serviceFee, 0, isGrey, 1,
                                    GetDataDictionaryID(DataDictionaryType.TimesRecharge), fundsSource, "开户", netRechargeOrder?.ID, MemberModel.CardType, serialNo++));
                            }
                        }
                        // The online order is tied to the member only after the member ID is
                        // final. A single opening creates that ID earlier in this method.
                        if (netRechargeOrder != null) netRechargeOrder.MemberID = MemberModel.ID;
                        //刷新开户信息的钱包余额
                        MemberModel.Balance = balance;
                        MemberModel.Subsidies = subsidies;
                        MemberModel.Times = times;
                        MemberModel.GiftBalance = giftBalance;
                        //保存记录
                        if (PageNum == 8)
                        {
                            // Before a batch opening saves, Delete receives a MemberID equality
                            // filter for this member. An empty row list then counts as success
                            // without calling OpenCard.
                            Create<IRechargeWcfService>().Delete(new List<Tuple<string, string, object>>() { new Tuple<string, string, object>("MemberID", "=", MemberModel.ID) });
                            if (listRechargeModel.Count > 0)
                                isOK = Create<IMemberWcfService>().OpenCard(1, null, null, listRechargeModel, null, netRechargeOrder);
                            else
                                isOK = true;
                        }
                        else
                            isOK = Create<IMemberWcfService>().OpenCard(0, MemberModel, null, listRechargeModel, null, netRechargeOrder);
                        if (isOK)
                        {
                            // Payment is taken only after the first save succeeds. Without an
                            // online order, the member becomes Normal right away.
                            if (sysParameters?.IsReallyPayment == 1 && netRechargeOrder != null) //正式环境且正式收费
                            {
                                FrmMicroPay microPay = new FrmMicroPay();
                                microPay.editModel = netRechargeOrder;
                                if (microPay.ShowDialog() == DialogResult.OK)
                                {
                                    MemberModel.MemberState = (int)MemberState.Normal; //会员状态
                                    // The dialog can complete payment through a different channel
                                    // than the one chosen. In that case payType and fundsSource
                                    // are switched to match the order's actual PayType, so the row
                                    // update below records where the money really came from.
                                    if (netRechargeOrder?.PayType == PayType.AliPay && payType != DataDictionaryType.AliPayment)//微信转支付宝
                                    {
                                        payType = DataDictionaryType.AliPayment;
                                        fundsSource = GetDataDictionaryID(payType);
                                    }
                                    else if (netRechargeOrder?.PayType == PayType.WeChat && payType != DataDictionaryType.WeChatPayment)//支付宝转微信
                                    {
                                        payType = DataDictionaryType.WeChatPayment;
                                        fundsSource = GetDataDictionaryID(payType);
                                    }
                                    else if (netRechargeOrder?.PayType == PayType.AliBankCard && payType != DataDictionaryType.AliBankCardPayment) //支付宝转银行卡
                                    {
                                        payType = DataDictionaryType.AliBankCardPayment;
                                        fundsSource = GetDataDictionaryID(payType);
                                    }  
                                }
                                else //未支付成功
                                {
                                    // All rows are flagged -1 before being sent back. This lets
                                    // the mode 2 call tell them apart from committed rows, which
                                    // are flagged 0 further down.
                                    foreach (Recharge_Info r in listRechargeModel) r.IsGreyRecord = -1;
                                    Create<IMemberWcfService>().OpenCard(2, null, null, listRechargeModel, null, null); //删除未支付的流水
                                    Create<INetRechargeWcfService>().Delete(netRechargeOrder?.ID); //删除线上订单
                                    ShowWarningTip(this, "操作失败");
                                    return;
                                }
                            }
                            else
                            {
                                MemberModel.MemberState = (int)MemberState.Normal; //会员状态
                            }
                            List<BWList_Info> blacks = null;
                            List<CardLibrary_Info> cards = null;
                            // Auth type 1 skips card writing, blacklist entries and the card
                            // library. In that case blacks and cards stay null in the final calls.
                            if (cbAuthType.SelectedValue.ToIntEx(0) != 1)
                            {
                                if (sysParameters?.UseCardType == 1) //柜卡传
                                {
                                    int cardCount = 0;
                                    bool checkRet = false;
                                    // Up to three reads are tried. Each read that fails, or that
                                    // finds a card whose ID differs from MemberCardSN, shows a
                                    // message and tries again. A match breaks out with checkRet
                                    // set.
                                    while (cardCount < 3)
                                    {
                                        cardCount++;
                                        if (XFCardFactory.Instance.ReadCardID(sysParameters?.HLReverse ?? 0))
                                        {
                                            if (XFCardFactory.Instance.CardID == MemberModel.MemberCardSN)//校验卡序列
                                            {
                                                checkRet = true;
                                                break;
                                            }
                                        }
                                        ShowMessage(sender, $"未寻到卡序列号为{MemberModel.MemberCardSN}的卡片");
                                    }
                                    // On failure the member goes back to Uncommitted and the
                                    // method returns before the final mode 2 save. Only the rows
                                    // from the first save remain sent.
                                    if (!checkRet)
                                    {
                                        MemberModel.MemberState = (int)MemberState.Uncommitted;
                                        ShowErrorTip(this, "未寻到卡片，发卡失败");
                                        return;
                                    }

                                    // InitData runs before the fields are filled. The card is
                                    // written with the member's name, expiry and number, while
                                    // cash, subsidy and SKGB are all written as zero regardless of
                                    // the totals computed above.
                                    XFCardFactory.Instance.InitData();
                                    XFCardFactory.Instance.UserName = MemberModel.MemberName;
                                    XFCardFactory.Instance.LogOutTime = MemberModel.Period.Value;
                                    XFCardFactory.Instance.Cash = 0.0m;
                                    XFCardFactory.Instance.Subsidy = 0.0m;
                                    XFCardFactory.Instance.SKGB = 0;
                                    XFCardFactory.Instance.CardNO = MemberModel.MemberCardNo;
                                    if (!XFCardFactory.Instance.OpenCard()) //一体机开卡
                                    {
                                        MemberModel.MemberState = (int)MemberState.Uncommitted;
                                        ShowErrorTip(this, "写卡失败");
                                        return;
                                    }
                                    XFCardFactory.Instance.Beep(1);
                                }
                                // A blacklist entry is prepared when the card library entry is in
                                // the Dumped state, or when cards are not handled through
                                // UseCardType 1. It is sent only after the final save succeeds.
                                if (cardLibraryModel?.CardSate == CardState.Dumped || sysParameters?.UseCardType != 1) //自定义卡不检查黑白名单
                                {
                                    blacks = new List<BWList_Info>() { Util.AddBlackList(MemberModel.ID, MemberModel.MemberCardNo, 1) }; //添加/删除黑名单
                                }
                                // A card library entry for the physical serial is created for
                                // every opening that uses a card. It is passed to the final save.
                                cards = new List<CardLibrary_Info>() { CreateCardLibrary(MemberModel.MemberCardSN, 1, txtCardNo.Text) };  //卡库信息
                            }
                            if (MemberModel.MemberState == (int)MemberState.Normal) //正常卡
                            {
                                // The card business record copies the member's new cash, subsidy
                                // and deposit values and the configured DeviceNO. It is built only
                                // for a Normal member.
                                cardBusinessModel = Util.CreateCardBusiness(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0, "",
                                    MemberModel.Balance, MemberModel.Subsidies, MemberModel.Deposit, 0.0m, 0, 0, 0, 0, "", sysParameters?.DeviceNO);
                            }

                            //保存记录
                            foreach (Recharge_Info r in listRechargeModel)
                            {
                                // Rows for a Normal member are flagged 0. When the funds source
                                // changed during payment, only deposit, open-recharge and
                                // times-purchase rows get the new source. Subsidy and bonus rows
                                // keep theirs. For example, choosing WeChat but paying by Alipay
                                // rewrites the deposit row's PayType to Alipay.
                                r.IsGreyRecord = MemberModel.MemberState == (int)MemberState.Normal ? 0 : -1;
                                if (MemberModel.MemberState == (int)MemberState.Normal)
                                {
                                    r.IsGreyRecord = 0;
                                    if (cbFundsSource.SelectedValue.ToStringEx() != fundsSource) //支付方式发生变化，则更新充值记录
                                    {
                                        if (r.RechargeType == GetDataDictionaryID(DataDictionaryType.OpenDeposit) //押金
                                            || r.RechargeType == GetDataDictionaryID(DataDictionaryType.OpenRecharge) //充值
                                            || r.RechargeType == GetDataDictionaryID(DataDictionaryType.TimesRecharge) //购买次数
                                            )
                                        {
                                            r.PayType = fundsSource;
                                        }
                                    }
                                }
                                else
                                {
                                    r.IsGreyRecord = -1;
                                }
                            }
                            //刷新用户信息
                            if (MemberImage != null)
                            {
                                // The captured image is uploaded under the member number with a
                                // .jpg extension. The value the service returns replaces MemberPic
                                // before the final save.
                                MemberModel.MemberPic = Create<IMemberWcfService>().SaveImageFile($"{MemberModel.MemberNo}.jpg", SysHelper.ConvertImageToString(MemberImage));
                            }
                            // The final mode 2 save carries the Normal member, the card business
                            // record, the flagged rows and the card library entry. Its result
                            // decides whether the blacklist is sent and a receipt printed.
                            isOK = Create<IMemberWcfService>().OpenCard(2, MemberModel, cardBusinessModel, listRechargeModel, cards, null);
                            if (isOK)
                            {
                                // blacks may be null here, either for auth type 1 or when the
                                // blacklist condition above was not met.
                                Create<IMemberWcfService>().BackListCard(null, null, blacks, null, null); //生成黑名单
                                ShowSuccessTip(this, "开户成功");
                                PrintReceipts();
                            }
                            else
                            {
                                ShowWarningTip(this, "开户失败");
                            }
                            // The grid is refreshed after a failed final save too, since the first
                            // save may already have changed stored data.
                            OnRefreshGrid(sender, e);
                        }
                        else
                        {
                            ShowWarningTip(this, "操作失败");
                        }
                        // The log is built whether or not the opening succeeded, from the model's
                        // values at this point. Sex 0 is logged as male, 1 as female, and anything
                        // else as undisclosed.
                        sb.AppendFormat("编号:{0}", MemberModel.MemberNo ?? "");
                        sb.AppendFormat(",姓名:{0}", MemberModel.MemberName ?? "");
                        sb.AppendFormat(",性别:{0}", MemberModel.Sex == 0 ? "男" : MemberModel.Sex == 1 ? "女" : "保密");
                        sb.AppendFormat(",现金钱包:{0:0.00}", MemberModel.Balance);
                        sb.AppendFormat(",补贴钱包:{0:0.00}", MemberModel.Subsidies);
                        sb.AppendFormat(",赠送钱包:{0:0.00}", MemberModel.GiftBalance);
                        sb.AppendFormat(",卡内次数:{0}",MemberModel.Times);
                        sb.AppendFormat(",卡内积分:{0}",MemberModel.Integral);
                        sb.AppendFormat(",押金:{0:0.00}",MemberModel.Deposit);
                        sb.AppendFormat(",卡号:{0}",MemberModel.MemberCardNo ?? "");
                        sb.AppendFormat(",卡物序号:{0}",MemberModel.MemberCardSN ?? "");
                        sb.AppendFormat(",卡类型:{0}", cbCardType.Text);
                        sb.AppendFormat(",有效期:{0}", datePeriod.Text);
                        sb.AppendFormat(",证件类型:{0}", cbIDType.Text);
                        sb.AppendFormat(",证件号码:{0}", MemberModel.IDNO ?? "");
                        sb.AppendFormat(",联系方式:{0}", MemberModel.Phone ?? "");
                        sb.AppendFormat(",联系地址:{0}", MemberModel.Address ?? "");
                        sb.AppendFormat(",所属组织:{0}", cbtOrgID.Text);
                        sb.AppendFormat(",职务:{0}", cbPostID.Text);
                        sb.AppendFormat(",民族:{0}", MemberModel.Nation ?? "");
                        sb.AppendFormat(",籍贯:{0}", MemberModel.Nativeplace ?? "");
                        WriteLog("开户", $"新增人员：{sb?.ToString()}。{(isOK ? "开户成功" : "操作失败")}");
                    }
                    else if (PageNum == 1) //充值
                    {
                        // Operation types 2 to 4, the error refunds, need the number of the
                        // terminal that made the wrong deduction. It is stored on their rows.
                        if (operType > 1 && operType < 5)
                        {
                            if (txtTerminalNo.IsEmpty)
                            {
                                ShowWarningTip(this, "请输入错扣终端号");
                                txtTerminalNo.Focus();
                                return;
                            }
                        }
                        // Every operation on this page needs a positive amount, including
                        // count-only times operations. A zero or negative value stops here before
                        // any serial number is taken.
                        if (rechargeAmount <= 0)
                        {
                            ShowWarningTip(this, $"{lbRechargeAmount.Text}不允许为0元");
                            return;
                        }
                        string orderNo = "";
                        string type = "";
                        string info = "";
                        // Recharge rows continue the member's existing serial numbers instead of
                        // starting at 0, and each row below takes the next number.
                        serialNo = GetRechargeSerialNo();
                        if (rechargeAmount > 0 || rechargeTimes > 0)
                        {
                            // retValue is checked only for withdrawal and correction. A non-zero
                            // value names the wallet that ran short: 1 cash, 2 subsidy, 3 gift, 4
                            // times.
                            int retValue = Util.CalculatedAmount(operType, walletType, TradingWalletType,
                                ref rechargeAmount, ref rechargeTimes, ref balance, ref subsidies, ref giftBalance, ref times,
                                ref incDecAmount, ref incDecSubsidies, ref incDecGiftAmount, ref incDecTimes);
                            if (operType == 0) //充值
                            {
                                if (walletType == 2)
                                {
                                    type = GetDataDictionaryID(DataDictionaryType.Subsidy); //补贴单位缴费
                                    recordAmount = rechargeAmount;
                                }
                                else if (walletType == 3) //次数缴费
                                {
                                    type = GetDataDictionaryID(DataDictionaryType.TimesRecharge); //次数缴费
                                    recordTimes = rechargeTimes;
                                }
                                else
                                {
                                    type = GetDataDictionaryID(DataDictionaryType.Recharge); //现金充值
                                    recordAmount = rechargeAmount;
                                }
                                // A recharge row records realAmount as cash taken and recordAmount
                                // as the wallet change. For the times wallet, recordAmount stays 0
                                // and recordTimes carries the count bought.
                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, realAmount,
                                    recordAmount, balance, subsidies, giftBalance, recordTimes, times, realServiceFee, 0, isGrey, 1, type, fundsSource, "充值", netRechargeOrder?.ID, MemberModel.CardType, serialNo++));
                            }
                            else if (operType == 1 || operType == 5) //提现或充正
                            {
                                if (retValue != 0)
                                {
                                    ShowErrorTip(this, $"{(retValue == 1 ? "现金钱包" : (retValue == 2 ? "补贴钱包" : (retValue == 3 ? "赠送钱包" : (retValue == 4 ? "次数钱包" : ""))))}余额不足！");
                                    return;
                                }
                                if (walletType == 2) //扣除补贴钱包
                                {
                                    type = GetDataDictionaryID(DataDictionaryType.SubsidyDeduction); //扣除补贴钱包
                                    recordAmount = rechargeAmount;
                                    // A subsidy deduction returns no cash, so realAmount is forced
                                    // to 0. The refund step below also acts only on wallets 1 and
                                    // 3.
                                    realAmount = 0;
                                    info = $"扣除补贴钱包{rechargeAmount:0.00}元。";
                                }
                                else if (walletType == 3) //扣除次数钱包
                                {
                                    type = GetDataDictionaryID(DataDictionaryType.DeductionTimes); //扣除次数钱包
                                    recordTimes = rechargeTimes;
                                    info = $"扣除次数钱包：{rechargeTimes}次，退回金额{realAmount:0.00}元。";
                                }
                                else //扣除现金钱包或充正
                                {
                                    type = GetDataDictionaryID(operType == 5 ? DataDictionaryType.CorrectMoney : DataDictionaryType.WithdrawalMoney); //扣除现金钱包
                                    recordAmount = rechargeAmount;
                                    info = $"扣除现金钱包：{rechargeAmount:0.00}元。";
                                }
                                // The withdrawal row's ID is kept in orderNo so that the refund
                                // step can find this exact row and rewrite its PayType to the
                                // channel that actually paid back.
                                orderNo = SysHelper.GetNewGuid();
                                listRechargeModel.Add(
                                    Util.CreateRechargeInfo(orderNo, MemberModel.ID, MemberModel.MemberCardNo, realAmount,
                                        recordAmount, balance, subsidies, giftBalance, recordTimes, times, realServiceFee, 1, isGrey, 1, type, fundsSource, tp_Open.Text, "", MemberModel.CardType, serialNo++));
                            }
                            else if (operType == 2) //现金退还
                            {
                                // Refund rows record no cash taken and carry the terminal number
                                // entered above. Times refunds also record 0 as the money change
                                // and only move the count.
                                type = GetDataDictionaryID(DataDictionaryType.CashRefund);
                                listRechargeModel.Add(
                                    Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0.0m, rechargeAmount, balance, subsidies, giftBalance, rechargeTimes, times, realServiceFee, 0, isGrey, 1, type, fundsSource, "现金因错退还", "", MemberModel.CardType, serialNo++, "", txtTerminalNo.Text));
                            }
                            else if (operType == 3) //补贴退还
                            {
                                type = GetDataDictionaryID(DataDictionaryType.SubsidyRefund); //补贴退还
                                listRechargeModel.Add(
                                    Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0.0m, rechargeAmount, balance, subsidies, giftBalance, rechargeTimes, times, realServiceFee, 0, isGrey, 1, type, fundsSource, "补贴因错退还", "", MemberModel.CardType, serialNo++, "", txtTerminalNo.Text));
                            }
                            else if (operType == 4) //次数退还
                            {
                                type = GetDataDictionaryID(DataDictionaryType.TimesRefund); //次数退还
                                listRechargeModel.Add(
                                    Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0.0m, 0.00m, balance, subsidies, giftBalance, rechargeTimes, times, realServiceFee, 0, isGrey, 1, type, fundsSource, "次数因错退还", "", MemberModel.CardType, serialNo++, "", txtTerminalNo.Text));
                            }
                        }
                        if (givenAmount > 0) //充值赠送
                        {
                            // Bonus rows on this page use RechargeGive as their funds source
                            // whatever the operator chose, which keeps them out of the pay-type
                            // rewrite further down.
                            string fundsSourceTmep = GetDataDictionaryID(DataDictionaryType.RechargeGive);
                            if (operType == 0) //充值(充值赠送增加赠送钱包)
                            {
                                type = GetDataDictionaryID(DataDictionaryType.WalletChange);
                                if (GiftWalletType == 0)//赠送的钱包为现金钱包
                                {
                                    balance += givenAmount;
                                    incDecAmount += givenAmount;
                                }
                                else if (GiftWalletType == 1)//赠送的钱包为补贴钱包
                                {
                                    subsidies += givenAmount;
                                    incDecSubsidies += givenAmount;
                                }
                                else
                                {
                                    giftBalance += givenAmount;
                                    incDecGiftAmount += givenAmount;
                                }
                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo,
                                    0.0m, givenAmount, balance, subsidies, giftBalance, 0, times, 0.0m, 0, 0, 1,
                                    type, fundsSourceTmep, "充值赠送", "", MemberModel.CardType, serialNo++));
                            }
                            else if (operType == 1 || operType == 5) //提现或充正(充值赠送减少赠送钱包)
                            {
                                // A deduction subtracts the bonus from its wallet, but the IncDec
                                // values still grow. The direction comes from OperationType 2.
                                // With giftBalance 10 and givenAmount 15, the result of -5 fails
                                // the check below and nothing is saved.
                                type = GetDataDictionaryID(DataDictionaryType.SubsidDeduction); //扣除赠送钱包
                                if (GiftWalletType == 0)//赠送的钱包为现金钱包
                                {
                                    balance -= givenAmount;
                                    incDecAmount += givenAmount;
                                }
                                else if (GiftWalletType == 1)//赠送的钱包为补贴钱包
                                {
                                    subsidies -= givenAmount;
                                    incDecSubsidies += givenAmount;
                                }
                                else
                                {
                                    giftBalance -= givenAmount;
                                    incDecGiftAmount += givenAmount;
                                }
                                if (balance < 0 || subsidies < 0 || giftBalance < 0)
                                {
                                    ShowErrorTip(this, "赠送钱包余额不足");
                                    return;
                                }
                                // The bonus deduction text is added to the wallet deduction text
                                // built above. Both are shown together in one message.
                                info += $"扣除赠送金额{givenAmount:0.00}元。";
                                listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo,
                                    0.0m, givenAmount, balance, subsidies, giftBalance, 0, times, 0.0m, 1, 0, 1,
                                    type, fundsSourceTmep, "扣除赠送", "", MemberModel.CardType, serialNo++));
                            }
                        }
                        // info is cleared after it is shown, so the refund messages built later
                        // start from an empty string.
                        if (!string.IsNullOrEmpty(info)) //扣除信息
                        {
                            ShowMessage(sender, info);
                            info = "";
                        }
                        //保存记录
                        isOK = true;
                        if (listRechargeModel.Count > 0)
                        {
                            // This first save uses mode 1 and sends the rows together with any
                            // online order. The member's totals are not yet changed at this point.
                            isOK = Create<IMemberWcfService>().OpenCard(1, null, null, listRechargeModel, null, netRechargeOrder);
                            if (isOK)
                            {
                                // Only a paid recharge opens the payment dialog. isOK is reset to
                                // false, so only a dialog that returns OK lets the new totals be
                                // saved.
                                if (operType == 0 && sysParameters?.IsReallyPayment == 1 && netRechargeOrder != null) //正式环境且正式收费
                                {
                                    isOK = false;
                                    netRechargeOrder.MemberID = MemberModel.ID;
                                    FrmMicroPay microPay = new FrmMicroPay();
                                    microPay.editModel = netRechargeOrder;
                                    if (microPay.ShowDialog() == DialogResult.OK)
                                    {
                                        isOK = true;
                                        if (netRechargeOrder?.PayType == PayType.AliPay && payType != DataDictionaryType.AliPayment) //微信转支付宝
                                        {
                                            payType = DataDictionaryType.AliPayment;
                                            fundsSource = GetDataDictionaryID(payType);
                                        }
                                        else if (netRechargeOrder?.PayType == PayType.WeChat && payType != DataDictionaryType.WeChatPayment) //支付宝转微信
                                        {
                                            payType = DataDictionaryType.WeChatPayment;
                                            fundsSource = GetDataDictionaryID(payType);
                                        }
                                        else if (netRechargeOrder?.PayType == PayType.AliBankCard && payType != DataDictionaryType.AliBankCardPayment) //支付宝转银行卡
                                        {
                                            payType = DataDictionaryType.AliBankCardPayment;
                                            fundsSource = GetDataDictionaryID(payType);
                                        }
                                    }
                                }
                                // After a successful payment, rows are flagged 0 and the pay-type
                                // rewrite is applied to recharges only. After a failed payment,
                                // every row is flagged -1 before the cleanup call below.
                                foreach (Recharge_Info r in listRechargeModel)
                                {
                                    if (isOK)
                                    {
                                        r.IsGreyRecord = 0;
                                        if (operType == 0 && cbFundsSource.SelectedValue.ToStringEx() != fundsSource) //支付方式发生变化，则更新充值记录
                                        {
                                            if (r.RechargeType == GetDataDictionaryID(DataDictionaryType.OpenDeposit) //押金
                                                || r.RechargeType == GetDataDictionaryID(DataDictionaryType.OpenRecharge) //充值
                                                || r.RechargeType == GetDataDictionaryID(DataDictionaryType.TimesRecharge) //购买次数
                                                )
                                            {
                                                r.PayType = fundsSource;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        r.IsGreyRecord = -1;
                                    }
                                }
                                if (!isOK) //未支付成功
                                {
                                    Create<IMemberWcfService>().OpenCard(2, null, null, listRechargeModel, null, null); //删除未支付的流水
                                    Create<INetRechargeWcfService>().Delete(netRechargeOrder?.ID); //删除线上订单
                                }
                            }
                        }

                        // The new totals and IncDec values reach the model only after the first
                        // save and the payment both succeed. A failure leaves MemberModel with its
                        // reloaded values.
                        if (isOK)
                        {
                            //更改用户余额
                            MemberModel.Balance = balance;
                            MemberModel.Subsidies = subsidies;
                            MemberModel.Times = times;
                            MemberModel.GiftBalance = giftBalance;
                            MemberModel.Integral = integral;
                            //记录操作流程
                            MemberModel.OperationType = (operType == 1 || operType == 5) ? 2 : 1;
                            MemberModel.IncDecAmount = incDecAmount;
                            MemberModel.IncDecSubsidies = incDecSubsidies;
                            MemberModel.IncDecTimes = incDecTimes;
                            MemberModel.IncDecGiftAmount = incDecGiftAmount;
                            MemberModel.IncDecIntegral = 0;
                            MemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                            MemberModel.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                            //检查是否要退款
                            bool isRefund = operType == 1 //提现
                                && sysParameters?.IsReallyPayment == 1 //正式收费
                                && new List<int>() { DataDictionaryType.WeChatPayment, DataDictionaryType.AliPayment, DataDictionaryType.AliBankCardPayment }.Contains(payType) //需要收费的支付方式
                                && realAmount > 0 //收费金额大于0
                                && (walletType == 1 || walletType == 3);
                            if (isRefund)
                            {
                                string userID = MemberModel.ID;
                                DateTime accountTime = (DateTime)MemberModel.AccountTime;
                                // The lookup uses the member ID, its account time to the second,
                                // and the refund amount as text with two decimals. For example, 25
                                // becomes "25.00".
                                DataTable refund = GetRefundRechargeInfo(userID, accountTime.ToString("yyyy-MM-dd HH:mm:ss"), realAmount.ToString("0.00"));
                                decimal payAmount = 0.00m, refundFeeAmount = 0.00m, refundAmount = 0.00m;
                                int payTypeNode = 0;
                                AjaxResult jRes = null;
                                NetRecharge_Info modelNet = new NetRecharge_Info();
                                if (refund != null && refund.Rows.Count > 0)
                                {
                                    // Rows are scanned in order, and the first one whose
                                    // PayTypeNode equals payType and is one of the three channels
                                    // triggers a single refund call before the loop breaks. The
                                    // fee and pay amounts kept afterwards are those of the last
                                    // row examined.
                                    foreach (DataRow dr in refund.Rows)
                                    {
                                        payAmount = dr["PayAmount"].ToDecimalEx(0);
                                        refundFeeAmount = dr["ServiceFee"].ToDecimalEx(0);
                                        refundAmount = realAmount;
                                        payTypeNode = dr["PayTypeNode"].ToIntEx(0);
                                        if (payType == payTypeNode)
                                        {
                                            if (payTypeNode == DataDictionaryType.WeChatPayment)
                                            {
                                                // WeChat is sent both the refund amount and the
                                                // original pay amount, while the other two channels
                                                // get only the refund amount. Each call uses a fresh
                                                // refund order number.
                                                jRes = Create<ISystemConfigWcfService>().RefundByWeChat(dr["PayOrderNo"].ToStringEx(), dr["OrderNo"].ToStringEx(), SysHelper.CreateOrderNo(""),
                                                    refundAmount.ToString("0.00"), payAmount.ToString("0.00"), CurrentUser.UserModel?.MerchantID ?? "").ToObject<AjaxResult>();
                                                modelNet.ID = dr["OrderID"].ToString();
                                                fundsSource = dr["PayType"].ToString();
                                                break;
                                            }
                                            else if (payTypeNode == DataDictionaryType.AliPayment)
                                            {
                                                jRes = Create<ISystemConfigWcfService>().RefundByAli(dr["PayOrderNo"].ToStringEx(), dr["OrderNo"].ToStringEx(), SysHelper.CreateOrderNo(""),
                                                    refundAmount.ToString("0.00"), CurrentUser.UserModel?.MerchantID ?? "").ToObject<AjaxResult>();
                                                modelNet.ID = dr["OrderID"].ToString();
                                                fundsSource = dr["PayType"].ToString();
                                                break;
                                            }
                                            else if (payTypeNode == DataDictionaryType.AliBankCardPayment)
                                            {
                                                jRes = Create<ISystemConfigWcfService>().RefundBySaoBei(dr["PayOrderNo"].ToStringEx(), dr["OrderNo"].ToStringEx(), SysHelper.CreateOrderNo(""),
                                                    refundAmount.ToString("0.00"), CurrentUser.UserModel?.MerchantID ?? "").ToObject<AjaxResult>();
                                                modelNet.ID = dr["OrderID"].ToString();
                                                fundsSource = dr["PayType"].ToString();
                                                break;
                                            }
                                        }
                                    }
                                }
                                // A null jRes means no matching row was found, so the operator is
                                // asked to return the cash through the chosen source.
                                if (jRes == null)
                                {
                                    info = $"请{cbFundsSource.Text}退回金额{realAmount:0.00}元。";
                                }
                                else if (jRes.Code == "1")
                                {
                                    modelNet.PayState = 2; //支付状态：已退款
                                    modelNet.RefundAmount = refundAmount;
                                    modelNet.RefundOrderNo = jRes.PayTradeNo;
                                    modelNet.RefundTime = jRes.PayDateTime;
                                    Create<INetRechargeWcfService>().Update(modelNet);
                                    info = $"{jRes.Remark}退回金额{realAmount:0.00}元。";
                                    realServiceFee = refundFeeAmount;
                                }
                                else
                                {
                                    // When the refund call fails, the cash pay type is recorded
                                    // instead, and the message tells the operator to return the
                                    // money in cash.
                                    info = $"发起{jRes.Remark}退款失败，请现金退回金额{realAmount:0.00}元。";
                                    fundsSource = GetDataDictionaryID(DataDictionaryType.CashPayment);
                                }
                                //更新充值记录
                                foreach (Recharge_Info r in listRechargeModel)
                                {
                                    if (r.ID == orderNo)
                                    {
                                        r.PayType = fundsSource; //支付方式
                                        break;
                                    }
                                }
                            }
                            else if (operType == 1 && realAmount > 0 //提现且金额大于0
                                && (walletType == 1 || walletType == 3))
                            {
                                info = $"请{cbFundsSource.Text}退回金额{realAmount:0.00}元。";
                            }
                            // The second save uses mode 2 with the updated member and rows. A
                            // failure here only shows a warning, because the rows from the first
                            // save have already been sent.
                            isOK = Create<IMemberWcfService>().OpenCard(2, MemberModel, null, listRechargeModel, null, null);
                            if (isOK)
                            {
                                // For a subsidy recharge on a card type that clears automatically,
                                // the grant date and the clear date are put on the configured day
                                // of this month and of the next month. Each date is limited to its
                                // month's length and padded to two digits. With SubsidyDay 31 in a
                                // 30-day month the day becomes 30, and a next month of 28 days
                                // gives 28. Day 5 is written as "05".
                                if (rechargeAmount > 0 && operType == 0 && walletType == 2) //补贴钱包充值
                                {
                                    CardType_Info modelCard = cardTypes.FirstOrDefault(a => a.ID == MemberModel.CardType);
                                    if (modelCard?.SubsidyMode == CardSubsidyMode.AutoClear) //自动清零
                                    {
                                        int day = Convert.ToInt32(modelCard?.SubsidyDay ?? 1);
                                        DateTime nowTime = DateTime.Now;
                                        DateTime nextTime = nowTime.AddMonths(1);
                                        string subsidyTime = nowTime.ToString("yyyy-MM-") + Math.Min(day, DateTime.DaysInMonth(nowTime.Year, nowTime.Month)).ToString("D2") + " 00:00:00";
                                        string clearTime = nextTime.ToString("yyyy-MM-") + Math.Min(day, DateTime.DaysInMonth(nextTime.Year, nextTime.Month)).ToString("D2") + " 00:00:00";
                                        Create<IMemberWcfService>().ExecuteSql($"Update MemberAttach_Info set SubsidTime='{subsidyTime}',ClearSubsidyTime='{clearTime}'  where MemberID='{MemberModel.ID?.Replace("'", "''")}'");
                                    }
                                }
                                // Only a withdrawal with a refund message uses the blocking
                                // message box, so the operator sees how the money is returned. All
                                // other results use the short success tip.
                                if (operType == 1 && !string.IsNullOrEmpty(info))//提现
                                {
                                    ShowMessage(sender, "提现成功！" + info);
                                }
                                else
                                {
                                    ShowSuccessTip(this, operType == 0 ? "充值成功！" : (operType == 1 ? "提现成功！" : (operType == 5 ? "充正成功！" : "操作成功！")));
                                }
                                PrintReceipts();
                                OnRefreshGrid(sender, e);
                            }
                            else
                            {
                                ShowWarningTip(this, operType == 0 ? "充值失败！" : (operType == 1 ? "提现失败！" : (operType == 5 ? "充正失败！" : "操作失败！")));
                            }
                        }
                        else
                        {
                            ShowWarningTip(this, "操作失败！");
                        }
                        // This log uses the local totals rather than the model's. The values are
                        // logged even when the operation failed, and in that case they may not
                        // match what was stored.
                        sb.AppendFormat("编号:{0}", MemberModel.MemberNo);
                        sb.AppendFormat(",姓名:{0}", MemberModel.MemberName);
                        sb.AppendFormat(",卡号:{0}", MemberModel.MemberCardNo);
                        sb.AppendFormat(",卡物序号:{0}", MemberModel.MemberCardSN);
                        sb.AppendFormat(",卡内余额:{0:0.00}", balance);
                        sb.AppendFormat(",补贴余额:{0:0.00}", subsidies);
                        sb.AppendFormat(",赠送余额:{0:0.00}", giftBalance);
                        sb.AppendFormat(",卡内次数:{0}", times);
                        sb.AppendFormat(",卡内积分:{0}", integral);
                        // The amount fields are split by wallet. The cash amount is logged only
                        // for wallet 1, the times payment only for wallet 3, and both subsidy
                        // fields show the same rechargeAmount for wallet 2.
                        sb.AppendFormat(",{0}金额:{1:0.00}", operType == 0 ? "充值" : (operType == 1 ? "提现" : (operType == 5 ? "充正" : "退还")), walletType == 1 ? rechargeAmount : 0.0m);
                        sb.AppendFormat(",{0}:{1:0.00}",
                            operType == 0 ? "赠送金额" : (operType == 1 || operType == 5 ? "扣除赠送" : "退还赠送"), givenAmount);
                        sb.AppendFormat(",{0}次数:{1}次", operType == 0 ? "充值" : (operType == 1 ? "提现" : (operType == 5 ? "扣除" : "退还")), rechargeTimes);
                        sb.AppendFormat(",{0}:{1:0.00}",
                            operType == 0 ? "充次缴费" : (operType == 1 ? "充次提现" : (operType == 5 ? "充次扣除" : "充次缴费")), walletType == 3 ? rechargeAmount : 0.0m);
                        sb.AppendFormat(",单位补贴:{0:0.00}", walletType == 2 ? rechargeAmount : 0.0m);
                        sb.AppendFormat(",补贴扣除:{0:0.00}", walletType == 2 ? rechargeAmount : 0.0m);
                        sb.AppendFormat(",充值钱包:{0}", cbWalletType.Text);
                        sb.AppendFormat(",操作类型:{0}", cbOperatType.Text);
                        WriteLog("个人增减款", $"充值：{sb?.ToString()}。{(operType == 0 ? "充值" : (operType == 1 ? "提现" : (operType == 5 ? "充正" : "退还")))}{(isOK ? "成功" : "失败")}");
                    }
                    // This runs whenever a branch reaches its end, including after a final save
                    // that failed. Only early returns and exceptions keep the entered values.
                    ClearControl(); //成功后清除控件值
                }
                catch (Exception ex)
                {
                    // Exceptions from validation, services, card hardware or dialogs are shown and
                    // not rethrown. Any rows already sent stay as they are.
                    ShowException(sender, ex);
                }
            }
            finally
            {
                // The button and cursor are restored here for every exit path, including the many
                // early returns above.
                btnOpen.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
