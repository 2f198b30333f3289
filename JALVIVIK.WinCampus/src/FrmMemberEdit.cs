/*
 * Drives a popup form for editing a member and running card and money operations on that member,
 * such as top-ups and withdrawals, refunds, card-type changes and card swaps. The constructor
 * wires shared handlers to the controls, and each handler uses the sender's Name to decide which
 * control raised the event. PageNum is the state that all the handlers share: it decides whether a
 * typed card number is checked against the card library or used to look up a member, and which
 * fields a card-type change fills in. Picking a card type loads defaults from the cardTypes list
 * into the amount, limit and expiry fields. Refund checkboxes fill or clear their amount boxes and
 * keep the refund total up to date.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinCampus
{
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// Card types searched by ID when either card-type combo changes. It must be assigned
        /// before those combos fire, because FirstOrDefault on a null list throws
        /// ArgumentNullException.
        /// </summary>
        IList<CardType_Info> cardTypes;
        public Member_Info MemberModel { get; set; }
        /// <summary>
        /// Holds the card type picked most recently on either cbCardType or cbCardTypeModify, so
        /// whichever combo changed last wins. It is null when the selected ID is not in cardTypes.
        /// </summary>
        CardType_Info CardTypeModel { get; set; }
        public bool IsHaveCard { get; set; } = true;
        /// <summary>
        /// Chooses the handlers' behaviour. Pages 0, 4 and 8 check a typed card number against the
        /// card library. Page 1 allows lookup by member number or name and relabels the operation
        /// tab. Page 2 fills the modify fields. Page 4 takes only the card-change fee from the card
        /// type.
        /// </summary>
        public int PageNum { get; set; } = 0;
        /// <summary>
        /// Only operation types 1 and 5 reset these to 0 and 2. The other operation types keep
        /// whatever values the fields already hold.
        /// </summary>
        int TradingWalletType = 0, GiftWalletType = 2;
        Image MemberImage = null;
        IList<RechargeGift_Info> giftList;
        /// <summary>
        /// Starts as an empty list rather than null, so code can add to it without creating it
        /// first.
        /// </summary>
        List<Recharge_Info> listRechargeModel = new List<Recharge_Info>();
        IList<Canteen_Info> canteenList;
        NetRecharge_Info netRechargeOrder = null;
        CardBusiness_Info cardBusinessModel = null;
        CardLibrary_Info cardLibraryModel = null;
        SysParameters sysParameters = null;
        public FrmMemberEdit()
        {
            InitializeComponent();
            // Clearing the text leaves both date pickers blank until a card type or loaded data
            // sets them.
            datePeriod.Text = "";
            dateBirthday.Text = "";
            // KeyPreview lets the form's KeyDown handler see key presses before the focused
            // control handles them.
            this.KeyPreview = true;
            this.KeyDown += FrmMemberEdit_KeyDown;

            // All five preset amount buttons share one handler, which has to tell them apart by
            // sender.
            btn_10.Click += Btn_SelectYuan_Click;
            btn_20.Click += Btn_SelectYuan_Click;
            btn_50.Click += Btn_SelectYuan_Click;
            btn_100.Click += Btn_SelectYuan_Click;
            btn_200.Click += Btn_SelectYuan_Click;

            cbWalletType.SelectedValueChanged += CbWalletType_SelectedValueChanged;
            cbOperatType.SelectedValueChanged += CbOperatType_SelectedValueChanged;
            // Both card-type combos share one handler, which branches on the sender's Name.
            cbCardType.SelectedValueChanged += CbCardType_SelectedValueChanged;
            cbCardTypeModify.SelectedValueChanged += CbCardType_SelectedValueChanged;

            // These checkboxes share one handler, which toggles each amount box between read-only
            // and editable.
            checkIsGiven.ValueChanged += Checked_ValueChanged;
            checkIsRefundDeposit.ValueChanged += Checked_ValueChanged;
            checkIsRefundBalance.ValueChanged += Checked_ValueChanged;
            checkIsRefundSubsidies.ValueChanged += Checked_ValueChanged;
            checkIsRefundGiven.ValueChanged += Checked_ValueChanged;

            this.txtRechargeAmount.TextChanged += Txt_TextChanged;

            // Pressing Enter in any of these three boxes starts a lookup, handled in Txt_KeyDown.
            this.txtMemberCardNo.KeyDown += Txt_KeyDown;
            this.txtMemberNo.KeyDown += Txt_KeyDown;
            this.txtMemberName.KeyDown += Txt_KeyDown;
            // The card-number label and box start hidden.
            lbCardNo.Visible = txtCardNo.Visible = false;
            // These boxes copy their typed text into the matching serial-number box, as handled in
            // Txt_TextChanged.
            this.txtMemberCardNo.TextChanged += Txt_TextChanged;
            this.txtChangeCardNo.TextChanged += Txt_TextChanged;
            this.txtMemberCardNoCommitCard.TextChanged += Txt_TextChanged;
        }
        /// <summary>
        /// Starts a lookup only on the Return key and only when the box is not empty. The same
        /// card-number text is read as a serial number or as a custom card number depending on its
        /// length, and PageNum decides whether it is checked against the card library or used to
        /// fetch a member.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UITextBox txt = sender as UITextBox;
                if (txt!=null)
                {
                    // Controls are compared by Name, so each designer name must stay unique for
                    // the right branch to run.
                    if (txt.Name == txtMemberCardNo.Name && !string.IsNullOrEmpty(txtMemberCardNo.Text))
                    {
                        if (PageNum == 0 || PageNum == 4 || PageNum == 8)
                        {
                            // More than six characters counts as a card serial and is left-padded
                            // to ten digits, so "12345678" becomes "0012345678". Exactly six
                            // characters or fewer goes to the custom-number branch.
                            if (txtMemberCardNo.Text.Length > 6)
                                CheckCardLibrary("CardSN", txtMemberCardNo.Text.PadLeft(10, '0'));
                            else
                                CheckCardLibrary("CustomCardNo", Extend.ToIntEx(txtMemberCardNo.Text, 0).ToString());
                        }
                        else
                        {
                            if (txtMemberCardNo.Text.Length > 6)
                                GetMemberInfo("MemberCardSN", txtMemberCardNo.Text.PadLeft(10, '0'));
                            else
                                GetMemberInfo("MemberCardNo", txtMemberCardNo.Text.PadLeft(6, '0'));
                        }
                    }
                    else if(txt.Name == txtMemberNo.Name && !string.IsNullOrEmpty(txtMemberNo.Text))
                    {
                        // Lookup by member number runs only on page 1. On any other page, pressing
                        // Enter here does nothing.
                        if (PageNum == 1)
                        {
                            GetMemberInfo("MemberNo", txtMemberNo.Text.Trim());
                        }
                    }
                    else if (txt.Name == txtMemberName.Name && !string.IsNullOrEmpty(txtMemberName.Text))
                    {
                        if (PageNum == 1)
                        {
                            // The name is trimmed before it is used as the lookup key, the same as
                            // the member number.
                            GetMemberInfo("MemberName", txtMemberName.Text.Trim());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors a typed card number into its matching serial-number box.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            UITextBox txt = sender as UITextBox;
            if (txt != null)
            {
                if (txt.Name == txtMemberCardNo.Name)
                {
                    // The copy happens only while the source box has focus. Text set from code
                    // while the box is unfocused is not mirrored, so the two boxes can then hold
                    // different values.
                    if (txtMemberCardNo.Focused) txtMemberCardSN.Text = txtMemberCardNo.Text;
                }
                else if (txt.Name == txtChangeCardNo.Name)
                {
                    if (txtChangeCardNo.Focused) txtChangeCardSN.Text = txtChangeCardNo.Text;
                }
                else if (txt.Name == txtMemberCardNoCommitCard.Name)
                {
                    if (txtMemberCardNoCommitCard.Focused) txtMemberCardSNCommitCard.Text = txtMemberCardNoCommitCard.Text;
                }
            }
        }
        /// <summary>
        /// Loads the chosen card type from cardTypes and fills in its default values. cbCardType
        /// fills the main fields, and cbCardTypeModify fills the modify fields on page 2.
        /// </summary>
        private void CbCardType_SelectedValueChanged(object sender, EventArgs e)
        {
            UIComboBox cb = sender as UIComboBox;
            if (cb != null)
            {
                string id = cb.SelectedValue.ToStringEx();
                // An empty ID returns before CardTypeModel is touched, so the previously selected
                // type is kept.
                if (string.IsNullOrEmpty(id)) return;
                CardTypeModel = cardTypes.FirstOrDefault(c => c.ID == id);
                if (cb.Name == cbCardType.Name)
                {
                    // Deposit, limits and the amount fields are reset to zero first. On page 4
                    // they stay at zero, because that branch sets only the card-change fee.
                    txtDeposit.DoubleValue = 0;
                    txtLimitMoney.DoubleValue = 0;
                    txtLimitTime.IntValue = 0;
                    txtRechargeAmount.DoubleValue = 0;
                    txtRealAmount.DoubleValue = 0;
                    txtGivenAmount.DoubleValue = 0;
                    if (PageNum == 4)
                    {
                        // Every default uses ?. and ?? 0, so a card type missing from cardTypes
                        // gives zeros instead of throwing.
                        txtExCardFee.DoubleValue = Convert.ToDouble(CardTypeModel?.ExCardFee ?? 0.0M);//换卡费
                    }
                    else
                    {
                        txtDeposit.DoubleValue = Convert.ToDouble(CardTypeModel?.Deposit ?? 0.0M);
                        txtLimitMoney.DoubleValue = Convert.ToDouble(CardTypeModel?.LimitMoney ?? 0.0M);
                        txtLimitTime.IntValue = CardTypeModel?.LimitTime ?? 0;
                        txtReservedAmount.DoubleValue = Convert.ToDouble(CardTypeModel?.ReservedAmount ?? 0.0M);
                        // The expiry is 23:59:59 today plus PeriodDays. With PeriodDays 30 it is
                        // the end of the day thirty days from now, and with a null type it is the
                        // end of today.
                        datePeriod.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59").AddDays(CardTypeModel?.PeriodDays ?? 0);
                    }
                }
                else if (cb.Name == cbCardTypeModify.Name)
                {
                    // The modify combo fills its fields only on page 2. On other pages it still
                    // updates CardTypeModel.
                    if (PageNum == 2)
                    {
                        // When both combos hold the same selected value, the modify fields copy
                        // the member's current values rather than the type defaults, so keeping
                        // the card type keeps the existing settings.
                        if (cbCardType.SelectedValue == cbCardTypeModify.SelectedValue)
                        {
                            txtDepositModify.DoubleValue = txtDeposit.DoubleValue;
                            txtLimitMoneyModify.DoubleValue = txtLimitMoney.DoubleValue;
                            txtLimitTimeModify.IntValue = txtLimitTime.IntValue;
                            txtReservedAmountModify.DoubleValue = txtReservedAmount.DoubleValue;
                            datePeriodModify.Value = datePeriod.Value;
                        }
                        else
                        {
                            txtDepositModify.DoubleValue = Convert.ToDouble(CardTypeModel?.Deposit ?? 0.0M);
                            txtLimitMoneyModify.DoubleValue = Convert.ToDouble(CardTypeModel?.LimitMoney ?? 0.0M);
                            txtLimitTimeModify.IntValue = CardTypeModel?.LimitTime ?? 0;
                            txtReservedAmountModify.DoubleValue = Convert.ToDouble(CardTypeModel?.ReservedAmount ?? 0.0M);
                            // Uses the same end-of-day expiry rule as the main combo, based on the
                            // newly chosen type.
                            datePeriodModify.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59").AddDays(CardTypeModel?.PeriodDays ?? 0);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Makes each checkbox's amount box editable only while the box is checked. A refund box is
        /// filled with the full current amount when checked and set to zero when unchecked.
        /// </summary>
        private void Checked_ValueChanged(object sender, bool value)
        {
            UICheckBox cb = sender as UICheckBox;
            if (cb != null)
            {
                if (cb.Name == checkIsGiven.Name)
                {
                    // The gift amount is made editable or read-only, but its value is left
                    // unchanged.
                    txtGivenAmount.ReadOnly = !checkIsGiven.Checked;
                }
                else if (cb.Name == checkIsRefundDeposit.Name)
                {
                    txtRefundDeposit.ReadOnly = !checkIsRefundDeposit.Checked;
                    if (checkIsRefundDeposit.Checked)
                    {
                        txtRefundDeposit.DoubleValue = txtDeposit.DoubleValue;
                    }
                    else
                    {
                        txtRefundDeposit.DoubleValue = 0.0;
                    }
                    // The refund total adds only the deposit and balance refunds; subsidy and gift
                    // refunds are not included. For example, a deposit of 20 and a balance of 35.5
                    // give 55.5, and unchecking the deposit brings it back to 35.5.
                    txtAmountRefund.DoubleValue = txtRefundDeposit.DoubleValue + txtRefundBalance.DoubleValue;
                }
                else if (cb.Name == checkIsRefundBalance.Name)
                {
                    txtRefundBalance.ReadOnly = !checkIsRefundBalance.Checked;
                    if (checkIsRefundBalance.Checked)
                    {
                        txtRefundBalance.DoubleValue = txtBalance.DoubleValue;
                    }
                    else
                    {
                        txtRefundBalance.DoubleValue = 0.0;
                    }
                    // The total is recalculated only when one of these two checkboxes is toggled,
                    // not when a refund box is edited.
                    txtAmountRefund.DoubleValue = txtRefundDeposit.DoubleValue + txtRefundBalance.DoubleValue;
                }
                else if (cb.Name == checkIsRefundSubsidies.Name)
                {
                    txtRefundSubsidies.ReadOnly = !checkIsRefundSubsidies.Checked;
                    if (checkIsRefundSubsidies.Checked)
                    {
                        // The subsidy refund defaults to the whole subsidy balance and does not
                        // change the refund total.
                        txtRefundSubsidies.DoubleValue = txtSubsidies.DoubleValue;
                    }
                    else
                    {
                        txtRefundSubsidies.DoubleValue = 0.0;
                    }
                }
                else if (cb.Name == checkIsRefundGiven.Name)
                {
                    txtRefundGiven.ReadOnly = !checkIsRefundGiven.Checked;
                    if (checkIsRefundGiven.Checked)
                    {
                        // The gift refund is taken from the gift balance field.
                        txtRefundGiven.DoubleValue = txtGiftBalance.DoubleValue;
                    }
                    else
                    {
                        txtRefundGiven.DoubleValue = 0.0;
                    }
                }
            }
        }
        /// <summary>
        /// On page 1, changes the operation tab's captions, terminal-number visibility and wallet
        /// types to match the chosen operation type. On other pages it only re-enables the
        /// funds-source combo.
        /// </summary>
        private void CbOperatType_SelectedValueChanged(object sender, EventArgs e)
        {
            // The funds-source combo is enabled first, so only operation type 5, which disables it
            // again further down, leaves it locked.
            cbFundsSource.Enabled = true;
            if (PageNum == 1)
            {
                // A selection that cannot be read as a number falls back to 1, as passed to
                // ToIntEx.
                int operatType = Extend.ToIntEx(cbOperatType.SelectedValue, 1);
                if (operatType == 1)
                {
                    tp_Open.Text = "提现";
                    btnOpen.Text = "提现";
                    lbRechargeAmount.Text = "提现金额";
                    lbRealAmount.Text = "实提金额";
                    lbRechargeTimes.Text = "扣除次数";
                    checkIsGiven.Text = "扣除赠送";
                    // The terminal-number field is hidden for types 1 and 5 and for the default
                    // branch, and shown only for types 2, 3 and 4.
                    lbTerminalNo.Visible = txtTerminalNo.Visible = false;
                    txtGivenAmount.DoubleValue = 0;
                    // The gift amount's Tag is cleared along with its value, so both stay
                    // consistent when the operation changes.
                    txtGivenAmount.Tag = 0;
                    TradingWalletType = 0;
                    GiftWalletType = 2;
                }
                else if (operatType == 2)
                {
                    tp_Open.Text = "现金因错退还";
                    btnOpen.Text = "退还";
                    lbRechargeAmount.Text = "退还金额";
                    lbRealAmount.Text = "实退金额";
                    lbRechargeTimes.Text = "退还次数";
                    checkIsGiven.Text = "退还赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = true;
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;
                }
                else if (operatType == 3)
                {
                    tp_Open.Text = "补贴因错退还";
                    btnOpen.Text = "退还";
                    lbRechargeAmount.Text = "退还金额";
                    lbRealAmount.Text = "实退金额";
                    lbRechargeTimes.Text = "退还次数";
                    checkIsGiven.Text = "退还赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = true;
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;
                }
                else if (operatType == 4)
                {
                    tp_Open.Text = "次数因错退还";
                    btnOpen.Text = "退还";
                    lbRechargeAmount.Text = "退还金额";
                    lbRealAmount.Text = "实退金额";
                    lbRechargeTimes.Text = "退还次数";
                    checkIsGiven.Text = "退还赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = true;
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;
                }
                else if (operatType == 5)
                {
                    tp_Open.Text = "充正扣除";
                    btnOpen.Text = "充正";
                    lbRechargeAmount.Text = "充正金额";
                    lbRealAmount.Text = "实扣金额";
                    lbRechargeTimes.Text = "扣除次数";
                    checkIsGiven.Text = "扣除赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = false;
                    txtGivenAmount.DoubleValue = 0;
                    txtGivenAmount.Tag = 0;
                    TradingWalletType = 0;
                    GiftWalletType = 2;
                    // Type 5 forces the funds source to the dictionary entry for 10 and locks the
                    // combo so the user cannot change it.
                    cbFundsSource.SelectedValue = GetDataDictionaryID(10);
                    cbFundsSource.Enabled = false;
                }
                else
                {
                    // Any value other than 1–5 uses this branch. Unlike the other branches, it
                    // does not reset the gift amount or the wallet types.
                    tp_Open.Text = "充值";
                    btnOpen.Text = "充值";
                    lbRechargeAmount.Text = "充值金额";
                    lbRealAmount.Text = "实收金额";
                    lbRechargeTimes.Text = "充值次数";
                    checkIsGiven.Text = "充值赠送";
                    lbTerminalNo.Visible = txtTerminalNo.Visible = false;
                }
            }
        }

        /// <summary>
        /// Controls created by the designer. Several handlers tell them apart by comparing Name, so
        /// renaming a control without updating those comparisons will send its events to the wrong
        /// branch.
        /// </summary>
        private IContainer components = null;
        private UITabControl TabC_User;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label lbMemberNo;
        private UITextBox txtMemberNo;
        private Label label16;
        private UITextBox txtMemberName;
        private Label lbMemberName;
        private UIDatePicker datePeriod;
        private Label lbOrgID;
        private Label label2;
        private UIComboTreeView cbtOrgID;
        private UIComboBox cbSex;
        private Label lbSex;
        private UIGroupBox uiGroupBox1;
        private UITextBox txtIDNO;
        private Label lbIDNO;
        private UIComboBox cbIDType;
        private Label lbIDType;
        private Label lbPinCode;
        private UITextBox txtPinCode;
        private Label lbLimitMoney;
        private UITextBox txtLimitMoney;
        private Label lbMemberCardNo;
        private Label lbCardType;
        private UITextBox txtMemberCardNo;
        private Label label10;
        private UIComboBox cbCardType;
        private UITextBox txtPhone;
        private Label lbPhone;
        private UIComboBox cbPostID;
        private Label lbPostID;
        private Label lbLimitTime;
        private UITextBox txtLimitTime;
        private Label label14;
        private Label lbDeposit;
        private UITextBox txtDeposit;
        private Label lbReservedAmount;
        private UITextBox txtReservedAmount;
        private Label lbIntegral;
        private UITextBox txtIntegral;
        private Label lbTimes;
        private UITextBox txtTimes;
        private Label lbGiftBalance;
        private UITextBox txtGiftBalance;
        private Label lbSubsidies;
        private UITextBox txtSubsidies;
        private Label lbBalance;
        private UITextBox txtBalance;
        private Label lbPeriod;
        private Label lbEnglishNames;
        private UITextBox txtEnglishNames;
        private UIComboBox cbNativeplace;
        private Label lbNativeplace;
        private UIComboBox cbNation;
        private Label lbNation;
        private Label lbAddress;
        private UITextBox txtAddress;
        private Label lbBirthday;
        private UIDatePicker dateBirthday;
        private Label lbMemberState;
        private UITextBox txtMemberState;
        private Label lbRemarks;
        private UITextBox txtRemarks;
        private UIButton btnTakingPic;
        private UIButton btnSelectImage;
        private UITabControl TabC_Op;
        private TabPage tp_Open;
        private Label lbRechargeAmount;
        private TabPage tp_Modify;
        private TabPage tp_Logout;
        private TabPage tp_Changecard;
        private TabPage tp_LossOff;
        private Label lbFundsSource;
        private UIComboBox cbFundsSource;
        private Label lbWalletType;
        private UIComboBox cbWalletType;
        /// <summary>
        /// Its ReadOnly state follows checkIsGiven, and operation-type changes reset both its value
        /// and its Tag.
        /// </summary>
        private UITextBox txtGivenAmount;
        private Label lbRealAmount;
        private UITextBox txtRealAmount;
        private UIButton btn_200;
        private UITextBox txtRechargeAmount;
        private UIButton btn_100;
        private UIButton btn_50;
        private UIButton btn_20;
        private UIButton btn_10;
        private UICheckBox checkIsGiven;
        private UIButton btnOpen;
        private Label lbTerminalNo;
        private UITextBox txtTerminalNo;
        private Label lbRechargeTimes;
        private UITextBox txtRechargeTimes;
        private Label lbOperatType;
        private UIComboBox cbOperatType;
        private UICheckBox checkIsRefundDeposit;
        private UITextBox txtRefundDeposit;
        private UICheckBox checkIsRefundGiven;
        private UITextBox txtRefundGiven;
        private UICheckBox checkIsRefundSubsidies;
        private UITextBox txtRefundSubsidies;
        private UICheckBox checkIsRefundBalance;
        private UITextBox txtRefundBalance;
        private Label lbAmountRefund;
        /// <summary>
        /// Holds the sum of the deposit and balance refunds, set whenever either of their
        /// checkboxes is toggled.
        /// </summary>
        private UITextBox txtAmountRefund;
        private Label lbCardTypeModify;
        private Label lbCardTypeModify1;
        /// <summary>
        /// Its selection is compared with cbCardType's on page 2 to decide between the current
        /// values and the type defaults.
        /// </summary>
        private UIComboBox cbCardTypeModify;
        private UIButton btnLogout;
        private Label lbDepositModify;
        private UITextBox txtDepositModify;
        private Label lbLimitTimeModify;
        private UITextBox txtLimitTimeModify;
        private Label lbLimitMoneyModify;
        private UITextBox txtLimitMoneyModify;
        private UIButton btnModify;
        private Label lbPinCodeModify;
        private UITextBox txtPinCodeModify;
        private Label lbPeriodModify;
        private UIDatePicker datePeriodModify;
        private Label lbFundsSourceChangeCard;
        private UIComboBox cbFundsSourceChangeCard;
        private Label lbExCardFee;
        private UITextBox txtExCardFee;
        private Label label46;
        private Label lbChangeCardNo;
        private UITextBox txtChangeCardNo;
        private Label lbFundsSourceLogout;
        private UIComboBox cbFundsSourceLogout;
        private UIButton btnChangecard;
        private UIButton btnLossOff;
        private TabPage tp_Commitcard;
        private UIButton btnCommitcard;
        private Label lbFundsSourceCommitCard;
        private UIComboBox cbFundsSourceCommitCard;
        private Label lbRealAmountCommit;
        private UITextBox txtRealAmountCommit;
        private Label label53;
        private Label lbtxtMemberCardNoCommitCard;
        private UITextBox txtMemberCardNoCommitCard;
        private UICheckBox checkPrintReceipts;
        private Label label55;
        private PictureBox pbMemberPic;
        private Label lbMemberCardSN;
        /// <summary>
        /// Receives a copy of txtMemberCardNo's text while that box has focus.
        /// </summary>
        private UITextBox txtMemberCardSN;
        private Label lbFundsSourceModify;
        private UIComboBox cbFundsSourceModify;
        private Label lbReservedAmountModify;
        private UITextBox txtReservedAmountModify;
        private Label lbChangeCardSN;
        private UITextBox txtChangeCardSN;
        private Label lbMemberCardSNCommitCard;
        private UITextBox txtMemberCardSNCommitCard;
        private UIButton btnReadCard;
        private Label lbCardNo;
        /// <summary>
        /// Hidden, together with its label, from the constructor onward.
        /// </summary>
        private UITextBox txtCardNo;
        private Label lbAuthType;
        private UIComboBox cbAuthType;
        private UIButton BtnDelImage;
        private Label lbBusinessID;
        private UIComboTreeView cbBusinessID;
        private UIComboBox cbCanteen;
        private Label lbCanteen;
    }
}
