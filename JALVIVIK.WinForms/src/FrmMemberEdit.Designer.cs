using System;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.Common;
using Sunny.UI;
using JALVIVIK.Exporting;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 充值操作窗口
    /// </summary>
    public partial class FrmMemberEdit : FrmPopup
    {
        /// <summary>
        /// 组件设计器生成的代码
        /// </summary>

        private void InitializeComponent()
        {
            TabC_Op = new Sunny.UI.UITabControl();
            tp_Open = new System.Windows.Forms.TabPage();
            lbAuthType = new System.Windows.Forms.Label();
            cbAuthType = new Sunny.UI.UIComboBox();
            lbTerminalNo = new System.Windows.Forms.Label();
            txtTerminalNo = new Sunny.UI.UITextBox();
            lbRechargeTimes = new System.Windows.Forms.Label();
            txtRechargeTimes = new Sunny.UI.UITextBox();
            pnlDeliveriesBtn = new System.Windows.Forms.Panel();
            CheckBoxSaveAndPrintReceipts = new Sunny.UI.UICheckBox();
            btnSaveDeliveries = new Sunny.UI.UIButton();
            lbOperatType = new System.Windows.Forms.Label();
            cbOperatType = new Sunny.UI.UIComboBox();
            btnOpen = new Sunny.UI.UIButton();
            checkIsGiven = new Sunny.UI.UICheckBox();
            lbFundsSource = new System.Windows.Forms.Label();
            cbFundsSource = new Sunny.UI.UIComboBox();
            lbWalletType = new System.Windows.Forms.Label();
            cbWalletType = new Sunny.UI.UIComboBox();
            txtGivenAmount = new Sunny.UI.UITextBox();
            lbRealAmount = new System.Windows.Forms.Label();
            txtRealAmount = new Sunny.UI.UITextBox();
            btn_200 = new Sunny.UI.UIButton();
            txtRechargeAmount = new Sunny.UI.UITextBox();
            btn_100 = new Sunny.UI.UIButton();
            btn_50 = new Sunny.UI.UIButton();
            btn_20 = new Sunny.UI.UIButton();
            btn_10 = new Sunny.UI.UIButton();
            lbRechargeAmount = new System.Windows.Forms.Label();
            tp_Modify = new System.Windows.Forms.TabPage();
            lbReservedAmountModify = new System.Windows.Forms.Label();
            txtReservedAmountModify = new Sunny.UI.UITextBox();
            lbFundsSourceModify = new System.Windows.Forms.Label();
            cbFundsSourceModify = new Sunny.UI.UIComboBox();
            btnModify = new Sunny.UI.UIButton();
            lbPinCodeModify = new System.Windows.Forms.Label();
            txtPinCodeModify = new Sunny.UI.UITextBox();
            lbPeriodModify = new System.Windows.Forms.Label();
            datePeriodModify = new Sunny.UI.UIDatePicker();
            lbDepositModify = new System.Windows.Forms.Label();
            txtDepositModify = new Sunny.UI.UITextBox();
            lbLimitTimeModify = new System.Windows.Forms.Label();
            txtLimitTimeModify = new Sunny.UI.UITextBox();
            lbLimitMoneyModify = new System.Windows.Forms.Label();
            txtLimitMoneyModify = new Sunny.UI.UITextBox();
            lbCardTypeModify = new System.Windows.Forms.Label();
            lbCardTypeModify1 = new System.Windows.Forms.Label();
            cbCardTypeModify = new Sunny.UI.UIComboBox();
            tp_Logout = new System.Windows.Forms.TabPage();
            checkIsRefundDepositSub = new Sunny.UI.UICheckBox();
            txtRefundDepositSub = new Sunny.UI.UITextBox();
            lbFundsSourceLogout = new System.Windows.Forms.Label();
            cbFundsSourceLogout = new Sunny.UI.UIComboBox();
            btnLogout = new Sunny.UI.UIButton();
            lbAmountRefund = new System.Windows.Forms.Label();
            txtAmountRefund = new Sunny.UI.UITextBox();
            checkIsRefundGiven = new Sunny.UI.UICheckBox();
            txtRefundGiven = new Sunny.UI.UITextBox();
            checkIsRefundSubsidies = new Sunny.UI.UICheckBox();
            txtRefundSubsidies = new Sunny.UI.UITextBox();
            checkIsRefundBalance = new Sunny.UI.UICheckBox();
            txtRefundBalance = new Sunny.UI.UITextBox();
            checkIsRefundDeposit = new Sunny.UI.UICheckBox();
            txtRefundDeposit = new Sunny.UI.UITextBox();
            tp_Changecard = new System.Windows.Forms.TabPage();
            lbChangeCardSN = new System.Windows.Forms.Label();
            txtChangeCardSN = new Sunny.UI.UITextBox();
            btnChangecard = new Sunny.UI.UIButton();
            lbFundsSourceChangeCard = new System.Windows.Forms.Label();
            cbFundsSourceChangeCard = new Sunny.UI.UIComboBox();
            lbExCardFee = new System.Windows.Forms.Label();
            txtExCardFee = new Sunny.UI.UITextBox();
            label46 = new System.Windows.Forms.Label();
            lbChangeCardNo = new System.Windows.Forms.Label();
            txtChangeCardNo = new Sunny.UI.UITextBox();
            tp_LossOff = new System.Windows.Forms.TabPage();
            btnLossOff = new Sunny.UI.UIButton();
            TabC_User = new Sunny.UI.UITabControl();
            tp_BaseInfo = new System.Windows.Forms.TabPage();
            flpBaseInfo = new System.Windows.Forms.FlowLayoutPanel();
            pnlMemberNo = new System.Windows.Forms.Panel();
            CheckNumberingRules = new Sunny.UI.UICheckBox();
            txtMemberNo = new Sunny.UI.UITextBox();
            lbMemberNo = new System.Windows.Forms.Label();
            pnlOrgID = new System.Windows.Forms.Panel();
            cbtOrgID = new Sunny.UI.UIComboTreeView();
            label2 = new System.Windows.Forms.Label();
            lbOrgID = new System.Windows.Forms.Label();
            pnlMemberName = new System.Windows.Forms.Panel();
            txtMemberName = new Sunny.UI.UITextBox();
            lbMemberName = new System.Windows.Forms.Label();
            pnlSex = new System.Windows.Forms.Panel();
            cbSex = new Sunny.UI.UIComboBox();
            lbSex = new System.Windows.Forms.Label();
            pnlIDType = new System.Windows.Forms.Panel();
            cbIDType = new Sunny.UI.UIComboBox();
            lbIDType = new System.Windows.Forms.Label();
            pnlIDNO = new System.Windows.Forms.Panel();
            txtIDNO = new Sunny.UI.UITextBox();
            lbIDNO = new System.Windows.Forms.Label();
            pnlPostID = new System.Windows.Forms.Panel();
            cbPostID = new Sunny.UI.UIComboBox();
            lbPostID = new System.Windows.Forms.Label();
            pnlPhone = new System.Windows.Forms.Panel();
            txtPhone = new Sunny.UI.UITextBox();
            lbPhone = new System.Windows.Forms.Label();
            pnlPinCode = new System.Windows.Forms.Panel();
            txtPinCode = new Sunny.UI.UITextBox();
            lbPinCode = new System.Windows.Forms.Label();
            pnlCardType = new System.Windows.Forms.Panel();
            cbCardType = new Sunny.UI.UIComboBox();
            label10 = new System.Windows.Forms.Label();
            lbCardType = new System.Windows.Forms.Label();
            pnlLimitMoney = new System.Windows.Forms.Panel();
            txtLimitMoney = new Sunny.UI.UITextBox();
            lbLimitMoney = new System.Windows.Forms.Label();
            pnlLimitTime = new System.Windows.Forms.Panel();
            txtLimitTime = new Sunny.UI.UITextBox();
            lbLimitTime = new System.Windows.Forms.Label();
            pnlDeposit = new System.Windows.Forms.Panel();
            txtDeposit = new Sunny.UI.UITextBox();
            lbDeposit = new System.Windows.Forms.Label();
            pnlReservedAmount = new System.Windows.Forms.Panel();
            txtReservedAmount = new Sunny.UI.UITextBox();
            lbReservedAmount = new System.Windows.Forms.Label();
            pnlPeriod = new System.Windows.Forms.Panel();
            datePeriod = new Sunny.UI.UIDatePicker();
            lbPeriod = new System.Windows.Forms.Label();
            pnlBalance = new System.Windows.Forms.Panel();
            txtBalance = new Sunny.UI.UITextBox();
            lbBalance = new System.Windows.Forms.Label();
            pnlSubsidies = new System.Windows.Forms.Panel();
            txtSubsidies = new Sunny.UI.UITextBox();
            lbSubsidies = new System.Windows.Forms.Label();
            pnlGiftBalance = new System.Windows.Forms.Panel();
            txtGiftBalance = new Sunny.UI.UITextBox();
            lbGiftBalance = new System.Windows.Forms.Label();
            pnlTimes = new System.Windows.Forms.Panel();
            txtTimes = new Sunny.UI.UITextBox();
            lbTimes = new System.Windows.Forms.Label();
            pnlIntegral = new System.Windows.Forms.Panel();
            txtIntegral = new Sunny.UI.UITextBox();
            lbIntegral = new System.Windows.Forms.Label();
            pnlMemberState = new System.Windows.Forms.Panel();
            txtMemberState = new Sunny.UI.UITextBox();
            lbMemberState = new System.Windows.Forms.Label();
            BtnDelImage = new Sunny.UI.UIButton();
            btnReadCard = new Sunny.UI.UIButton();
            lbMemberCardSN = new System.Windows.Forms.Label();
            txtMemberCardSN = new Sunny.UI.UITextBox();
            label55 = new System.Windows.Forms.Label();
            checkPrintReceipts = new Sunny.UI.UICheckBox();
            btnTakingPic = new Sunny.UI.UIButton();
            btnSelectImage = new Sunny.UI.UIButton();
            label14 = new System.Windows.Forms.Label();
            lbMemberCardNo = new System.Windows.Forms.Label();
            txtMemberCardNo = new Sunny.UI.UITextBox();
            uiGroupBox1 = new Sunny.UI.UIGroupBox();
            pbMemberPic = new System.Windows.Forms.PictureBox();
            tp_OtherInfo = new System.Windows.Forms.TabPage();
            flpOtherInfo = new System.Windows.Forms.FlowLayoutPanel();
            pnlEnglishNames = new System.Windows.Forms.Panel();
            txtEnglishNames = new Sunny.UI.UITextBox();
            lbEnglishNames = new System.Windows.Forms.Label();
            pnlNation = new System.Windows.Forms.Panel();
            cbNation = new Sunny.UI.UIComboBox();
            lbNation = new System.Windows.Forms.Label();
            pnlNativeplace = new System.Windows.Forms.Panel();
            cbNativeplace = new Sunny.UI.UIComboBox();
            lbNativeplace = new System.Windows.Forms.Label();
            pnlAddress = new System.Windows.Forms.Panel();
            txtAddress = new Sunny.UI.UITextBox();
            lbAddress = new System.Windows.Forms.Label();
            pnlBirthday = new System.Windows.Forms.Panel();
            dateBirthday = new Sunny.UI.UIDatePicker();
            lbBirthday = new System.Windows.Forms.Label();
            pnlCardNo = new System.Windows.Forms.Panel();
            txtCardNo = new Sunny.UI.UITextBox();
            lbCardNo = new System.Windows.Forms.Label();
            pnlBusinessID = new System.Windows.Forms.Panel();
            cbBusinessID = new Sunny.UI.UIComboTreeView();
            lbBusinessID = new System.Windows.Forms.Label();
            pnlCanteen = new System.Windows.Forms.Panel();
            cbCanteen = new Sunny.UI.UIComboBox();
            lbCanteen = new System.Windows.Forms.Label();
            pnlRemarks = new System.Windows.Forms.Panel();
            txtRemarks = new Sunny.UI.UITextBox();
            lbRemarks = new System.Windows.Forms.Label();
            pnlSerialNo = new System.Windows.Forms.Panel();
            txtSerialNo = new Sunny.UI.UITextBox();
            lbSerialNo = new System.Windows.Forms.Label();
            pnlReservedFieldsFri = new System.Windows.Forms.Panel();
            cbReservedFieldsFri = new Sunny.UI.UIComboBox();
            lbReservedFieldsFri = new System.Windows.Forms.Label();
            pnlReservedFieldsSec = new System.Windows.Forms.Panel();
            cbReservedFieldsSec = new Sunny.UI.UIComboBox();
            lbReservedFieldsSec = new System.Windows.Forms.Label();
            pnlReservedFieldsThri = new System.Windows.Forms.Panel();
            cbReservedFieldsThri = new Sunny.UI.UIComboBox();
            lbReservedFieldsThri = new System.Windows.Forms.Label();
            pnlReservedFieldsFri1 = new System.Windows.Forms.Panel();
            txtReservedFieldsFri = new Sunny.UI.UITextBox();
            lbReservedFieldsFri1 = new System.Windows.Forms.Label();
            pnlReservedFieldsSec1 = new System.Windows.Forms.Panel();
            txtReservedFieldsSec = new Sunny.UI.UITextBox();
            lbReservedFieldsSec1 = new System.Windows.Forms.Label();
            pnlReservedFieldsThri1 = new System.Windows.Forms.Panel();
            txtReservedFieldsThri = new Sunny.UI.UITextBox();
            lbReservedFieldsThri1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            tp_ThirdPartyInfo = new System.Windows.Forms.TabPage();
            flpThirdPartyInfo = new System.Windows.Forms.FlowLayoutPanel();
            pnlDeliveriesName = new System.Windows.Forms.Panel();
            txtDeliveriesName = new Sunny.UI.UITextBox();
            lbDeliveriesName = new System.Windows.Forms.Label();
            pnlDeliveriesIDNO = new System.Windows.Forms.Panel();
            txtDeliveriesIDNO = new Sunny.UI.UITextBox();
            lbDeliveriesIDNO = new System.Windows.Forms.Label();
            btnCVR = new Sunny.UI.UIButton();
            pnlDeliveriesAddr = new System.Windows.Forms.Panel();
            txtDeliveriesAddr = new Sunny.UI.UITextBox();
            lbDeliveriesAddr = new System.Windows.Forms.Label();
            pnlDeliveriesPhone = new System.Windows.Forms.Panel();
            txtDeliveriesPhone = new Sunny.UI.UITextBox();
            lbDeliveriesPhone = new System.Windows.Forms.Label();
            pnlDeliveryMethod = new System.Windows.Forms.Panel();
            cbDeliveryMethod = new Sunny.UI.UIComboBox();
            lbDeliveryMethod = new System.Windows.Forms.Label();
            pnlFamilyRelations = new System.Windows.Forms.Panel();
            txtFamilyRelations = new Sunny.UI.UITextBox();
            lbFamilyRelations = new System.Windows.Forms.Label();
            pnlJSH = new System.Windows.Forms.Panel();
            txtJSH = new Sunny.UI.UITextBox();
            lbJSH = new System.Windows.Forms.Label();
            pnlDAH = new System.Windows.Forms.Panel();
            txtDAH = new Sunny.UI.UITextBox();
            lbDAH = new System.Windows.Forms.Label();
            pnlGoodsInfo = new System.Windows.Forms.Panel();
            btnGoodsDel = new Sunny.UI.UIButton();
            btnGoodsAdd = new Sunny.UI.UIButton();
            txtGoodsOther = new Sunny.UI.UITextBox();
            lbGoodsOther = new System.Windows.Forms.Label();
            txtGoodsQuantity = new Sunny.UI.UITextBox();
            lbGoodsQuantity = new System.Windows.Forms.Label();
            txtGoodsColor = new Sunny.UI.UITextBox();
            lbGoodsColor = new System.Windows.Forms.Label();
            txtGoodsName = new Sunny.UI.UITextBox();
            lbGoodsName = new System.Windows.Forms.Label();
            pnlGoodsInfoList = new System.Windows.Forms.Panel();
            lvList = new System.Windows.Forms.ListView();
            TabC_Op.SuspendLayout();
            tp_Open.SuspendLayout();
            pnlDeliveriesBtn.SuspendLayout();
            tp_Modify.SuspendLayout();
            tp_Logout.SuspendLayout();
            tp_Changecard.SuspendLayout();
            tp_LossOff.SuspendLayout();
            TabC_User.SuspendLayout();
            tp_BaseInfo.SuspendLayout();
            flpBaseInfo.SuspendLayout();
            pnlMemberNo.SuspendLayout();
            pnlOrgID.SuspendLayout();
            pnlMemberName.SuspendLayout();
            pnlSex.SuspendLayout();
            pnlIDType.SuspendLayout();
            pnlIDNO.SuspendLayout();
            pnlPostID.SuspendLayout();
            pnlPhone.SuspendLayout();
            pnlPinCode.SuspendLayout();
            pnlCardType.SuspendLayout();
            pnlLimitMoney.SuspendLayout();
            pnlLimitTime.SuspendLayout();
            pnlDeposit.SuspendLayout();
            pnlReservedAmount.SuspendLayout();
            pnlPeriod.SuspendLayout();
            pnlBalance.SuspendLayout();
            pnlSubsidies.SuspendLayout();
            pnlGiftBalance.SuspendLayout();
            pnlTimes.SuspendLayout();
            pnlIntegral.SuspendLayout();
            pnlMemberState.SuspendLayout();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbMemberPic).BeginInit();
            tp_OtherInfo.SuspendLayout();
            flpOtherInfo.SuspendLayout();
            pnlEnglishNames.SuspendLayout();
            pnlNation.SuspendLayout();
            pnlNativeplace.SuspendLayout();
            pnlAddress.SuspendLayout();
            pnlBirthday.SuspendLayout();
            pnlCardNo.SuspendLayout();
            pnlBusinessID.SuspendLayout();
            pnlCanteen.SuspendLayout();
            pnlRemarks.SuspendLayout();
            pnlSerialNo.SuspendLayout();
            pnlReservedFieldsFri.SuspendLayout();
            pnlReservedFieldsSec.SuspendLayout();
            pnlReservedFieldsThri.SuspendLayout();
            pnlReservedFieldsFri1.SuspendLayout();
            pnlReservedFieldsSec1.SuspendLayout();
            pnlReservedFieldsThri1.SuspendLayout();
            tp_ThirdPartyInfo.SuspendLayout();
            flpThirdPartyInfo.SuspendLayout();
            pnlDeliveriesName.SuspendLayout();
            pnlDeliveriesIDNO.SuspendLayout();
            pnlDeliveriesAddr.SuspendLayout();
            pnlDeliveriesPhone.SuspendLayout();
            pnlDeliveryMethod.SuspendLayout();
            pnlFamilyRelations.SuspendLayout();
            pnlJSH.SuspendLayout();
            pnlDAH.SuspendLayout();
            pnlGoodsInfo.SuspendLayout();
            pnlGoodsInfoList.SuspendLayout();
            SuspendLayout();
            // 
            // TabC_Op
            // 
            TabC_Op.Controls.Add(tp_Open);
            TabC_Op.Controls.Add(tp_Modify);
            TabC_Op.Controls.Add(tp_Logout);
            TabC_Op.Controls.Add(tp_Changecard);
            TabC_Op.Controls.Add(tp_LossOff);
            TabC_Op.Cursor = System.Windows.Forms.Cursors.Default;
            TabC_Op.Dock = System.Windows.Forms.DockStyle.Fill;
            TabC_Op.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            TabC_Op.Font = new System.Drawing.Font("微软雅黑", 12F);
            TabC_Op.ItemSize = new System.Drawing.Size(125, 32);
            TabC_Op.Location = new System.Drawing.Point(0, 415);
            TabC_Op.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            TabC_Op.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            TabC_Op.Name = "TabC_Op";
            TabC_Op.SelectedIndex = 0;
            TabC_Op.Size = new System.Drawing.Size(946, 165);
            TabC_Op.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            TabC_Op.Style = Sunny.UI.UIStyle.Custom;
            TabC_Op.StyleCustomMode = true;
            TabC_Op.TabBackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            TabC_Op.TabIndex = 1;
            TabC_Op.TabSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            TabC_Op.TabSelectedForeColor = System.Drawing.Color.FromArgb(3, 150, 136);
            TabC_Op.TabSelectedHighColor = System.Drawing.Color.FromArgb(8, 195, 186);
            TabC_Op.TabUnSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            TabC_Op.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // 
            // tp_Open
            // 
            tp_Open.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tp_Open.Controls.Add(lbAuthType);
            tp_Open.Controls.Add(cbAuthType);
            tp_Open.Controls.Add(lbTerminalNo);
            tp_Open.Controls.Add(txtTerminalNo);
            tp_Open.Controls.Add(lbRechargeTimes);
            tp_Open.Controls.Add(txtRechargeTimes);
            tp_Open.Controls.Add(pnlDeliveriesBtn);
            tp_Open.Controls.Add(lbOperatType);
            tp_Open.Controls.Add(cbOperatType);
            tp_Open.Controls.Add(btnOpen);
            tp_Open.Controls.Add(checkIsGiven);
            tp_Open.Controls.Add(lbFundsSource);
            tp_Open.Controls.Add(cbFundsSource);
            tp_Open.Controls.Add(lbWalletType);
            tp_Open.Controls.Add(cbWalletType);
            tp_Open.Controls.Add(txtGivenAmount);
            tp_Open.Controls.Add(lbRealAmount);
            tp_Open.Controls.Add(txtRealAmount);
            tp_Open.Controls.Add(btn_200);
            tp_Open.Controls.Add(txtRechargeAmount);
            tp_Open.Controls.Add(btn_100);
            tp_Open.Controls.Add(btn_50);
            tp_Open.Controls.Add(btn_20);
            tp_Open.Controls.Add(btn_10);
            tp_Open.Controls.Add(lbRechargeAmount);
            tp_Open.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tp_Open.Location = new System.Drawing.Point(0, 32);
            tp_Open.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tp_Open.Name = "tp_Open";
            tp_Open.Size = new System.Drawing.Size(946, 133);
            tp_Open.TabIndex = 0;
            tp_Open.Text = "开户/充值";
            // 
            // lbAuthType
            // 
            lbAuthType.AutoSize = true;
            lbAuthType.Location = new System.Drawing.Point(238, 74);
            lbAuthType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbAuthType.Name = "lbAuthType";
            lbAuthType.Size = new System.Drawing.Size(65, 20);
            lbAuthType.TabIndex = 147;
            lbAuthType.Text = "鉴权类型";
            // 
            // cbAuthType
            // 
            cbAuthType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbAuthType.FillColor = System.Drawing.Color.White;
            cbAuthType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbAuthType.Location = new System.Drawing.Point(336, 71);
            cbAuthType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbAuthType.MinimumSize = new System.Drawing.Size(63, 0);
            cbAuthType.Name = "cbAuthType";
            cbAuthType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbAuthType.Size = new System.Drawing.Size(122, 26);
            cbAuthType.TabIndex = 146;
            cbAuthType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTerminalNo
            // 
            lbTerminalNo.AutoSize = true;
            lbTerminalNo.Location = new System.Drawing.Point(697, 40);
            lbTerminalNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbTerminalNo.Name = "lbTerminalNo";
            lbTerminalNo.Size = new System.Drawing.Size(65, 20);
            lbTerminalNo.TabIndex = 145;
            lbTerminalNo.Text = "错扣终端";
            lbTerminalNo.Visible = false;
            // 
            // txtTerminalNo
            // 
            txtTerminalNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtTerminalNo.FillColor = System.Drawing.Color.White;
            txtTerminalNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtTerminalNo.Location = new System.Drawing.Point(794, 37);
            txtTerminalNo.Margin = new System.Windows.Forms.Padding(5);
            txtTerminalNo.Maximum = 2147483647D;
            txtTerminalNo.Minimum = -2147483648D;
            txtTerminalNo.MinimumSize = new System.Drawing.Size(1, 1);
            txtTerminalNo.Name = "txtTerminalNo";
            txtTerminalNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtTerminalNo.Size = new System.Drawing.Size(122, 26);
            txtTerminalNo.TabIndex = 144;
            txtTerminalNo.Visible = false;
            txtTerminalNo.Watermark = "请输入";
            // 
            // lbRechargeTimes
            // 
            lbRechargeTimes.AutoSize = true;
            lbRechargeTimes.Location = new System.Drawing.Point(467, 40);
            lbRechargeTimes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbRechargeTimes.Name = "lbRechargeTimes";
            lbRechargeTimes.Size = new System.Drawing.Size(65, 20);
            lbRechargeTimes.TabIndex = 143;
            lbRechargeTimes.Text = "充值次数";
            lbRechargeTimes.Visible = false;
            // 
            // txtRechargeTimes
            // 
            txtRechargeTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRechargeTimes.FillColor = System.Drawing.Color.White;
            txtRechargeTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRechargeTimes.Location = new System.Drawing.Point(565, 37);
            txtRechargeTimes.Margin = new System.Windows.Forms.Padding(5);
            txtRechargeTimes.Maximum = 2147483647D;
            txtRechargeTimes.Minimum = -2147483648D;
            txtRechargeTimes.MinimumSize = new System.Drawing.Size(1, 1);
            txtRechargeTimes.Name = "txtRechargeTimes";
            txtRechargeTimes.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtRechargeTimes.Size = new System.Drawing.Size(122, 26);
            txtRechargeTimes.TabIndex = 142;
            txtRechargeTimes.Text = "0";
            txtRechargeTimes.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            txtRechargeTimes.Visible = false;
            txtRechargeTimes.Watermark = "请输入";
            // 
            // pnlDeliveriesBtn
            // 
            pnlDeliveriesBtn.Controls.Add(CheckBoxSaveAndPrintReceipts);
            pnlDeliveriesBtn.Controls.Add(btnSaveDeliveries);
            pnlDeliveriesBtn.Location = new System.Drawing.Point(511, 89);
            pnlDeliveriesBtn.Margin = new System.Windows.Forms.Padding(1);
            pnlDeliveriesBtn.Name = "pnlDeliveriesBtn";
            pnlDeliveriesBtn.Size = new System.Drawing.Size(222, 32);
            pnlDeliveriesBtn.TabIndex = 7;
            pnlDeliveriesBtn.Visible = false;
            // 
            // CheckBoxSaveAndPrintReceipts
            // 
            CheckBoxSaveAndPrintReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
            CheckBoxSaveAndPrintReceipts.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            CheckBoxSaveAndPrintReceipts.Location = new System.Drawing.Point(2, 5);
            CheckBoxSaveAndPrintReceipts.MinimumSize = new System.Drawing.Size(1, 1);
            CheckBoxSaveAndPrintReceipts.Name = "CheckBoxSaveAndPrintReceipts";
            CheckBoxSaveAndPrintReceipts.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            CheckBoxSaveAndPrintReceipts.Size = new System.Drawing.Size(137, 22);
            CheckBoxSaveAndPrintReceipts.TabIndex = 142;
            CheckBoxSaveAndPrintReceipts.Text = "保存并打印小票";
            // 
            // btnSaveDeliveries
            // 
            btnSaveDeliveries.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSaveDeliveries.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            btnSaveDeliveries.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            btnSaveDeliveries.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            btnSaveDeliveries.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            btnSaveDeliveries.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnSaveDeliveries.Location = new System.Drawing.Point(145, 0);
            btnSaveDeliveries.MinimumSize = new System.Drawing.Size(1, 1);
            btnSaveDeliveries.Name = "btnSaveDeliveries";
            btnSaveDeliveries.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            btnSaveDeliveries.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            btnSaveDeliveries.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            btnSaveDeliveries.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            btnSaveDeliveries.Size = new System.Drawing.Size(68, 30);
            btnSaveDeliveries.Style = Sunny.UI.UIStyle.Green;
            btnSaveDeliveries.TabIndex = 141;
            btnSaveDeliveries.Text = "确认";
            btnSaveDeliveries.Click += btnSaveDeliveries_Click;
            // 
            // lbOperatType
            // 
            lbOperatType.AutoSize = true;
            lbOperatType.Location = new System.Drawing.Point(238, 40);
            lbOperatType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbOperatType.Name = "lbOperatType";
            lbOperatType.Size = new System.Drawing.Size(69, 20);
            lbOperatType.TabIndex = 141;
            lbOperatType.Text = "操作类型 ";
            // 
            // cbOperatType
            // 
            cbOperatType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbOperatType.FillColor = System.Drawing.Color.White;
            cbOperatType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbOperatType.Location = new System.Drawing.Point(336, 37);
            cbOperatType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbOperatType.MinimumSize = new System.Drawing.Size(63, 0);
            cbOperatType.Name = "cbOperatType";
            cbOperatType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbOperatType.Size = new System.Drawing.Size(122, 26);
            cbOperatType.TabIndex = 140;
            cbOperatType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOpen
            // 
            btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOpen.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnOpen.Location = new System.Drawing.Point(737, 89);
            btnOpen.MinimumSize = new System.Drawing.Size(1, 1);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(68, 32);
            btnOpen.TabIndex = 139;
            btnOpen.Text = "开户";
            btnOpen.Click += btnOpen_Click;
            // 
            // checkIsGiven
            // 
            checkIsGiven.Cursor = System.Windows.Forms.Cursors.Hand;
            checkIsGiven.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            checkIsGiven.Location = new System.Drawing.Point(698, 7);
            checkIsGiven.MinimumSize = new System.Drawing.Size(1, 1);
            checkIsGiven.Name = "checkIsGiven";
            checkIsGiven.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            checkIsGiven.Size = new System.Drawing.Size(88, 20);
            checkIsGiven.TabIndex = 138;
            checkIsGiven.Text = "充值赠送";
            // 
            // lbFundsSource
            // 
            lbFundsSource.AutoSize = true;
            lbFundsSource.Location = new System.Drawing.Point(9, 74);
            lbFundsSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbFundsSource.Name = "lbFundsSource";
            lbFundsSource.Size = new System.Drawing.Size(69, 20);
            lbFundsSource.TabIndex = 137;
            lbFundsSource.Text = "资金来源 ";
            // 
            // cbFundsSource
            // 
            cbFundsSource.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbFundsSource.FillColor = System.Drawing.Color.White;
            cbFundsSource.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbFundsSource.Location = new System.Drawing.Point(107, 71);
            cbFundsSource.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbFundsSource.MinimumSize = new System.Drawing.Size(63, 0);
            cbFundsSource.Name = "cbFundsSource";
            cbFundsSource.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbFundsSource.Size = new System.Drawing.Size(122, 26);
            cbFundsSource.TabIndex = 136;
            cbFundsSource.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWalletType
            // 
            lbWalletType.AutoSize = true;
            lbWalletType.Location = new System.Drawing.Point(9, 40);
            lbWalletType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbWalletType.Name = "lbWalletType";
            lbWalletType.Size = new System.Drawing.Size(69, 20);
            lbWalletType.TabIndex = 135;
            lbWalletType.Text = "钱包类型 ";
            // 
            // cbWalletType
            // 
            cbWalletType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbWalletType.FillColor = System.Drawing.Color.White;
            cbWalletType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbWalletType.Location = new System.Drawing.Point(107, 37);
            cbWalletType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbWalletType.MinimumSize = new System.Drawing.Size(63, 0);
            cbWalletType.Name = "cbWalletType";
            cbWalletType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbWalletType.Size = new System.Drawing.Size(122, 26);
            cbWalletType.TabIndex = 134;
            cbWalletType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGivenAmount
            // 
            txtGivenAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtGivenAmount.FillColor = System.Drawing.Color.White;
            txtGivenAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtGivenAmount.Location = new System.Drawing.Point(794, 4);
            txtGivenAmount.Margin = new System.Windows.Forms.Padding(5);
            txtGivenAmount.Maximum = 2147483647D;
            txtGivenAmount.Minimum = -2147483648D;
            txtGivenAmount.MinimumSize = new System.Drawing.Size(1, 1);
            txtGivenAmount.Name = "txtGivenAmount";
            txtGivenAmount.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtGivenAmount.Size = new System.Drawing.Size(122, 26);
            txtGivenAmount.TabIndex = 132;
            txtGivenAmount.Text = "0.00";
            txtGivenAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            // 
            // lbRealAmount
            // 
            lbRealAmount.AutoSize = true;
            lbRealAmount.Location = new System.Drawing.Point(467, 7);
            lbRealAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbRealAmount.Name = "lbRealAmount";
            lbRealAmount.Size = new System.Drawing.Size(65, 20);
            lbRealAmount.TabIndex = 131;
            lbRealAmount.Text = "实收金额";
            // 
            // txtRealAmount
            // 
            txtRealAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRealAmount.FillColor = System.Drawing.Color.White;
            txtRealAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRealAmount.ForeColor = System.Drawing.Color.Red;
            txtRealAmount.Location = new System.Drawing.Point(565, 4);
            txtRealAmount.Margin = new System.Windows.Forms.Padding(5);
            txtRealAmount.Maximum = 2147483647D;
            txtRealAmount.Minimum = -2147483648D;
            txtRealAmount.MinimumSize = new System.Drawing.Size(1, 1);
            txtRealAmount.Name = "txtRealAmount";
            txtRealAmount.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtRealAmount.ReadOnly = true;
            txtRealAmount.Size = new System.Drawing.Size(122, 26);
            txtRealAmount.Style = Sunny.UI.UIStyle.Custom;
            txtRealAmount.TabIndex = 130;
            txtRealAmount.Text = "0.00";
            txtRealAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            // 
            // btn_200
            // 
            btn_200.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_200.FillColor = System.Drawing.Color.White;
            btn_200.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_200.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_200.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_200.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_200.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            btn_200.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            btn_200.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_200.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_200.Location = new System.Drawing.Point(280, 4);
            btn_200.MinimumSize = new System.Drawing.Size(1, 1);
            btn_200.Name = "btn_200";
            btn_200.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            btn_200.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            btn_200.Size = new System.Drawing.Size(50, 26);
            btn_200.Style = Sunny.UI.UIStyle.White;
            btn_200.TabIndex = 129;
            btn_200.Tag = "200";
            btn_200.Text = "200元";
            // 
            // txtRechargeAmount
            // 
            txtRechargeAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRechargeAmount.FillColor = System.Drawing.Color.White;
            txtRechargeAmount.FocusedSelectAll = true;
            txtRechargeAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRechargeAmount.ForeColor = System.Drawing.Color.Red;
            txtRechargeAmount.ForeDisableColor = System.Drawing.Color.FromArgb(255, 128, 128);
            txtRechargeAmount.Location = new System.Drawing.Point(336, 4);
            txtRechargeAmount.Margin = new System.Windows.Forms.Padding(5);
            txtRechargeAmount.Maximum = 2147483647D;
            txtRechargeAmount.Minimum = -2147483648D;
            txtRechargeAmount.MinimumSize = new System.Drawing.Size(1, 1);
            txtRechargeAmount.Name = "txtRechargeAmount";
            txtRechargeAmount.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtRechargeAmount.RectColor = System.Drawing.Color.Red;
            txtRechargeAmount.Size = new System.Drawing.Size(122, 26);
            txtRechargeAmount.Style = Sunny.UI.UIStyle.Custom;
            txtRechargeAmount.TabIndex = 128;
            txtRechargeAmount.Text = "0.00";
            txtRechargeAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            txtRechargeAmount.Watermark = "请输入";
            // 
            // btn_100
            // 
            btn_100.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_100.FillColor = System.Drawing.Color.White;
            btn_100.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_100.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_100.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_100.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_100.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            btn_100.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            btn_100.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_100.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_100.Location = new System.Drawing.Point(224, 4);
            btn_100.MinimumSize = new System.Drawing.Size(1, 1);
            btn_100.Name = "btn_100";
            btn_100.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            btn_100.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            btn_100.Size = new System.Drawing.Size(50, 26);
            btn_100.Style = Sunny.UI.UIStyle.White;
            btn_100.TabIndex = 127;
            btn_100.Tag = "100";
            btn_100.Text = "100元";
            // 
            // btn_50
            // 
            btn_50.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_50.FillColor = System.Drawing.Color.White;
            btn_50.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_50.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_50.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_50.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_50.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            btn_50.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            btn_50.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_50.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_50.Location = new System.Drawing.Point(178, 4);
            btn_50.MinimumSize = new System.Drawing.Size(1, 1);
            btn_50.Name = "btn_50";
            btn_50.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            btn_50.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            btn_50.Size = new System.Drawing.Size(40, 26);
            btn_50.Style = Sunny.UI.UIStyle.White;
            btn_50.TabIndex = 126;
            btn_50.Tag = "50";
            btn_50.Text = "50元";
            // 
            // btn_20
            // 
            btn_20.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_20.FillColor = System.Drawing.Color.White;
            btn_20.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_20.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_20.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_20.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            btn_20.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            btn_20.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_20.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_20.Location = new System.Drawing.Point(132, 4);
            btn_20.MinimumSize = new System.Drawing.Size(1, 1);
            btn_20.Name = "btn_20";
            btn_20.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            btn_20.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            btn_20.Size = new System.Drawing.Size(40, 26);
            btn_20.Style = Sunny.UI.UIStyle.White;
            btn_20.TabIndex = 125;
            btn_20.Tag = "20";
            btn_20.Text = "20元";
            // 
            // btn_10
            // 
            btn_10.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_10.FillColor = System.Drawing.Color.White;
            btn_10.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_10.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_10.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            btn_10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_10.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            btn_10.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            btn_10.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_10.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            btn_10.Location = new System.Drawing.Point(86, 4);
            btn_10.MinimumSize = new System.Drawing.Size(1, 1);
            btn_10.Name = "btn_10";
            btn_10.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            btn_10.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            btn_10.Size = new System.Drawing.Size(40, 26);
            btn_10.Style = Sunny.UI.UIStyle.White;
            btn_10.TabIndex = 124;
            btn_10.Tag = "10";
            btn_10.Text = "10元";
            // 
            // lbRechargeAmount
            // 
            lbRechargeAmount.AutoSize = true;
            lbRechargeAmount.Location = new System.Drawing.Point(9, 7);
            lbRechargeAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbRechargeAmount.Name = "lbRechargeAmount";
            lbRechargeAmount.Size = new System.Drawing.Size(65, 20);
            lbRechargeAmount.TabIndex = 73;
            lbRechargeAmount.Text = "预存金额";
            // 
            // tp_Modify
            // 
            tp_Modify.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tp_Modify.Controls.Add(lbReservedAmountModify);
            tp_Modify.Controls.Add(txtReservedAmountModify);
            tp_Modify.Controls.Add(lbFundsSourceModify);
            tp_Modify.Controls.Add(cbFundsSourceModify);
            tp_Modify.Controls.Add(btnModify);
            tp_Modify.Controls.Add(lbPinCodeModify);
            tp_Modify.Controls.Add(txtPinCodeModify);
            tp_Modify.Controls.Add(lbPeriodModify);
            tp_Modify.Controls.Add(datePeriodModify);
            tp_Modify.Controls.Add(lbDepositModify);
            tp_Modify.Controls.Add(txtDepositModify);
            tp_Modify.Controls.Add(lbLimitTimeModify);
            tp_Modify.Controls.Add(txtLimitTimeModify);
            tp_Modify.Controls.Add(lbLimitMoneyModify);
            tp_Modify.Controls.Add(txtLimitMoneyModify);
            tp_Modify.Controls.Add(lbCardTypeModify);
            tp_Modify.Controls.Add(lbCardTypeModify1);
            tp_Modify.Controls.Add(cbCardTypeModify);
            tp_Modify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tp_Modify.Location = new System.Drawing.Point(0, 32);
            tp_Modify.Name = "tp_Modify";
            tp_Modify.Size = new System.Drawing.Size(946, 133);
            tp_Modify.TabIndex = 2;
            tp_Modify.Text = "信息修改";
            // 
            // lbReservedAmountModify
            // 
            lbReservedAmountModify.AutoSize = true;
            lbReservedAmountModify.Location = new System.Drawing.Point(696, 8);
            lbReservedAmountModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbReservedAmountModify.Name = "lbReservedAmountModify";
            lbReservedAmountModify.Size = new System.Drawing.Size(65, 20);
            lbReservedAmountModify.TabIndex = 144;
            lbReservedAmountModify.Text = "保留金额";
            // 
            // txtReservedAmountModify
            // 
            txtReservedAmountModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtReservedAmountModify.FillColor = System.Drawing.Color.White;
            txtReservedAmountModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtReservedAmountModify.Location = new System.Drawing.Point(794, 5);
            txtReservedAmountModify.Margin = new System.Windows.Forms.Padding(5);
            txtReservedAmountModify.Maximum = 2147483647D;
            txtReservedAmountModify.Minimum = -2147483648D;
            txtReservedAmountModify.MinimumSize = new System.Drawing.Size(1, 1);
            txtReservedAmountModify.Name = "txtReservedAmountModify";
            txtReservedAmountModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            txtReservedAmountModify.Size = new System.Drawing.Size(122, 26);
            txtReservedAmountModify.TabIndex = 143;
            txtReservedAmountModify.Text = "0.00";
            txtReservedAmountModify.Type = Sunny.UI.UITextBox.UIEditType.Double;
            // 
            // lbFundsSourceModify
            // 
            lbFundsSourceModify.AutoSize = true;
            lbFundsSourceModify.Location = new System.Drawing.Point(9, 75);
            lbFundsSourceModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbFundsSourceModify.Name = "lbFundsSourceModify";
            lbFundsSourceModify.Size = new System.Drawing.Size(69, 20);
            lbFundsSourceModify.TabIndex = 142;
            lbFundsSourceModify.Text = "资金来源 ";
            // 
            // cbFundsSourceModify
            // 
            cbFundsSourceModify.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbFundsSourceModify.FillColor = System.Drawing.Color.White;
            cbFundsSourceModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbFundsSourceModify.Location = new System.Drawing.Point(107, 72);
            cbFundsSourceModify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbFundsSourceModify.MinimumSize = new System.Drawing.Size(63, 0);
            cbFundsSourceModify.Name = "cbFundsSourceModify";
            cbFundsSourceModify.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbFundsSourceModify.Size = new System.Drawing.Size(122, 26);
            cbFundsSourceModify.TabIndex = 141;
            cbFundsSourceModify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModify
            // 
            btnModify.Cursor = System.Windows.Forms.Cursors.Hand;
            btnModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnModify.Location = new System.Drawing.Point(737, 90);
            btnModify.MinimumSize = new System.Drawing.Size(1, 1);
            btnModify.Name = "btnModify";
            btnModify.Size = new System.Drawing.Size(68, 32);
            btnModify.TabIndex = 140;
            btnModify.Text = "修改";
            btnModify.Click += btnModify_Click;
            // 
            // lbPinCodeModify
            // 
            lbPinCodeModify.AutoSize = true;
            lbPinCodeModify.Location = new System.Drawing.Point(467, 41);
            lbPinCodeModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbPinCodeModify.Name = "lbPinCodeModify";
            lbPinCodeModify.Size = new System.Drawing.Size(65, 20);
            lbPinCodeModify.TabIndex = 114;
            lbPinCodeModify.Text = "个人密码";
            // 
            // txtPinCodeModify
            // 
            txtPinCodeModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPinCodeModify.FillColor = System.Drawing.Color.White;
            txtPinCodeModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtPinCodeModify.Location = new System.Drawing.Point(565, 38);
            txtPinCodeModify.Margin = new System.Windows.Forms.Padding(5);
            txtPinCodeModify.Maximum = 2147483647D;
            txtPinCodeModify.Minimum = -2147483648D;
            txtPinCodeModify.MinimumSize = new System.Drawing.Size(1, 1);
            txtPinCodeModify.Name = "txtPinCodeModify";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
