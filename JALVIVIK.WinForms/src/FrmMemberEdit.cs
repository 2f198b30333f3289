/*
 * A popup form for creating and maintaining a member and their card. It holds the member, card,
 * recharge and related models as fields, and its constructor attaches keyboard and change handlers
 * to the controls. PageNum decides what those handlers do. On pages 0, 4 and 8, pressing Enter on
 * a card number checks it against the card library; on other pages it loads a member instead. As
 * recharge and refund amounts are typed, the text handler recomputes derived totals and clamps
 * each refund to its limit, using control Tag values as the fallback to restore.
 */
namespace JALVIVIK.WinForms
{
    using JALVIVIK.Common;
    using JALVIVIK.Models;
    using JALVIVIK.WinUtils;
    using Sunny.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// The member the form is showing or editing; it is public so the caller can set it before
        /// showing the form or read it afterwards.
        /// </summary>
        public Member_Info MemberModel { get; set; }

        private CardType_Info CardTypeModel { get; set; }

        public bool IsHaveCard { get; set; } = true;

        /// <summary>
        /// Selects which operation the form serves, and the handlers below branch on it. Pages 0, 4
        /// and 8 treat an entered card number as a card-library card, and page 1 also allows lookup
        /// by member number or name. Pages 0 and 8 add the deposit to the real amount, and page 8
        /// also adds the amount held in txtTimes.TagString.
        /// </summary>
        public int PageNum { get; set; } = 0;

        /// <summary>钱包类型，0 交易钱包 2赠送钱包</summary>
        private int TradingWalletType = 0, GiftWalletType = 2;
        private IList<CardType_Info> cardTypes;
        private IList<RechargeGift_Info> giftList;
        private Image MemberImage = null;
        /// <summary>
        /// Starts as an empty list rather than null, so code can add to it or walk it without a
        /// null check.
        /// </summary>
        private List<Recharge_Info> listRechargeModel = new List<Recharge_Info>();
        private NetRecharge_Info netRechargeOrder = null;
        private CardBusiness_Info cardBusinessModel = null;
        private CardLibrary_Info cardLibraryModel = null;
        private SysParameters sysParameters = null;
        private IList<JALVIVIK.Models.Canteen_Info> canteenList;
        private IList<Member_Info> listMembers = null;
        private Deliveries_Info deliveriesModel = null;
        private DataTable dtTagTable;
        private string PrintFileTemplate = string.Empty;
        /// <summary>
        /// Designer container kept with the form so the components it holds can be disposed with
        /// it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Control fields that are filled in by InitializeComponent. The constructor calls it
        /// before touching any of them.
        /// </summary>
        private UITabControl TabC_User;
        private TabPage tp_BaseInfo;
        private TabPage tp_OtherInfo;
        private Label lbMemberNo;
        private UITextBox txtMemberNo;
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
        /// <summary>
        /// Operation tab set (open, modify, logout, change card, loss-off), kept apart from
        /// TabC_User, which holds the member data tabs.
        /// </summary>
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
        private UITextBox txtAmountRefund;
        private Label lbCardTypeModify;
        private Label lbCardTypeModify1;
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
        private UICheckBox checkPrintReceipts;
        private Label label55;
        private PictureBox pbMemberPic;
        private Label lbMemberCardSN;
        private UITextBox txtMemberCardSN;
        private Label lbFundsSourceModify;
        private UIComboBox cbFundsSourceModify;
        private Label lbReservedAmountModify;
        private UITextBox txtReservedAmountModify;
        private Label lbChangeCardSN;
        private UITextBox txtChangeCardSN;
        private UIButton btnReadCard;
        /// <summary>
        /// Card-number row; the constructor hides it together with its panel and label.
        /// </summary>
        private Label lbCardNo;
        private UITextBox txtCardNo;
        private Label lbAuthType;
        private UIComboBox cbAuthType;
        private UIButton BtnDelImage;
        private Label lbBusinessID;
        private UIComboTreeView cbBusinessID;
        private UIComboBox cbCanteen;
        private Label lbCanteen;
        private UIComboBox cbReservedFieldsSec;
        private Label lbReservedFieldsSec;
        private FlowLayoutPanel flpOtherInfo;
        private Panel pnlEnglishNames;
        private Panel pnlNation;
        private Panel pnlNativeplace;
        private Panel pnlAddress;
        private Panel pnlBirthday;
        private Panel pnlRemarks;
        private Panel pnlCardNo;
        private Panel pnlBusinessID;
        private Panel pnlCanteen;
        private Panel pnlReservedFieldsSec;
        private FlowLayoutPanel flpBaseInfo;
        private Panel pnlMemberNo;
        private Panel pnlOrgID;
        private Panel pnlMemberName;
        private Panel pnlSex;
        private Panel pnlIDType;
        private Panel pnlIDNO;
        private Panel panel1;
        private Panel pnlPostID;
        private Panel pnlPhone;
        private Panel pnlPinCode;
        private Panel pnlCardType;
        private Panel pnlLimitMoney;
        private Panel pnlLimitTime;
        private Panel pnlDeposit;
        private Panel pnlReservedAmount;
        private Panel pnlPeriod;
        private Panel pnlBalance;
        private Panel pnlSubsidies;
        private Panel pnlGiftBalance;
        private Panel pnlTimes;
        private Panel pnlIntegral;
        private Panel pnlMemberState;
        private Panel pnlReservedFieldsFri;
        private UIComboBox cbReservedFieldsFri;
        private Label lbReservedFieldsFri;
        private Panel pnlReservedFieldsThri;
        private UIComboBox cbReservedFieldsThri;
        private Label lbReservedFieldsThri;
        private Panel pnlSerialNo;
        private UITextBox txtSerialNo;
        private Label lbSerialNo;
        private UICheckBox checkIsRefundDepositSub;
        private UITextBox txtRefundDepositSub;
        private TabPage tp_ThirdPartyInfo;
        private FlowLayoutPanel flpThirdPartyInfo;
        private Panel pnlDeliveriesName;
        private UITextBox txtDeliveriesName;
        private Label lbDeliveriesName;
        private Panel pnlDeliveriesIDNO;
        private UITextBox txtDeliveriesIDNO;
        private Label lbDeliveriesIDNO;
        private Panel pnlDeliveriesAddr;
        private UITextBox txtDeliveriesAddr;
        private Label lbDeliveriesAddr;
        private Panel pnlDeliveriesPhone;
        private UITextBox txtDeliveriesPhone;
        private Label lbDeliveriesPhone;
        private Panel pnlFamilyRelations;
        private UITextBox txtFamilyRelations;
        private Label lbFamilyRelations;
        private Panel pnlDeliveriesBtn;
        private UIButton btnCVR;
        private UIButton btnSaveDeliveries;
        private Panel pnlGoodsInfoList;
        private ListView lvList;
        private Panel pnlGoodsInfo;
        private UITextBox txtGoodsOther;
        private Label lbGoodsOther;
        private UITextBox txtGoodsQuantity;
        private Label lbGoodsQuantity;
        private UITextBox txtGoodsColor;
        private Label lbGoodsColor;
        private UITextBox txtGoodsName;
        private Label lbGoodsName;
        private UIButton btnGoodsDel;
        private UIButton btnGoodsAdd;
        private Panel pnlReservedFieldsFri1;
        private UITextBox txtReservedFieldsFri;
        private Label lbReservedFieldsFri1;
        private Panel pnlReservedFieldsSec1;
        private UITextBox txtReservedFieldsSec;
        private Label lbReservedFieldsSec1;
        private Panel pnlReservedFieldsThri1;
        private UITextBox txtReservedFieldsThri;
        private Label lbReservedFieldsThri1;
        private UICheckBox CheckBoxSaveAndPrintReceipts;
        private Panel pnlDeliveryMethod;
        private UIComboBox cbDeliveryMethod;
        private Label lbDeliveryMethod;
        private UICheckBox CheckNumberingRules;
        private Panel pnlJSH;
        private UITextBox txtJSH;
        private Label lbJSH;
        private Panel pnlDAH;
        private UITextBox txtDAH;
        private Label lbDAH;

        public FrmMemberEdit()
        {
            // Must run first, because every later line in the constructor uses controls it
            // creates. Wiring events before it would dereference null fields.
            this.InitializeComponent();
            // Both date pickers start with empty text instead of a default date, so an unset
            // period or birthday stays visibly blank.
            this.datePeriod.Text = "";
            this.dateBirthday.Text = "";
            // With KeyPreview on, the form's KeyDown handler sees keystrokes before the focused
            // control does, so its shortcuts work wherever the focus is.
            this.KeyPreview = true;
            this.KeyDown += this.FrmMemberEdit_KeyDown;
            // All five preset-amount buttons share one click handler, which must tell them apart
            // by its sender.
            this.btn_10.Click += Btn_SelectYuan_Click;
            this.btn_20.Click += Btn_SelectYuan_Click;
            this.btn_50.Click += Btn_SelectYuan_Click;
            this.btn_100.Click += Btn_SelectYuan_Click;
            this.btn_200.Click += Btn_SelectYuan_Click;
            this.cbWalletType.SelectedValueChanged += this.CbWalletType_SelectedValueChanged;
            this.cbOperatType.SelectedValueChanged += this.CbOperatType_SelectedValueChanged;
            // The open-page and modify-page card type combos share one handler, so picking a card
            // type reacts the same way on both pages.
            this.cbCardType.SelectedValueChanged += this.CbCardType_SelectedValueChanged;
            this.cbCardTypeModify.SelectedValueChanged += this.CbCardType_SelectedValueChanged;
            // Every check box, including the numbering-rule one, shares Checked_ValueChanged,
            // which has to branch on its sender.
            this.checkIsGiven.ValueChanged += this.Checked_ValueChanged;
            this.checkIsRefundDeposit.ValueChanged += this.Checked_ValueChanged;
            this.checkIsRefundBalance.ValueChanged += this.Checked_ValueChanged;
            this.checkIsRefundSubsidies.ValueChanged += this.Checked_ValueChanged;
            this.checkIsRefundGiven.ValueChanged += this.Checked_ValueChanged;
            this.checkIsRefundDepositSub.ValueChanged += this.Checked_ValueChanged;
            this.CheckNumberingRules.ValueChanged += this.Checked_ValueChanged;
            // These boxes all feed Txt_TextChanged, which tells them apart only by Name. Each box
            // therefore needs a distinct Name, or a change would run the wrong branch.
            this.txtRefundDeposit.TextChanged += this.Txt_TextChanged;
            this.txtRefundBalance.TextChanged += this.Txt_TextChanged;
            this.txtRefundSubsidies.TextChanged += this.Txt_TextChanged;
            this.txtRefundGiven.TextChanged += this.Txt_TextChanged;
            this.txtRefundDepositSub.TextChanged += this.Txt_TextChanged;
            this.txtRechargeAmount.TextChanged += this.Txt_TextChanged;
            // Enter in the card number, member number or member name box starts a lookup, handled
            // in Txt_KeyDown.
            this.txtMemberCardNo.KeyDown += this.Txt_KeyDown;
            this.txtMemberNo.KeyDown += this.Txt_KeyDown;
            this.txtMemberName.KeyDown += this.Txt_KeyDown;
            // Chained assignment hides the card-number panel, label and text box in one statement.
            this.pnlCardNo.Visible = this.lbCardNo.Visible = this.txtCardNo.Visible = false;
            // Added for the two card-number boxes so their typed text can be mirrored into the
            // matching serial-number boxes.
            this.txtMemberCardNo.TextChanged += Txt_TextChanged;
            this.txtChangeCardNo.TextChanged += Txt_TextChanged;
        }

        /// <summary>
        /// Runs lookups only on Enter; other keys pass through untouched. Which lookup runs depends
        /// on which box raised the event, whether it holds text, and the current PageNum.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender is one of the three boxes wired in the constructor, so the cast gives
                // the box whose Name is compared below.
                UITextBox txt = sender as UITextBox;
                // An empty card number does nothing, so pressing Enter in a blank box never starts
                // a search.
                if (txt.Name == this.txtMemberCardNo.Name && !string.IsNullOrEmpty(this.txtMemberCardNo.Text))
                {
                    // Pages 0, 4 and 8 deal with cards not yet tied to a member, so the number is
                    // checked against the card library rather than the member records.
                    if (this.PageNum == 0 || this.PageNum == 4 || this.PageNum == 8)
                    {
                        // Input longer than six characters is taken as a card serial number and
                        // left-padded with zeros to ten, e.g. "1234567" becomes "0001234567".
                        // Shorter input is a custom card number turned into an integer, so
                        // "000123" is searched as "123", and text that does not parse falls back
                        // to 0.
                        if (this.txtMemberCardNo.Text.Length > 6)
                            this.CheckCardLibrary("CardSN", this.txtMemberCardNo.Text.PadLeft(10, '0'));
                        else
                            this.CheckCardLibrary("CustomCardNo", (this.txtMemberCardNo.Text.ToIntEx(0)).ToString());
                    }
                    else
                    {
                        // Member lookups use the same length rule, but a short number is
                        // left-padded to six digits, e.g. "123" becomes "000123". This differs
                        // from the library branch, which strips leading zeros instead.
                        if (this.txtMemberCardNo.Text.Length > 6)
                            this.GetMemberInfo("MemberCardSN", this.txtMemberCardNo.Text.PadLeft(10, '0'));
                        else
                            this.GetMemberInfo("MemberCardNo", this.txtMemberCardNo.Text.PadLeft(6, '0'));
                    }
                }
                else if (txt.Name == this.txtMemberNo.Name && !string.IsNullOrEmpty(this.txtMemberNo.Text))
                {
                    // Lookup by member number happens only on page 1; on any other page, Enter in
                    // this box does nothing.
                    if (this.PageNum == 1)
                    {
                        // The number is trimmed so stray spaces around it do not stop a match.
                        this.GetMemberInfo("MemberNo", this.txtMemberNo.Text.Trim());
                    }
                }
                else if (txt.Name == this.txtMemberName.Name && !string.IsNullOrEmpty(this.txtMemberName.Text))
                {
                    if (this.PageNum == 1)
                    {
                        // Name lookup follows the same page-1-only rule, also with trimmed text.
                        this.GetMemberInfo("MemberName", this.txtMemberName.Text.Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on the sender's Name. The recharge box recomputes the real and gift amounts,
        /// and the refund boxes clamp to their limits and rebuild the total refund. The card-number
        /// boxes copy their text into the serial-number boxes.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            if (sender is UITextBox txt)
            {
                if (txt.Name == this.txtRechargeAmount.Name)
                {
                    // Recharge text that does not parse counts as 0, so clearing the box drives
                    // the real amount down instead of failing.
                    double TotalRealAmount = this.txtRechargeAmount.Text.ToDoubleEx(0);
                    // On pages 0 and 8 the deposit is added to the recharge, and page 8 also adds
                    // the amount in txtTimes.TagString. For a recharge of 100 and a deposit of 20,
                    // page 0 gives 120, and page 8 with TagString "30" gives 150.
                    if (this.PageNum == 0 || this.PageNum == 8)
                    {
                        TotalRealAmount += this.txtDeposit.DoubleValue;
                        if (this.PageNum == 8)
                        {
                            TotalRealAmount += txtTimes.TagString.ToDoubleEx(0);
                        }
                    }
                    // The Tag keeps the full computed total even when the visible real amount is
                    // forced to 0 below, so the figure is not lost.
                    txtRealAmount.Tag = TotalRealAmount;
                    // Wallet value 2 matches GiftWalletType, and for it the shown real amount is
                    // 0. For example, a 100 recharge into the gift wallet displays 0 while the Tag
                    // still holds 100, plus any deposit.
                    if (this.cbWalletType.SelectedValue.ToIntEx(0) == 2)
                    {
                        txtRealAmount.DoubleValue = 0;
                    }
                    else
                    {
                        txtRealAmount.DoubleValue = TotalRealAmount;
                    }
                    // The gift amount is recomputed from the recharge alone, without the deposit
                    // or page-8 extra added above.
                    this.GetGiveAmount(this.txtRechargeAmount.Text.ToDecimalEx(0));
                }
                else if (txt.Name == this.txtRefundDeposit.Name)
                {
                    // The refunded deposit may not exceed the member's deposit. Going over shows a
                    // one-second warning and restores the box to the number in its Tag, with 0
                    // when the Tag does not parse.
                    if (txtRefundDeposit.DoubleValue > txtDeposit.DoubleValue)
                    {
                        this.ShowWarningTip(this, $"退还押金不能大于{txtDeposit.DoubleValue:0.00}元", 1000);
                        this.txtRefundDeposit.DoubleValue = this.txtRefundDeposit.Tag.ToDoubleEx(0);
                    }
                    // The total refund is the deposit plus balance refunds, plus the extra deposit
                    // refund only while that box is visible. Subsidy and gift refunds are never
                    // added. For deposit 20, balance 50 and extra 10 the total is 80, or 70 when
                    // the extra box is hidden.
                    if (this.txtRefundDepositSub.Visible)
                        this.txtAmountRefund.DoubleValue = this.txtRefundDeposit.DoubleValue + this.txtRefundBalance.DoubleValue + this.txtRefundDepositSub.DoubleValue;
                    else
                        this.txtAmountRefund.DoubleValue = this.txtRefundDeposit.DoubleValue + this.txtRefundBalance.DoubleValue;
                }
                else if (txt.Name == this.txtRefundBalance.Name)
                {
                    // Same clamp-and-restore rule as the deposit, capped by the displayed balance,
                    // after which the total refund is rebuilt the same way.
                    if (txtRefundBalance.DoubleValue > txtBalance.DoubleValue)
                    {
                        this.ShowWarningTip(this, $"退还余额不能大于{txtBalance.DoubleValue:0.00}元", 1000);
                        this.txtRefundBalance.DoubleValue = this.txtRefundBalance.Tag.ToDoubleEx(0);
                    }
                    if (this.txtRefundDepositSub.Visible)
                        this.txtAmountRefund.DoubleValue = this.txtRefundDeposit.DoubleValue + this.txtRefundBalance.DoubleValue + this.txtRefundDepositSub.DoubleValue;
                    else
                        this.txtAmountRefund.DoubleValue = this.txtRefundDeposit.DoubleValue + this.txtRefundBalance.DoubleValue;
                }
                else if (txt.Name == this.txtRefundSubsidies.Name)
                {
                    // Subsidy refunds are clamped against the subsidy balance but are not part of
                    // txtAmountRefund, so no total is recomputed here.
                    if (txtRefundSubsidies.DoubleValue > txtSubsidies.DoubleValue)
                    {
                        this.ShowWarningTip(this, $"退还补贴不能大于{txtSubsidies.DoubleValue:0.00}元", 1000);
                        this.txtRefundSubsidies.DoubleValue = this.txtRefundSubsidies.Tag.ToDoubleEx(0);
                    }
                }
                else if (txt.Name == this.txtRefundGiven.Name)
                {
                    // Gift refunds are clamped against the gift balance and, like subsidies, are
                    // left out of the total refund.
                    if (txtRefundGiven.DoubleValue > txtGiftBalance.DoubleValue)
                    {
                        this.ShowWarningTip(this, $"退还赠送不能大于{txtGiftBalance.DoubleValue:0.00}元", 1000);
                        this.txtRefundGiven.DoubleValue = this.txtRefundGiven.Tag.ToDoubleEx(0);
                    }
                }
                else if (txt.Name == this.txtRefundDepositSub.Name)
                {
                    // Used only while the extra deposit box is visible; when hidden, its changes
                    // are ignored.
                    if (this.txtRefundDepositSub.Visible)
                    {
                        // Here the cap is the box's own Tag rather than another field, and going
                        // over restores exactly that cap. With a Tag of 15, typing 20 warns and
                        // sets the box to 15.
                        if (txtRefundDepositSub.DoubleValue > this.txtRefundDepositSub.Tag.ToDoubleEx(0))
                        {
                            this.ShowWarningTip(this, $"退还押金不能大于{this.txtRefundDepositSub.Tag.ToDoubleEx(0):0.00}元", 1000);
                            this.txtRefundDepositSub.DoubleValue = this.txtRefundDepositSub.Tag.ToDoubleEx(0);
                        }
                        this.txtAmountRefund.DoubleValue = this.txtRefundDeposit.DoubleValue + this.txtRefundBalance.DoubleValue + this.txtRefundDepositSub.DoubleValue;
                    }
                }
                else if (txt.Name == this.txtMemberCardNo.Name)
                {
                    // Mirroring only while the box has focus means only the user's typing is
                    // copied. Text set by code while the box is unfocused leaves the serial-number
                    // box as it is.
                    if (this.txtMemberCardNo.Focused)
                        this.txtMemberCardSN.Text = this.txtMemberCardNo.Text;
                }
                else if (txt.Name == this.txtChangeCardNo.Name)
                {
                    // Same focus rule for the change-card box: typed text is copied into
                    // txtChangeCardSN, but text set by code is not.
                    if (this.txtChangeCardNo.Focused)
                        this.txtChangeCardSN.Text = this.txtChangeCardNo.Text;
                }
            }
        }
    }
}
