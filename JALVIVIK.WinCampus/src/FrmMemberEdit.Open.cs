/*
 * Handles the submit button of the member edit popup in two modes chosen by PageNum. Page 0
 * creates a new member, optionally writes a physical card through XFCardFactory, and registers
 * card, blacklist and business records. Page 1 applies a recharge, withdrawal, correction or error
 * refund to an existing member's wallets. Both paths fill the shared listRechargeModel and call
 * the member service's OpenCard in two stages: mode 0 or 1 first, then mode 2 with the final
 * member model once card writing or payment has succeeded. Each path ends with an operation log
 * entry, and the finally block always re-enables the button and restores the cursor.
 */
using System;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using System.Text;
using System.Collections.Generic;
using JALVIVIK.Models;
using System.Linq;
using EVRIREX.DriveLib;
using System.Data;
using JALVIVIK.IWcfService;
using JALVIVIK.Exporting;
using System.Drawing.Drawing2D;

namespace JALVIVIK.WinCampus
{
    public partial class FrmMemberEdit : JALVIVIK.WinUtils.FrmPopup
    {
        /// <summary>
        /// Validates the form, works out the starting wallet values, then runs either the page 0
        /// account opening or the page 1 balance operation. Early returns leave the form filled in
        /// and write no log entry, but the finally block still runs. Every service call goes
        /// through Create&lt;T&gt;(), and exceptions from any step are shown to the operator rather
        /// than rethrown.
        /// </summary>
        void btnOpen_Click(object sender, EventArgs e)
        {
            // Written to MemberModel.IsEnabled when a new member is built on page 0.
            int enabled = 1;
            try
            {
                // The button stays disabled until the finally block, so a second click cannot
                // start another submission while the service and card-reader calls are still
                // running.
                this.Cursor = Cursors.WaitCursor;
                btnOpen.Enabled = false;
                // These start at zero and are filled per page: page 0 reads them from the text
                // boxes as opening balances, and page 1 takes them from the member record just
                // reloaded from the server.
                decimal atm_Balance = 0;
                decimal sbz_Subsidies = 0;
                int atm_Times = 0;
                decimal atm_GiftBalance = 0;
                int atm_Integral = 0;
                // Page 0 opens a new account.
                if (PageNum == 0)
                {
                    // Auth types 0 and 2 need a card number before anything else happens. Type 1
                    // is let through here and later skips all physical card work.
                    int authType = Extend.ToIntEx(cbAuthType.SelectedValue, 0);
                    if ((authType == 0 || authType == 2) && txtMemberCardNo.IsEmpty)
                    {
                        // The prompt follows UseReadCard: "please read the card" when it is 1,
                        // otherwise "please enter the card number".
                        this.ShowWarningTip(this, sysParameters.UseReadCard == 1 ? "请读卡" : "请输入卡号");
                        txtMemberCardNo.Focus();
                        return;
                    }
                    // The opening values are only parsed here; they are copied into the model
                    // after MyValidated has passed.
                    atm_Balance = Extend.ToDecimalEx(txtBalance.Text);
                    sbz_Subsidies = Extend.ToDecimalEx(txtSubsidies.Text);
                    atm_Times = txtTimes.IntValue;
                    atm_GiftBalance = Extend.ToDecimalEx(txtGiftBalance.Text);
                    atm_Integral = Extend.ToIntEx(txtIntegral.Text, 0);
                }
                else if (PageNum == 1)
                {
                    // Page 1 works on the member loaded earlier into MemberModel, so nothing can
                    // be done until a member has been selected.
                    if (MemberModel == null)
                    {
                        this.ShowErrorTip(this, "无充值用户");
                        return;
                    }
                    // Reloads the member by ID so that balances, state and SerialNo reflect the
                    // server's current values and not the values from when the member was first
                    // shown. A null result means the member can no longer be found, and the card
                    // number box is cleared.
                    MemberModel = GetMemberInfoEx("ID", MemberModel.ID);
                    if (MemberModel == null)
                    {
                        this.ShowWarningTip(this, "操作失败【无充值用户】");
                        txtMemberCardNo.Text = "";
                        txtMemberCardNo.Focus();
                        return;
                    }
                    // Only members in state 8 can be topped up or debited; any other state gets
                    // the "abnormal card cannot be recharged" warning.
                    if (MemberModel.MemberState != 8)
                    {
                        this.ShowWarningTip(this, "非正常卡不能充值");
                        return;
                    }
                    // Each server value wins, and the text box is used only when that field is
                    // null on the record.
                    atm_Balance = MemberModel.Balance ?? Extend.ToDecimalEx(txtBalance.Text);
                    sbz_Subsidies = MemberModel.Subsidies ?? Extend.ToDecimalEx(txtSubsidies.Text);
                    atm_Times = MemberModel.Times ?? txtTimes.IntValue;
                    atm_GiftBalance = MemberModel.GiftBalance ?? Extend.ToDecimalEx(txtGiftBalance.Text);
                    atm_Integral = MemberModel.Integral ?? Extend.ToIntEx(txtIntegral.Text, 0);
                }
                // These amounts come from the operation panel and drive the page 1 branches below:
                // the recharge amount or times, the real money paid or returned, and the gift
                // amount.
                decimal jey_RechargeAmount = Extend.ToDecimalEx(txtRechargeAmount.Text);
                decimal jey_RealAmount = Extend.ToDecimalEx(txtRealAmount.Text);
                decimal jey_GivenAmount = Extend.ToDecimalEx(txtGivenAmount.Text);
                int sbz_RechargeTimes = txtRechargeTimes.IntValue;
                // Running totals of how much each wallet changes. Util.CalculatedAmount fills them
                // through ref, and the gift step adds to them; they are stored on the model as
                // IncDec values.
                decimal atm_IncDecAmount = 0;
                decimal sbz_IncDecSubsidies = 0;
                decimal atm_IncDecGiftAmount = 0;
                int atm_IncDecTimes = 0;
                decimal sbz_IncDecIntegral = 0;
                // Falls back to the cash wallet when nothing is selected. Recharge records for the
                // times wallet are created with isGreyRecord 1, and records for all other wallets
                // use 0.
                int walletType = Extend.ToIntEx(cbWalletType.SelectedValue, eWalletType.现金钱包);
                int isGreyRecord = walletType == eWalletType.次数钱包 ? 1 : 0;
                int operatType = Extend.ToIntEx(cbOperatType.SelectedValue, 0);
                // The dictionary key used to look up the pay type (atm_PayType). It starts at 10
                // and changes only when the online pay dialog reports PayType 0, 1 or 3, which
                // switch it to 12, 11 or 42.
                int dataDictionaryType = 10;
                string atm_PayType = string.Empty;
                decimal sbz_LoadedAmount = 0;
                int sbz_LoadedTimes = 0;
                // listRechargeModel is a field reused on every click and passed to each OpenCard
                // call. Clearing it stops records from an earlier or aborted attempt being sent
                // again.
                listRechargeModel.Clear();
                bool exec = false;
                StringBuilder createUserInfo = new StringBuilder();
                // The base pay type is looked up once here. It is compared with cbFundsSource when
                // deciding whether to overwrite the PayType of selected records.
                atm_PayType = GetDataDictionaryID(dataDictionaryType);
                if (PageNum == 0)
                {
                    // The card period is required because it becomes MemberModel.Period, and
                    // Period.Value is later written to the physical card as its expiry.
                    if (string.IsNullOrEmpty(datePeriod.Text))
                    {
                        this.ShowWarningTip(this, "请选择卡有效期");
                        datePeriod.Focus();
                        return;
                    }
                    // A new model with a fresh GUID. Creator, merchant and business default to the
                    // logged-in user, and the UserModel?. accesses leave them null when no user
                    // model is present.
                    MemberModel = new Member_Info();
                    MemberModel.ID = SysHelper.GetNewGuid();
                    MemberModel.CreateBy = CurrentUser.UserModel?.UserID;
                    MemberModel.CreateDate = DateTime.Now;
                    MemberModel.MerchantID = CurrentUser.UserModel?.MerchantID;
                    MemberModel.BusinessID = CurrentUser.UserModel?.BusinessID;
                    MemberModel.BusinessName = CurrentUser.UserModel?.BusinessName;
                    // Only an admin may file the member under another business. This happens only
                    // when a tree node is selected and its Tag is not empty; otherwise the user's
                    // own business is kept.
                    if (CurrentUser.UserModel?.RoleID == "admin")
                    {
                        if (cbBusinessID.SelectedNode != null)
                        {
                            if (!Extend.IsNullOrEmptyEx(cbBusinessID.SelectedNode.Tag))
                            {
                                MemberModel.BusinessID = Extend.ToStringEx(cbBusinessID.SelectedNode.Tag);
                                MemberModel.BusinessName = cbBusinessID.Text;
                            }
                        }
                    }
                    MemberModel.IsEnabled = enabled;
                    MemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                    MemberModel.ModifyDate = DateTime.Now;
                    MemberModel.MemberNo = txtMemberNo.Text;
                    MemberModel.MemberName = txtMemberName.Text;
                    MemberModel.EnglishNames = txtEnglishNames.Text;
                    MemberModel.Sex = Extend.ToIntEx(cbSex.SelectedValue, 0);
                    // OrgID stays null when no organisation node is chosen, while OrgName still
                    // takes the combo text.
                    MemberModel.OrgID = cbtOrgID.SelectedNode == null ? null : Extend.ToStringEx(cbtOrgID.SelectedNode.Tag);
                    MemberModel.OrgName = cbtOrgID.Text;
                    MemberModel.PostID = Extend.ToStringEx(cbPostID.SelectedValue);
                    MemberModel.PostName = cbPostID.Text;
                    MemberModel.Nation = Extend.ToStringEx(cbNation.SelectedValue);
                    MemberModel.Nativeplace = Extend.ToStringEx(cbNativeplace.SelectedValue);
                    MemberModel.IDType = Extend.ToStringEx(cbIDType.SelectedValue);
                    MemberModel.IDTypeName = cbIDType.Text;
                    MemberModel.IDNO = txtIDNO.Text;
                    // Birthday is set only when the date box shows text, so an empty picker leaves
                    // it unset instead of storing the picker's default value.
                    if (!string.IsNullOrEmpty(dateBirthday.Text))
                    {
                        MemberModel.Birthday = dateBirthday.Value;
                    }
                    MemberModel.Address = txtAddress.Text;
                    MemberModel.Phone = txtPhone.Text;
                    // The PIN is stored 3DES-encrypted with the key from SysHelper.GetKey(), never
                    // as plain text.
                    MemberModel.PinCode = Crypto3Des.Encrypt(txtPinCode.Text ?? "123456", SysHelper.GetKey());
                    MemberModel.MemberPic = Extend.ToStringEx(pbMemberPic.Tag);
                    // New members start in state 1 and switch to 8 only after the first OpenCard
                    // call succeeds. A card-write failure puts them back to 1.
                    MemberModel.MemberState = 1;
                    // Card numbers are trimmed and left-padded with zeros to six characters, so
                    // "123" becomes "000123" while longer values are kept as typed. The serial
                    // number is padded to ten: if the serial box is empty it is built from the
                    // card number, so "123" gives "0000000123". Both become "" when no card number
                    // was entered.
                    MemberModel.MemberCardNo = txtMemberCardNo.IsEmpty ? "" : txtMemberCardNo.Text.Trim().PadLeft(6, '0');
                    MemberModel.MemberCardSN = txtMemberCardSN.IsEmpty ? (txtMemberCardNo.IsEmpty ? "" : txtMemberCardNo.Text.Trim().PadLeft(10, '0')) : txtMemberCardSN.Text.Trim().PadLeft(10, '0');
                    // Balances are zero while MyValidated runs. The entered opening amounts are
                    // put on the model only after validation, just before the first OpenCard call.
                    MemberModel.Balance = 0;
                    MemberModel.Subsidies = 0;
                    MemberModel.Times = 0;
                    MemberModel.GiftBalance = 0;
                    MemberModel.ReservedAmount = Extend.ToDecimalEx(txtReservedAmount.Text);
                    MemberModel.Integral = 0;
                    MemberModel.Deposit = Extend.ToDecimalEx(txtDeposit.Text);
                    MemberModel.LimitMoney = Extend.ToDecimalEx(txtLimitMoney.Text);
                    MemberModel.LimitTime = txtLimitTime.IntValue;
                    MemberModel.CardType = Extend.ToStringEx(cbCardType.SelectedValue);
                    MemberModel.CardsName = cbCardType.Text;
                    MemberModel.AccountTime = DateTime.Now;
                    MemberModel.Period = datePeriod.Value;
                    MemberModel.SerialNo = 0;
                    // The canteen choice is stored only when the combo is shown, so a hidden
                    // canteen selector leaves ReservedFieldsFri unset.
                    if (cbCanteen.Visible)
                    {
                        MemberModel.ReservedFieldsFri = Extend.ToStringEx(cbCanteen.SelectedValue);
                    }
                    // A validation failure returns before any service call, so nothing has been
                    // saved at this point.
                    if (!MyValidated(MemberModel)) { return; }
                    // Ties any pending online recharge order to the new member ID before it is
                    // sent with the first OpenCard call.
                    if (netRechargeOrder != null) netRechargeOrder.MemberID = MemberModel.ID;
                    MemberModel.Balance = atm_Balance;
                    MemberModel.Subsidies = sbz_Subsidies;
                    MemberModel.Times = atm_Times;
                    MemberModel.GiftBalance = atm_GiftBalance;
                    // Mode 0 is the first stage of opening an account. Only when it returns true
                    // does the code go on to write the card and make the final mode 2 call.
                    exec = Create<IMemberWcfService>().OpenCard(0, MemberModel, null, listRechargeModel, null, netRechargeOrder);
                    if (exec)
                    {
                        // The member is assumed to be issued from here on. The two card failure
                        // paths below put the state back to 1 and return, which skips the mode 2
                        // call and the log entry.
                        MemberModel.MemberState = 8;
                        List<BWList_Info> bwListInfo = null;
                        List<CardLibrary_Info> cardLibraryInfo = null;
                        // With auth type 1 no card is read or written, and the blacklist and card
                        // library lists stay null.
                        if (Extend.ToIntEx(cbAuthType.SelectedValue, 0) != 1)
                        {
                            // With UseCardType 1 the reader is polled up to three times for a card
                            // whose ID equals MemberCardSN. A message is shown after each failed
                            // attempt. For example, a match on the first read breaks out with no
                            // message, and three misses show three messages and then "card not
                            // found, issue failed".
                            if (sysParameters?.UseCardType == 1)
                            {
                                int num = 0;
                                bool flag = false;
                                while (num < 3)
                                {
                                    num++;
                                    if (XFCardFactory.Instance.ReadCardID(sysParameters?.HLReverse ?? 0))
                                    {
                                        if (XFCardFactory.Instance.CardID == MemberModel.MemberCardSN)
                                        {
                                            flag = true;
                                            break;
                                        }
                                    }
                                    this.ShowMessage(sender, $"未寻到卡序列号为{MemberModel.MemberCardSN}的卡片");
                                }
                                if (!flag)
                                {
                                    MemberModel.MemberState = 1;
                                    this.ShowErrorTip(this, "未寻到卡片，发卡失败");
                                    return;
                                }
                                // Resets the reader buffer and loads the fields to write: holder
                                // name, period as expiry, zero cash, subsidy and SKGB, and the
                                // padded card number. XFCardFactory's OpenCard then writes them to
                                // the card.
                                XFCardFactory.Instance.InitData();
                                XFCardFactory.Instance.UserName = MemberModel.MemberName;
                                XFCardFactory.Instance.LogOutTime = MemberModel.Period.Value;
                                XFCardFactory.Instance.Cash = 0;
                                XFCardFactory.Instance.Subsidy = 0;
                                XFCardFactory.Instance.SKGB = 0;
                                XFCardFactory.Instance.CardNO = MemberModel.MemberCardNo;
                                if (!XFCardFactory.Instance.OpenCard())
                                {
                                    MemberModel.MemberState = 1;
                                    this.ShowErrorTip(this, "写卡失败");
                                    return;
                                }
                                // A single beep confirms a successful card write.
                                XFCardFactory.Instance.Beep(1);
                            }
                            // A blacklist entry is prepared when the card library record has
                            // CardSate -1 or the reader mode is not 1. It is sent through
                            // BackListCard only after the final OpenCard call succeeds.
                            if (cardLibraryModel?.CardSate == -1 || sysParameters?.UseCardType != 1)
                            {
                                bwListInfo = new List<BWList_Info>();
                                bwListInfo.Add(Util.AddBlackList(MemberModel.ID, MemberModel.MemberCardNo, 1, ""));
                            }
                            // The card library record for this first issue is built from the card
                            // serial and the txtCardNo text and is sent with the mode 2 call.
                            cardLibraryInfo = new List<CardLibrary_Info>();
                            cardLibraryInfo.Add(CreateCardLibrary(MemberModel.MemberCardSN, 1, txtCardNo.Text)); //第一次开户的
                        }
                        if (MemberModel.MemberState == 8)
                        {
                            // The card business record carries the member's opening balance,
                            // subsidies and deposit with the configured device number, and is
                            // passed to the mode 2 call.
                            cardBusinessModel = Util.CreateCardBusiness(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0, "", MemberModel.Balance, MemberModel.Subsidies, MemberModel.Deposit, 0, 0, 0, 0, 0, "", sysParameters?.DeviceNO);
                        }
                        // Records in state 8 are confirmed with IsGreyRecord 0. When the chosen
                        // funds source differs from the base pay type, records whose RechargeType
                        // matches dictionary entries 23, 21 or 44 are given atm_PayType.
                        foreach (var recharge in listRechargeModel)
                        {
                            recharge.IsGreyRecord = MemberModel.MemberState == 8 ? 0 : -1;
                            if (MemberModel.MemberState == 8)
                            {
                                recharge.IsGreyRecord = 0;
                                if (Extend.ToStringEx(cbFundsSource.SelectedValue) != atm_PayType)
                                {
                                    if ((recharge.RechargeType == GetDataDictionaryID(23) || recharge.RechargeType == GetDataDictionaryID(21)) || recharge.RechargeType == GetDataDictionaryID(44))
                                    {
                                        recharge.PayType = atm_PayType;
                                    }
                                }
                            }
                            else
                            {
                                recharge.IsGreyRecord = -1;
                            }
                        }
                        if (MemberImage != null)
                        {
                            // The photo is uploaded as "<MemberNo>.jpg", and the value the service
                            // returns replaces MemberPic before the member is saved by the next
                            // call.
                            MemberModel.MemberPic = Create<IMemberWcfService>().SaveImageFile($"{MemberModel.MemberNo}.jpg", SysHelper.ConvertImageToString(MemberImage));
                        }
                        // Mode 2 is the final stage of opening an account. It sends the model with
                        // its opening balances, the card business record and the card library
                        // list, but no online order.
                        exec = Create<IMemberWcfService>().OpenCard(2, MemberModel, cardBusinessModel, listRechargeModel, cardLibraryInfo, null);
                        if (exec)
                        {
                            // Blacklist entries are sent only once the account is saved. The list
                            // is null when no entry was prepared.
                            Create<IMemberWcfService>().BackListCard(null, null, bwListInfo, null, null);
                            this.ShowSuccessTip(this, "开户成功");
                            PrintReceipts();
                        }
                        else
                        {
                            this.ShowWarningTip(this, "开户失败");
                        }
                        // The grid refreshes whether the mode 2 call succeeded or failed, because
                        // the mode 0 stage has already changed server data.
                        this.OnRefreshGrid(sender, e);
                    }
                    else
                    {
                        this.ShowWarningTip(this, "操作失败");
                    }
                    // The log line is built for both success and failure. Sex 0 is logged as male,
                    // 1 as female and any other value as undisclosed, and the suffix reflects the
                    // last exec result.
                    createUserInfo.AppendFormat("编号:{0}", MemberModel.MemberNo ?? "");
                    createUserInfo.AppendFormat(",姓名:{0}", MemberModel.MemberName ?? "");
                    createUserInfo.AppendFormat(",性别:{0}", MemberModel.Sex == 0 ? "男" : (MemberModel.Sex == 1 ? "女" : "保密"));
                    createUserInfo.AppendFormat(",卡号:{0}", MemberModel.MemberCardNo ?? "");
                    createUserInfo.AppendFormat(",卡物序号:{0}", MemberModel.MemberCardSN ?? "");
                    createUserInfo.AppendFormat(",卡类型:{0}", cbCardType.Text);
                    createUserInfo.AppendFormat(",有效期:{0}", datePeriod.Text);
                    createUserInfo.AppendFormat(",证件类型:{0}", cbIDType.Text);
                    createUserInfo.AppendFormat(",证件号码:{0}", MemberModel.IDNO ?? "");
                    createUserInfo.AppendFormat(",联系方式:{0}", MemberModel.Phone ?? "");
                    createUserInfo.AppendFormat(",联系地址:{0}", MemberModel.Address ?? "");
                    createUserInfo.AppendFormat(",所属组织:{0}", cbtOrgID.Text);
                    createUserInfo.AppendFormat(",职务:{0}", cbPostID.Text);
                    createUserInfo.AppendFormat(",民族:{0}", MemberModel.Nation ?? "");
                    createUserInfo.AppendFormat(",籍贯:{0}", MemberModel.Nativeplace ?? "");
                    WriteLog("开户", $"新增人员：{createUserInfo.ToString()}。{(exec ? "开户成功" : "操作失败")}");
                }
                else if (PageNum == 1)
                {
                    // Operation types 2, 3 and 4 are the error refund branches below. Each of them
                    // stores the terminal number, so it must be entered first.
                    if (operatType > 1 && operatType < 5)
                    {
                        if (txtTerminalNo.IsEmpty)
                        {
                            this.ShowWarningTip(this, "请输入错扣终端号");
                            txtTerminalNo.Focus();
                            return;
                        }
                    }
                    // Rejects the operation when both the amount and the times are zero or
                    // negative. The label text is put into the message so it names the field the
                    // operator sees.
                    if (jey_RechargeAmount <= 0 && sbz_RechargeTimes <= 0)
                    {
                        this.ShowWarningTip(this, $"{lbRechargeAmount.Text}不允许为0元");
                        return;
                    }
                    string orderID = "";
                    string rechargeType = "";
                    string msg = "";
                    if (jey_RechargeAmount > 0 || sbz_RechargeTimes > 0)
                    {
                        // CalculatedAmount changes the amounts, balances and IncDec totals in
                        // place through ref. It returns 0 when the operation fits, or 1 to 4 to
                        // name the wallet that is short. That result is checked only for types 1
                        // and 5.
                        int checkAmountState = Util.CalculatedAmount(operatType, walletType, TradingWalletType, ref jey_RechargeAmount, ref sbz_RechargeTimes, ref atm_Balance, ref sbz_Subsidies, ref atm_GiftBalance, ref atm_Times, ref atm_IncDecAmount, ref sbz_IncDecSubsidies, ref atm_IncDecGiftAmount, ref atm_IncDecTimes);
                        // Type 0 is a recharge. The dictionary entry is chosen by wallet: 27 for
                        // subsidy, 44 for times and 22 otherwise. Times recharges load times, and
                        // the others load the amount. Each record carries SerialNo + 1, the serial
                        // the member will have once the model is saved.
                        if (operatType == 0)
                        {
                            if (walletType == eWalletType.补贴钱包)
                            {
                                rechargeType = GetDataDictionaryID(27);
                                sbz_LoadedAmount = jey_RechargeAmount;
                            }
                            else if (walletType == eWalletType.次数钱包)
                            {
                                rechargeType = GetDataDictionaryID(44);
                                sbz_LoadedTimes = sbz_RechargeTimes;
                            }
                            else
                            {
                                rechargeType = GetDataDictionaryID(22);
                                sbz_LoadedAmount = jey_RechargeAmount;
                            }
                            listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, jey_RealAmount, sbz_LoadedAmount, atm_Balance, sbz_Subsidies, atm_GiftBalance, sbz_LoadedTimes, atm_Times, sbz_IncDecIntegral, 0, isGreyRecord, 1, rechargeType, atm_PayType, "充值", netRechargeOrder?.ID, MemberModel.CardType, MemberModel.SerialNo + 1));
                        }
                        else if (operatType == 1 || operatType == 5)
                        {
                            // A non-zero state from CalculatedAmount aborts before any record is
                            // saved. For example, state 2 shows "subsidy wallet balance
                            // insufficient".
                            if (checkAmountState != 0)
                            {
                                string walletName = "";
                                switch (checkAmountState)
                                {
                                    case 1:
                                        walletName = "现金钱包";
                                        break;
                                    case 2:
                                        walletName = "补贴钱包";
                                        break;
                                    case 3:
                                        walletName = "赠送钱包";
                                        break;
                                    case 4:
                                        walletName = "次数钱包";
                                        break;
                                }
                                this.ShowErrorTip(this, string.Format("{0}余额不足！", walletName));
                                return;
                            }
                            // Subsidy withdrawals set the real amount to 0, so the record carries
                            // no money to hand back and the later refund message is not shown for
                            // them.
                            if (walletType == eWalletType.补贴钱包)
                            {
                                rechargeType = GetDataDictionaryID(28);
                                sbz_LoadedAmount = jey_RechargeAmount;
                                jey_RealAmount = 0;
                                msg = $"扣除补贴钱包{jey_RechargeAmount.ToString("0.00")}元。";
                            }
                            else if (walletType == eWalletType.次数钱包)
                            {
                                // Times withdrawals may still carry a real amount, which the
                                // message reports as money to return.
                                rechargeType = GetDataDictionaryID(45);
                                sbz_LoadedTimes = sbz_RechargeTimes;
                                msg = $"扣除次数钱包：{sbz_RechargeTimes}次，退回金额{jey_RealAmount.ToString("0.00")}元。";
                            }
                            else
                            {
                                // Types 1 and 5 share this branch for the cash wallet but are
                                // recorded under different dictionary entries: 41 for type 5 and
                                // 40 for type 1.
                                rechargeType = GetDataDictionaryID(operatType == 5 ? 41 : 40);
                                sbz_LoadedAmount = jey_RechargeAmount;
                                msg = $"扣除现金钱包：{jey_RechargeAmount.ToString("0.00")}元。";
                            }
                            // The ID is kept in orderID so that this withdrawal record can be
                            // found again later in the list.
                            orderID = SysHelper.GetNewGuid();
                            listRechargeModel.Add(Util.CreateRechargeInfo(orderID, MemberModel.ID, MemberModel.MemberCardNo, jey_RealAmount, sbz_LoadedAmount, atm_Balance, sbz_Subsidies, atm_GiftBalance, sbz_LoadedTimes, atm_Times, sbz_IncDecIntegral, 1, isGreyRecord, 1, rechargeType, atm_PayType, tp_Open.Text, "", MemberModel.CardType, MemberModel.SerialNo + 1));
                        }
                        else if (operatType == 2)
                        {
                            // The error refunds (types 2, 3 and 4) record no real money and store
                            // the terminal number. Cash uses entry 30 and subsidy uses 31.
                            rechargeType = GetDataDictionaryID(30);
                            listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0, jey_RechargeAmount, atm_Balance, sbz_Subsidies, atm_GiftBalance, sbz_RechargeTimes, atm_Times, sbz_IncDecIntegral, 0, isGreyRecord, 1, rechargeType, atm_PayType, "现金因错退还", "", MemberModel.CardType, MemberModel.SerialNo + 1, "", txtTerminalNo.Text));
                        }
                        else if (operatType == 3)
                        {
                            rechargeType = GetDataDictionaryID(31);
                            listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0, jey_RechargeAmount, atm_Balance, sbz_Subsidies, atm_GiftBalance, sbz_RechargeTimes, atm_Times, sbz_IncDecIntegral, 0, isGreyRecord, 1, rechargeType, atm_PayType, "补贴因错退还", "", MemberModel.CardType, MemberModel.SerialNo + 1, "", txtTerminalNo.Text));
                        }
                        else if (operatType == 4)
                        {
                            // Times error refunds use entry 46 with a loaded amount of 0, so only
                            // the times value sent changes.
                            rechargeType = GetDataDictionaryID(46);
                            listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0, 0, atm_Balance, sbz_Subsidies, atm_GiftBalance, sbz_RechargeTimes, atm_Times, sbz_IncDecIntegral, 0, isGreyRecord, 1, rechargeType, atm_PayType, "次数因错退还", "", MemberModel.CardType, MemberModel.SerialNo + 1, "", txtTerminalNo.Text));
                        }
                    }
                    // Gift money is handled only for types 0, 1 and 5. The GiftWalletType setting
                    // picks the target: 0 is the cash balance, 1 is subsidies and any other value
                    // is the gift balance. Dictionary entry 15 is used as the pay type of gift
                    // records.
                    if (jey_GivenAmount > 0)
                    {
                        string extractCode = GetDataDictionaryID(15);
                        if (operatType == 0)
                        {
                            rechargeType = GetDataDictionaryID(29);
                            // A recharge adds the gift to the target wallet. For example, with
                            // GiftWalletType 0, a balance of 100 and a gift of 20, the balance
                            // becomes 120 and the cash IncDec grows by 20.
                            if (GiftWalletType == 0)
                            {
                                atm_Balance += jey_GivenAmount;
                                atm_IncDecAmount += jey_GivenAmount;
                            }
                            else if (GiftWalletType == 1)
                            {
                                sbz_Subsidies += jey_GivenAmount;
                                sbz_IncDecSubsidies += jey_GivenAmount;
                            }
                            else
                            {
                                atm_GiftBalance += jey_GivenAmount;
                                atm_IncDecGiftAmount += jey_GivenAmount;
                            }
                            listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0, jey_GivenAmount, atm_Balance, sbz_Subsidies, atm_GiftBalance, 0, atm_Times, 0, 0, 0, 1, rechargeType, extractCode, "充值赠送", "", MemberModel.CardType, MemberModel.SerialNo + 1));
                        }
                        else if (operatType == 1 || operatType == 5)
                        {
                            rechargeType = GetDataDictionaryID(43);
                            // A withdrawal or correction subtracts the gift, but the IncDec total
                            // still grows by the gift's size, so IncDec holds amounts and not
                            // signed changes.
                            if (GiftWalletType == 0)
                            {
                                atm_Balance -= jey_GivenAmount;
                                atm_IncDecAmount += jey_GivenAmount;
                            }
                            else if (GiftWalletType == 1)
                            {
                                sbz_Subsidies -= jey_GivenAmount;
                                sbz_IncDecSubsidies += jey_GivenAmount;
                            }
                            else
                            {
                                atm_GiftBalance -= jey_GivenAmount;
                                atm_IncDecGiftAmount += jey_GivenAmount;
                            }
                            // Any target wallet going below zero aborts. For example, a balance of
                            // 10 with a gift of 20 leaves -10 and the error is shown. Records
                            // added earlier in this click have not been sent yet, and the next
                            // click clears them.
                            if (atm_GiftBalance < 0 || (GiftWalletType == 0 && atm_Balance < 0) || (GiftWalletType == 1 && sbz_Subsidies < 0))
                            {
                                this.ShowErrorTip(this, "赠送钱包余额不足");
                                return;
                            }
                            msg += $"扣除赠送金额{jey_GivenAmount.ToString("0.00")}元。";
                            listRechargeModel.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), MemberModel.ID, MemberModel.MemberCardNo, 0, jey_GivenAmount, atm_Balance, sbz_Subsidies, atm_GiftBalance, 0, atm_Times, 0, 1, 0, 1, rechargeType, extractCode, "扣除赠送", "", MemberModel.CardType, MemberModel.SerialNo + 1));
                        }
                    }
                    // The withdrawal and gift text is shown now and then reset, so msg afterwards
                    // only holds the money-return instruction set further down.
                    if (!string.IsNullOrEmpty(msg))
                    {
                        this.ShowMessage(sender, msg);
                        msg = "";
                    }
                    // An empty record list makes no service call, and the model update below still
                    // runs.
                    exec = true;
                    if (listRechargeModel.Count > 0) //判断本次操作是否存在有效业务（比如，加次纯粹只加次数，没有充值和赠送金额）
                    {
                        // Mode 1 is the first stage for balance operations. It saves the records
                        // and any online order, and the result decides whether the rest continues.
                        exec = Create<IMemberWcfService>().OpenCard(1, null, null, listRechargeModel, null, netRechargeOrder);
                        if (exec)
                        {
                            // When real payment is on and a recharge has an online order, exec is
                            // reset to false until the pay dialog returns OK. The order's PayType
                            // then picks the dictionary key: 0 gives 12, 1 gives 11 and 3 gives
                            // 42. Any other value keeps 10.
                            if (operatType == 0 && sysParameters?.IsReallyPayment == 1 && netRechargeOrder != null)
                            {
                                exec = false;
                                netRechargeOrder.MemberID = MemberModel.ID;
                                FrmMicroPay frmMicroPay = new FrmMicroPay();
                                frmMicroPay.editModel = netRechargeOrder;
                                if (frmMicroPay.ShowDialog() == DialogResult.OK)
                                {
                                    exec = true;
                                    if (netRechargeOrder?.PayType == 0 && dataDictionaryType != 12)
                                    {
                                        dataDictionaryType = 12;
                                        atm_PayType = GetDataDictionaryID(dataDictionaryType);
                                    }
                                    else if (netRechargeOrder?.PayType == 1 && dataDictionaryType != 11)
                                    {
                                        dataDictionaryType = 11;
                                        atm_PayType = GetDataDictionaryID(dataDictionaryType);
                                    }
                                    else if (netRechargeOrder?.PayType == 3 && dataDictionaryType != 42)
                                    {
                                        dataDictionaryType = 42;
                                        atm_PayType = GetDataDictionaryID(dataDictionaryType);
                                    }
                                }
                            }
                            // After a confirmed payment each record gets IsGreyRecord 0, and for
                            // recharges the selected types may take the new pay type. When payment
                            // was not confirmed, every record is set to -1.
                            foreach (var recharge in listRechargeModel)
                            {
                                if (exec)
                                {
                                    recharge.IsGreyRecord = 0;
                                    if (operatType == 0)
                                    {
                                        if (Extend.ToStringEx(cbFundsSource.SelectedValue) != atm_PayType)
                                        {
                                            if ((recharge.RechargeType == GetDataDictionaryID(23) || recharge.RechargeType == GetDataDictionaryID(21)) || recharge.RechargeType == GetDataDictionaryID(44))
                                            {
                                                recharge.PayType = atm_PayType;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    recharge.IsGreyRecord = -1;
                                }
                            }
                            if (!exec)
                            {
                                // A cancelled payment saves the records in their -1 state through
                                // mode 2 and then deletes the online order.
                                Create<IMemberWcfService>().OpenCard(2, null, null, listRechargeModel, null, null);
                                Create<INetRechargeWcfService>().Delete(netRechargeOrder.ID);
                            }
                        }
                    }
                    if (exec)
                    {
                        // Runs only when every stage so far succeeded. It copies the computed
                        // balances and totals into the model. OperationType is 2 for types 1 and 5
                        // and 1 for all others.
                        MemberModel.Balance = atm_Balance;
                        MemberModel.Subsidies = sbz_Subsidies;
                        MemberModel.Times = atm_Times;
                        MemberModel.GiftBalance = atm_GiftBalance;
                        MemberModel.Integral = atm_Integral;
                        MemberModel.OperationType = operatType == 1 || operatType == 5 ? 2 : 1;
                        MemberModel.IncDecAmount = atm_IncDecAmount;
                        MemberModel.IncDecSubsidies = sbz_IncDecSubsidies;
                        MemberModel.IncDecTimes = atm_IncDecTimes;
                        MemberModel.IncDecGiftAmount = atm_IncDecGiftAmount;
                        MemberModel.IncDecIntegral = 0;
                        MemberModel.ModifyBy = CurrentUser.UserModel?.UserID;
                        MemberModel.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                        // The member's serial is increased here to match the SerialNo + 1 already
                        // placed on each record.
                        MemberModel.SerialNo = MemberModel.SerialNo.Value + 1;
                        bool isWechatRefund = false;
                        if (operatType == 1 && sysParameters?.IsReallyPayment == 1)
                        {
                            switch (dataDictionaryType)
                            {
                                case 11:
                                case 12:
                                case 42:
                                    if (jey_RealAmount > 0)
                                    {
                                        isWechatRefund = walletType == eWalletType.现金钱包 || walletType == eWalletType.次数钱包;
                                    }
                                    break;
                            }
                        }
                        if (isWechatRefund)
                        {
                            var member_id = MemberModel.ID;
                            var account_time = MemberModel.AccountTime.Value;
                            var dt = GetRefundRechargeInfo(member_id, (account_time.ToString("yyyy-MM-dd HH:mm:ss")), jey_RealAmount.ToString("0.00"), "");
                            decimal PayAmount = 0;
                            decimal service_fee = 0;
                            var RechargeAmount = jey_RealAmount;
                            int PayTypeNode = 0;
                            AjaxResult resultModel = null;
                            NetRecharge_Info netOrderModel = new NetRecharge_Info();
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                foreach (DataRow drRecharge in dt.Rows)
                                {
                                    PayAmount = Extend.ToDecimalEx(drRecharge["PayAmount"]);
                                    service_fee = Extend.ToDecimalEx(drRecharge["ServiceFee"]); //当前退手续费
                                    RechargeAmount = jey_RealAmount;
                                    PayTypeNode = Extend.ToIntEx(drRecharge["PayTypeNode"], 0);
                                    if (dataDictionaryType == PayTypeNode)
                                    {
                                        if (PayTypeNode == 11)
                                        {
                                            //退款
                                            resultModel = JsonNetHelper.ToObject<AjaxResult>(Create<ISystemConfigWcfService>().RefundByWeChat(Extend.ToStringEx(drRecharge["PayOrderNo"]), Extend.ToStringEx(drRecharge["OrderNo"]), SysHelper.CreateOrderNo(""), RechargeAmount.ToString("0.00"), PayAmount.ToString("0.00"), CurrentUser.UserModel?.MerchantID ?? ""));
                                            netOrderModel.ID = drRecharge["OrderID"].ToString();
                                            atm_PayType = drRecharge["PayType"].ToString();
                                        }
                                        else if (PayTypeNode == 12)
                                        {
                                            //退款
                                            resultModel = JsonNetHelper.ToObject<AjaxResult>(Create<ISystemConfigWcfService>().RefundByAli(Extend.ToStringEx(drRecharge["PayOrderNo"]), Extend.ToStringEx(drRecharge["OrderNo"]), SysHelper.CreateOrderNo(""), RechargeAmount.ToString("0.00"), CurrentUser.UserModel?.MerchantID ?? ""));
                                            netOrderModel.ID = drRecharge["OrderID"].ToString();
                                            atm_PayType = drRecharge["PayType"].ToString();
                                        }
                                        else if (PayTypeNode == 42)
                                        {
                                            resultModel = JsonNetHelper.ToObject<AjaxResult>(Create<ISystemConfigWcfService>().RefundBySaoBei(Extend.ToStringEx(drRecharge["PayOrderNo"]), Extend.ToStringEx(drRecharge["OrderNo"]), SysHelper.CreateOrderNo(""), RechargeAmount.ToString("0.00"), CurrentUser.UserModel?.MerchantID ?? ""));
                                            netOrderModel.ID = drRecharge["OrderID"].ToString();
                                            atm_PayType = drRecharge["PayType"].ToString();
                                        }
                                        break;
                                    }
                                }
                            }
                            if (resultModel == null)
                            {
                                msg = $"请{cbFundsSource.Text}退回金额{jey_RealAmount.ToString("0.00")}元。";
                            }
                            else
                            {
                                if (resultModel.Code == "1")
                                {
                                    netOrderModel.PayState = 2;
                                    netOrderModel.RefundAmount = RechargeAmount;
                                    netOrderModel.RefundOrderNo = resultModel.PayTradeNo;
                                    netOrderModel.RefundTime = resultModel.PayDateTime;
                                    Create<INetRechargeWcfService>().Update(netOrderModel);
                                    msg = $"{resultModel.Remark}退回金额{jey_RealAmount.ToString("0.00")}元。";
                                    sbz_IncDecIntegral = service_fee;
                                }
                                else
                                {
                                    msg = $"发起{resultModel.Remark}退款失败，请现金退回金额{jey_RealAmount.ToString("0.00")}元。";
                                    atm_PayType = GetDataDictionaryID(10);
                                }
                                foreach (var recharge in listRechargeModel)
                                {
                                    if (recharge.ID == orderID)
                                    {
                                        recharge.PayType = atm_PayType;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (operatType == 1 && jey_RealAmount > 0)
                        {
                            if (walletType == eWalletType.现金钱包 || walletType == eWalletType.次数钱包)
                            {
                                msg = $"请{cbFundsSource.Text}退回金额{jey_RealAmount.ToString("0.00")}元。";
                            }
                        }
                        // Mode 2 saves the updated member together with the records, with no card
                        // or online-order data.
                        exec = Create<IMemberWcfService>().OpenCard(2, MemberModel, null, listRechargeModel, null, null);
                        if (exec)
                        {
                            if (jey_RechargeAmount > 0)
                            {
                                // A subsidy recharge for a card type with SubsidyMode 1 sets the
                                // subsidy window: it starts on this month's SubsidyDay and clears
                                // on next month's, each capped to that month's length and
                                // defaulting to day 1 when SubsidyDay is null. For example,
                                // SubsidyDay 31 in a 30-day month followed by a 31-day month gives
                                // day 30 and then day 31.
                                if (operatType == 0)
                                {
                                    if (walletType == eWalletType.补贴钱包)
                                    {
                                        CardType_Info cardTypeInfo = cardTypes.FirstOrDefault(a => a.ID == MemberModel.CardType);
                                        if (cardTypeInfo?.SubsidyMode == 1)
                                        {
                                            //更新下发起始结束时间
                                            DateTime nowTime = DateTime.Now;
                                            DateTime nextTime = nowTime.AddMonths(1);
                                            string subsidTime = $"{nowTime.ToString("yyyy-MM-")}{Math.Min(cardTypeInfo?.SubsidyDay ?? 1, DateTime.DaysInMonth(nowTime.Year, nowTime.Month)).ToString("D2")} 00:00:00";
                                            string clearSubsidyTime = $"{nextTime.ToString("yyyy-MM-")}{Math.Min(cardTypeInfo?.SubsidyDay ?? 1, DateTime.DaysInMonth(nextTime.Year, nextTime.Month)).ToString("D2")} 00:00:00";
                                            // Single quotes in the member ID are doubled so that
                                            // the ID stays inside its SQL string literal.
                                            Create<IMemberWcfService>().ExecuteSql($"Update MemberAttach_Info set SubsidTime='{subsidTime}',ClearSubsidyTime='{clearSubsidyTime}'  where MemberID='{MemberModel.ID?.Replace("'", "''")}'");
                                        }
                                    }
                                }
                            }
                            // A withdrawal with a pending return instruction shows it in a message
                            // box. All other cases show a short tip chosen by type: recharge,
                            // withdrawal, correction or generic success.
                            if (operatType == 1 && !string.IsNullOrEmpty(msg))
                            {
                                this.ShowMessage(sender, $"提现成功！{msg}");
                            }
                            else
                            {
                                this.ShowSuccessTip(this, operatType == 0 ? "充值成功！" : (operatType == 1 ? "提现成功！" : (operatType == 5 ? "充正成功！" : "操作成功！")));
                            }
                            // The model's balances are set again just before PrintReceipts, so the
                            // receipt shows the values after the operation.
                            MemberModel.Balance = atm_Balance;
                            MemberModel.Subsidies = sbz_Subsidies;
                            MemberModel.Times = atm_Times;
                            MemberModel.GiftBalance = atm_GiftBalance;
                            MemberModel.Integral = atm_Integral;
                            PrintReceipts();
                            this.OnRefreshGrid(sender, e);
                        }
                        else
                        {
                            // The mode 2 save failed after the earlier stages had already stored
                            // the records.
                            this.ShowWarningTip(this, operatType == 0 ? "充值失败！" : (operatType == 1 ? "提现失败！" : (operatType == 5 ? "充正失败！" : "操作失败！")));
                        }
                    }
                    else
                    {
                        // The mode 1 call failed or the pay dialog was not confirmed.
                        this.ShowWarningTip(this, $"操作失败！");
                    }
                    // The log always records the final computed balances. Each amount is logged
                    // only under its own wallet: a cash recharge of 100 logs 100.00 as the
                    // recharge amount and 0.00 in the times and subsidy fields.
                    createUserInfo.AppendFormat("编号:{0}", MemberModel.MemberNo);
                    createUserInfo.AppendFormat(",姓名:{0}", MemberModel.MemberName);
                    createUserInfo.AppendFormat(",卡号:{0}", MemberModel.MemberCardNo);
                    createUserInfo.AppendFormat(",卡物序号:{0}", MemberModel.MemberCardSN);
                    createUserInfo.AppendFormat(",卡内余额:{0:0.00}", atm_Balance);
                    createUserInfo.AppendFormat(",补贴余额:{0:0.00}", sbz_Subsidies);
                    createUserInfo.AppendFormat(",赠送余额:{0:0.00}", atm_GiftBalance);
                    createUserInfo.AppendFormat(",卡内次数:{0}", atm_Times);
                    createUserInfo.AppendFormat(",卡内积分:{0}", atm_Integral);
                    createUserInfo.AppendFormat(",{0}金额:{1:0.00}", operatType == 0 ? "充值" : (operatType == 1 ? "提现" : (operatType == 5 ? "充正" : "退还")), walletType == eWalletType.现金钱包 ? jey_RechargeAmount : 0);
                    createUserInfo.AppendFormat(",{0}:{1:0.00}", operatType == 0 ? "赠送金额" : (operatType == 1 || operatType == 5 ? "扣除赠送" : "退还赠送"), jey_GivenAmount);
                    createUserInfo.AppendFormat(",{0}次数:{1}次", operatType == 0 ? "充值" : (operatType == 1 ? "提现" : (operatType == 5 ? "扣除" : "退还")), sbz_RechargeTimes);
                    createUserInfo.AppendFormat(",{0}:{1:0.00}", operatType == 0 ? "充次缴费" : (operatType == 1 ? "充次提现" : (operatType == 5 ? "充次扣除" : "充次缴费")), walletType == eWalletType.次数钱包 ? jey_RechargeAmount : 0);
                    createUserInfo.AppendFormat(",单位补贴:{0:0.00}", walletType == eWalletType.补贴钱包 ? jey_RechargeAmount : 0);
                    createUserInfo.AppendFormat(",补贴扣除:{0:0.00}", walletType == eWalletType.补贴钱包 ? jey_RechargeAmount : 0);
                    createUserInfo.AppendFormat(",充值钱包:{0}", cbWalletType.Text);
                    createUserInfo.AppendFormat(",操作类型:{0}", cbOperatType.Text);
                    WriteLog("个人增减款", $"充值：{createUserInfo.ToString()}。{(operatType == 0 ? "充值" : (operatType == 1 ? "提现" : (operatType == 5 ? "充正" : "退还")))}{(exec ? "成功" : "失败")}");
                }
                // Reached only when neither page returned early. Early exits skip this, so the
                // operator's input stays in place for correction.
                ClearControl();
            }
            catch (Exception ex1)
            {
                // Any exception is shown to the operator. The finally block below then restores
                // the button and cursor on every path, including the early returns.
                this.ShowException(sender, ex1);
            }
            finally
            {
                btnOpen.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
