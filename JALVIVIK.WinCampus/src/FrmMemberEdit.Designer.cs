namespace JALVIVIK.WinCampus
{
    public partial class FrmMemberEdit
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.TabC_Op = new Sunny.UI.UITabControl();
            this.tp_Open = new System.Windows.Forms.TabPage();
            this.lbAuthType = new System.Windows.Forms.Label();
            this.cbAuthType = new Sunny.UI.UIComboBox();
            this.lbTerminalNo = new System.Windows.Forms.Label();
            this.txtTerminalNo = new Sunny.UI.UITextBox();
            this.lbRechargeTimes = new System.Windows.Forms.Label();
            this.txtRechargeTimes = new Sunny.UI.UITextBox();
            this.lbOperatType = new System.Windows.Forms.Label();
            this.cbOperatType = new Sunny.UI.UIComboBox();
            this.btnOpen = new Sunny.UI.UIButton();
            this.checkIsGiven = new Sunny.UI.UICheckBox();
            this.lbFundsSource = new System.Windows.Forms.Label();
            this.cbFundsSource = new Sunny.UI.UIComboBox();
            this.lbWalletType = new System.Windows.Forms.Label();
            this.cbWalletType = new Sunny.UI.UIComboBox();
            this.txtGivenAmount = new Sunny.UI.UITextBox();
            this.lbRealAmount = new System.Windows.Forms.Label();
            this.txtRealAmount = new Sunny.UI.UITextBox();
            this.btn_200 = new Sunny.UI.UIButton();
            this.txtRechargeAmount = new Sunny.UI.UITextBox();
            this.btn_100 = new Sunny.UI.UIButton();
            this.btn_50 = new Sunny.UI.UIButton();
            this.btn_20 = new Sunny.UI.UIButton();
            this.btn_10 = new Sunny.UI.UIButton();
            this.lbRechargeAmount = new System.Windows.Forms.Label();
            this.tp_Modify = new System.Windows.Forms.TabPage();
            this.lbReservedAmountModify = new System.Windows.Forms.Label();
            this.txtReservedAmountModify = new Sunny.UI.UITextBox();
            this.lbFundsSourceModify = new System.Windows.Forms.Label();
            this.cbFundsSourceModify = new Sunny.UI.UIComboBox();
            this.btnModify = new Sunny.UI.UIButton();
            this.lbPinCodeModify = new System.Windows.Forms.Label();
            this.txtPinCodeModify = new Sunny.UI.UITextBox();
            this.lbPeriodModify = new System.Windows.Forms.Label();
            this.datePeriodModify = new Sunny.UI.UIDatePicker();
            this.lbDepositModify = new System.Windows.Forms.Label();
            this.txtDepositModify = new Sunny.UI.UITextBox();
            this.lbLimitTimeModify = new System.Windows.Forms.Label();
            this.txtLimitTimeModify = new Sunny.UI.UITextBox();
            this.lbLimitMoneyModify = new System.Windows.Forms.Label();
            this.txtLimitMoneyModify = new Sunny.UI.UITextBox();
            this.lbCardTypeModify = new System.Windows.Forms.Label();
            this.lbCardTypeModify1 = new System.Windows.Forms.Label();
            this.cbCardTypeModify = new Sunny.UI.UIComboBox();
            this.tp_Logout = new System.Windows.Forms.TabPage();
            this.lbFundsSourceLogout = new System.Windows.Forms.Label();
            this.cbFundsSourceLogout = new Sunny.UI.UIComboBox();
            this.btnLogout = new Sunny.UI.UIButton();
            this.lbAmountRefund = new System.Windows.Forms.Label();
            this.txtAmountRefund = new Sunny.UI.UITextBox();
            this.checkIsRefundGiven = new Sunny.UI.UICheckBox();
            this.txtRefundGiven = new Sunny.UI.UITextBox();
            this.checkIsRefundSubsidies = new Sunny.UI.UICheckBox();
            this.txtRefundSubsidies = new Sunny.UI.UITextBox();
            this.checkIsRefundBalance = new Sunny.UI.UICheckBox();
            this.txtRefundBalance = new Sunny.UI.UITextBox();
            this.checkIsRefundDeposit = new Sunny.UI.UICheckBox();
            this.txtRefundDeposit = new Sunny.UI.UITextBox();
            this.tp_Changecard = new System.Windows.Forms.TabPage();
            this.lbChangeCardSN = new System.Windows.Forms.Label();
            this.txtChangeCardSN = new Sunny.UI.UITextBox();
            this.btnChangecard = new Sunny.UI.UIButton();
            this.lbFundsSourceChangeCard = new System.Windows.Forms.Label();
            this.cbFundsSourceChangeCard = new Sunny.UI.UIComboBox();
            this.lbExCardFee = new System.Windows.Forms.Label();
            this.txtExCardFee = new Sunny.UI.UITextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.lbChangeCardNo = new System.Windows.Forms.Label();
            this.txtChangeCardNo = new Sunny.UI.UITextBox();
            this.tp_LossOff = new System.Windows.Forms.TabPage();
            this.btnLossOff = new Sunny.UI.UIButton();
            this.tp_Commitcard = new System.Windows.Forms.TabPage();
            this.lbMemberCardSNCommitCard = new System.Windows.Forms.Label();
            this.txtMemberCardSNCommitCard = new Sunny.UI.UITextBox();
            this.btnCommitcard = new Sunny.UI.UIButton();
            this.lbFundsSourceCommitCard = new System.Windows.Forms.Label();
            this.cbFundsSourceCommitCard = new Sunny.UI.UIComboBox();
            this.lbRealAmountCommit = new System.Windows.Forms.Label();
            this.txtRealAmountCommit = new Sunny.UI.UITextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.lbtxtMemberCardNoCommitCard = new System.Windows.Forms.Label();
            this.txtMemberCardNoCommitCard = new Sunny.UI.UITextBox();
            this.TabC_User = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.BtnDelImage = new Sunny.UI.UIButton();
            this.btnReadCard = new Sunny.UI.UIButton();
            this.lbMemberCardSN = new System.Windows.Forms.Label();
            this.txtMemberCardSN = new Sunny.UI.UITextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.checkPrintReceipts = new Sunny.UI.UICheckBox();
            this.btnTakingPic = new Sunny.UI.UIButton();
            this.btnSelectImage = new Sunny.UI.UIButton();
            this.lbMemberState = new System.Windows.Forms.Label();
            this.txtMemberState = new Sunny.UI.UITextBox();
            this.lbIntegral = new System.Windows.Forms.Label();
            this.txtIntegral = new Sunny.UI.UITextBox();
            this.lbTimes = new System.Windows.Forms.Label();
            this.txtTimes = new Sunny.UI.UITextBox();
            this.lbGiftBalance = new System.Windows.Forms.Label();
            this.txtGiftBalance = new Sunny.UI.UITextBox();
            this.lbSubsidies = new System.Windows.Forms.Label();
            this.txtSubsidies = new Sunny.UI.UITextBox();
            this.lbBalance = new System.Windows.Forms.Label();
            this.txtBalance = new Sunny.UI.UITextBox();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.lbDeposit = new System.Windows.Forms.Label();
            this.txtDeposit = new Sunny.UI.UITextBox();
            this.lbReservedAmount = new System.Windows.Forms.Label();
            this.txtReservedAmount = new Sunny.UI.UITextBox();
            this.lbLimitTime = new System.Windows.Forms.Label();
            this.txtLimitTime = new Sunny.UI.UITextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lbPinCode = new System.Windows.Forms.Label();
            this.txtPinCode = new Sunny.UI.UITextBox();
            this.lbLimitMoney = new System.Windows.Forms.Label();
            this.txtLimitMoney = new Sunny.UI.UITextBox();
            this.lbMemberCardNo = new System.Windows.Forms.Label();
            this.lbCardType = new System.Windows.Forms.Label();
            this.txtMemberCardNo = new Sunny.UI.UITextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbCardType = new Sunny.UI.UIComboBox();
            this.txtPhone = new Sunny.UI.UITextBox();
            this.lbPhone = new System.Windows.Forms.Label();
            this.cbPostID = new Sunny.UI.UIComboBox();
            this.lbPostID = new System.Windows.Forms.Label();
            this.txtIDNO = new Sunny.UI.UITextBox();
            this.lbIDNO = new System.Windows.Forms.Label();
            this.cbIDType = new Sunny.UI.UIComboBox();
            this.lbIDType = new System.Windows.Forms.Label();
            this.cbSex = new Sunny.UI.UIComboBox();
            this.lbSex = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.pbMemberPic = new System.Windows.Forms.PictureBox();
            this.txtMemberName = new Sunny.UI.UITextBox();
            this.lbMemberName = new System.Windows.Forms.Label();
            this.datePeriod = new Sunny.UI.UIDatePicker();
            this.lbOrgID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbtOrgID = new Sunny.UI.UIComboTreeView();
            this.lbMemberNo = new System.Windows.Forms.Label();
            this.txtMemberNo = new Sunny.UI.UITextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbCanteen = new Sunny.UI.UIComboBox();
            this.lbCanteen = new System.Windows.Forms.Label();
            this.lbBusinessID = new System.Windows.Forms.Label();
            this.cbBusinessID = new Sunny.UI.UIComboTreeView();
            this.lbCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new Sunny.UI.UITextBox();
            this.lbRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new Sunny.UI.UITextBox();
            this.lbBirthday = new System.Windows.Forms.Label();
            this.dateBirthday = new Sunny.UI.UIDatePicker();
            this.lbAddress = new System.Windows.Forms.Label();
            this.txtAddress = new Sunny.UI.UITextBox();
            this.cbNativeplace = new Sunny.UI.UIComboBox();
            this.lbNativeplace = new System.Windows.Forms.Label();
            this.cbNation = new Sunny.UI.UIComboBox();
            this.lbNation = new System.Windows.Forms.Label();
            this.lbEnglishNames = new System.Windows.Forms.Label();
            this.txtEnglishNames = new Sunny.UI.UITextBox();
            this.TabC_Op.SuspendLayout();
            this.tp_Open.SuspendLayout();
            this.tp_Modify.SuspendLayout();
            this.tp_Logout.SuspendLayout();
            this.tp_Changecard.SuspendLayout();
            this.tp_LossOff.SuspendLayout();
            this.tp_Commitcard.SuspendLayout();
            this.TabC_User.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemberPic)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabC_Op
            // 
            this.TabC_Op.Controls.Add(this.tp_Open);
            this.TabC_Op.Controls.Add(this.tp_Modify);
            this.TabC_Op.Controls.Add(this.tp_Logout);
            this.TabC_Op.Controls.Add(this.tp_Changecard);
            this.TabC_Op.Controls.Add(this.tp_LossOff);
            this.TabC_Op.Controls.Add(this.tp_Commitcard);
            this.TabC_Op.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabC_Op.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabC_Op.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabC_Op.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TabC_Op.ItemSize = new System.Drawing.Size(125, 32);
            this.TabC_Op.Location = new System.Drawing.Point(0, 347);
            this.TabC_Op.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TabC_Op.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.TabC_Op.Name = "TabC_Op";
            this.TabC_Op.SelectedIndex = 0;
            this.TabC_Op.Size = new System.Drawing.Size(946, 173);
            this.TabC_Op.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabC_Op.Style = Sunny.UI.UIStyle.Custom;
            this.TabC_Op.StyleCustomMode = true;
            this.TabC_Op.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.TabC_Op.TabIndex = 1;
            this.TabC_Op.TabSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.TabC_Op.TabSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.TabC_Op.TabSelectedHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(195)))), ((int)(((byte)(186)))));
            this.TabC_Op.TabUnSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.TabC_Op.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // 
            // tp_Open
            // 
            this.tp_Open.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tp_Open.Controls.Add(this.lbAuthType);
            this.tp_Open.Controls.Add(this.cbAuthType);
            this.tp_Open.Controls.Add(this.lbTerminalNo);
            this.tp_Open.Controls.Add(this.txtTerminalNo);
            this.tp_Open.Controls.Add(this.lbRechargeTimes);
            this.tp_Open.Controls.Add(this.txtRechargeTimes);
            this.tp_Open.Controls.Add(this.lbOperatType);
            this.tp_Open.Controls.Add(this.cbOperatType);
            this.tp_Open.Controls.Add(this.btnOpen);
            this.tp_Open.Controls.Add(this.checkIsGiven);
            this.tp_Open.Controls.Add(this.lbFundsSource);
            this.tp_Open.Controls.Add(this.cbFundsSource);
            this.tp_Open.Controls.Add(this.lbWalletType);
            this.tp_Open.Controls.Add(this.cbWalletType);
            this.tp_Open.Controls.Add(this.txtGivenAmount);
            this.tp_Open.Controls.Add(this.lbRealAmount);
            this.tp_Open.Controls.Add(this.txtRealAmount);
            this.tp_Open.Controls.Add(this.btn_200);
            this.tp_Open.Controls.Add(this.txtRechargeAmount);
            this.tp_Open.Controls.Add(this.btn_100);
            this.tp_Open.Controls.Add(this.btn_50);
            this.tp_Open.Controls.Add(this.btn_20);
            this.tp_Open.Controls.Add(this.btn_10);
            this.tp_Open.Controls.Add(this.lbRechargeAmount);
            this.tp_Open.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tp_Open.Location = new System.Drawing.Point(0, 32);
            this.tp_Open.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_Open.Name = "tp_Open";
            this.tp_Open.Size = new System.Drawing.Size(946, 141);
            this.tp_Open.TabIndex = 0;
            this.tp_Open.Text = "开户/充值";
            // 
            // lbAuthType
            // 
            this.lbAuthType.AutoSize = true;
            this.lbAuthType.Location = new System.Drawing.Point(16, 42);
            this.lbAuthType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAuthType.Name = "lbAuthType";
            this.lbAuthType.Size = new System.Drawing.Size(65, 20);
            this.lbAuthType.TabIndex = 147;
            this.lbAuthType.Text = "鉴权类型";
            // 
            // cbAuthType
            // 
            this.cbAuthType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbAuthType.FillColor = System.Drawing.Color.White;
            this.cbAuthType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAuthType.Location = new System.Drawing.Point(114, 39);
            this.cbAuthType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbAuthType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbAuthType.Name = "cbAuthType";
            this.cbAuthType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbAuthType.Size = new System.Drawing.Size(122, 26);
            this.cbAuthType.TabIndex = 146;
            this.cbAuthType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTerminalNo
            // 
            this.lbTerminalNo.AutoSize = true;
            this.lbTerminalNo.Location = new System.Drawing.Point(703, 41);
            this.lbTerminalNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTerminalNo.Name = "lbTerminalNo";
            this.lbTerminalNo.Size = new System.Drawing.Size(65, 20);
            this.lbTerminalNo.TabIndex = 145;
            this.lbTerminalNo.Text = "错扣终端";
            this.lbTerminalNo.Visible = false;
            // 
            // txtTerminalNo
            // 
            this.txtTerminalNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalNo.FillColor = System.Drawing.Color.White;
            this.txtTerminalNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTerminalNo.Location = new System.Drawing.Point(801, 38);
            this.txtTerminalNo.Margin = new System.Windows.Forms.Padding(5);
            this.txtTerminalNo.Maximum = 2147483647D;
            this.txtTerminalNo.Minimum = -2147483648D;
            this.txtTerminalNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtTerminalNo.Size = new System.Drawing.Size(122, 26);
            this.txtTerminalNo.TabIndex = 144;
            this.txtTerminalNo.Visible = false;
            this.txtTerminalNo.Watermark = "请输入";
            // 
            // lbRechargeTimes
            // 
            this.lbRechargeTimes.AutoSize = true;
            this.lbRechargeTimes.Location = new System.Drawing.Point(473, 41);
            this.lbRechargeTimes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRechargeTimes.Name = "lbRechargeTimes";
            this.lbRechargeTimes.Size = new System.Drawing.Size(65, 20);
            this.lbRechargeTimes.TabIndex = 143;
            this.lbRechargeTimes.Text = "充值次数";
            this.lbRechargeTimes.Visible = false;
            // 
            // txtRechargeTimes
            // 
            this.txtRechargeTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRechargeTimes.FillColor = System.Drawing.Color.White;
            this.txtRechargeTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRechargeTimes.Location = new System.Drawing.Point(572, 38);
            this.txtRechargeTimes.Margin = new System.Windows.Forms.Padding(5);
            this.txtRechargeTimes.Maximum = 2147483647D;
            this.txtRechargeTimes.Minimum = -2147483648D;
            this.txtRechargeTimes.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRechargeTimes.Name = "txtRechargeTimes";
            this.txtRechargeTimes.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRechargeTimes.Size = new System.Drawing.Size(122, 26);
            this.txtRechargeTimes.TabIndex = 142;
            this.txtRechargeTimes.Text = "0";
            this.txtRechargeTimes.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRechargeTimes.Visible = false;
            this.txtRechargeTimes.Watermark = "请输入";
            // 
            // lbOperatType
            // 
            this.lbOperatType.AutoSize = true;
            this.lbOperatType.Location = new System.Drawing.Point(244, 41);
            this.lbOperatType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbOperatType.Name = "lbOperatType";
            this.lbOperatType.Size = new System.Drawing.Size(69, 20);
            this.lbOperatType.TabIndex = 141;
            this.lbOperatType.Text = "操作类型 ";
            this.lbOperatType.Visible = false;
            // 
            // cbOperatType
            // 
            this.cbOperatType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOperatType.FillColor = System.Drawing.Color.White;
            this.cbOperatType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbOperatType.Location = new System.Drawing.Point(342, 38);
            this.cbOperatType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOperatType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbOperatType.Name = "cbOperatType";
            this.cbOperatType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOperatType.Size = new System.Drawing.Size(122, 26);
            this.cbOperatType.TabIndex = 140;
            this.cbOperatType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbOperatType.Visible = false;
            // 
            // btnOpen
            // 
            this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpen.Location = new System.Drawing.Point(743, 90);
            this.btnOpen.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(68, 32);
            this.btnOpen.TabIndex = 139;
            this.btnOpen.Text = "开户";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // checkIsGiven
            // 
            this.checkIsGiven.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsGiven.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsGiven.Location = new System.Drawing.Point(704, 8);
            this.checkIsGiven.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsGiven.Name = "checkIsGiven";
            this.checkIsGiven.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsGiven.Size = new System.Drawing.Size(88, 20);
            this.checkIsGiven.TabIndex = 138;
            this.checkIsGiven.Text = "充值赠送";
            this.checkIsGiven.Visible = false;
            // 
            // lbFundsSource
            // 
            this.lbFundsSource.AutoSize = true;
            this.lbFundsSource.Location = new System.Drawing.Point(15, 75);
            this.lbFundsSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFundsSource.Name = "lbFundsSource";
            this.lbFundsSource.Size = new System.Drawing.Size(69, 20);
            this.lbFundsSource.TabIndex = 137;
            this.lbFundsSource.Text = "资金来源 ";
            this.lbFundsSource.Visible = false;
            // 
            // cbFundsSource
            // 
            this.cbFundsSource.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFundsSource.FillColor = System.Drawing.Color.White;
            this.cbFundsSource.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFundsSource.Location = new System.Drawing.Point(113, 72);
            this.cbFundsSource.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFundsSource.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFundsSource.Name = "cbFundsSource";
            this.cbFundsSource.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFundsSource.Size = new System.Drawing.Size(122, 26);
            this.cbFundsSource.TabIndex = 136;
            this.cbFundsSource.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbFundsSource.Visible = false;
            // 
            // lbWalletType
            // 
            this.lbWalletType.AutoSize = true;
            this.lbWalletType.Location = new System.Drawing.Point(244, 72);
            this.lbWalletType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbWalletType.Name = "lbWalletType";
            this.lbWalletType.Size = new System.Drawing.Size(69, 20);
            this.lbWalletType.TabIndex = 135;
            this.lbWalletType.Text = "钱包类型 ";
            this.lbWalletType.Visible = false;
            // 
            // cbWalletType
            // 
            this.cbWalletType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbWalletType.FillColor = System.Drawing.Color.White;
            this.cbWalletType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbWalletType.Location = new System.Drawing.Point(342, 69);
            this.cbWalletType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbWalletType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbWalletType.Name = "cbWalletType";
            this.cbWalletType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbWalletType.Size = new System.Drawing.Size(122, 26);
            this.cbWalletType.TabIndex = 134;
            this.cbWalletType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbWalletType.Visible = false;
            // 
            // txtGivenAmount
            // 
            this.txtGivenAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGivenAmount.FillColor = System.Drawing.Color.White;
            this.txtGivenAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGivenAmount.Location = new System.Drawing.Point(800, 5);
            this.txtGivenAmount.Margin = new System.Windows.Forms.Padding(5);
            this.txtGivenAmount.Maximum = 2147483647D;
            this.txtGivenAmount.Minimum = -2147483648D;
            this.txtGivenAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGivenAmount.Name = "txtGivenAmount";
            this.txtGivenAmount.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtGivenAmount.Size = new System.Drawing.Size(122, 26);
            this.txtGivenAmount.TabIndex = 132;
            this.txtGivenAmount.Text = "0.00";
            this.txtGivenAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtGivenAmount.Visible = false;
            // 
            // lbRealAmount
            // 
            this.lbRealAmount.AutoSize = true;
            this.lbRealAmount.Location = new System.Drawing.Point(473, 8);
            this.lbRealAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRealAmount.Name = "lbRealAmount";
            this.lbRealAmount.Size = new System.Drawing.Size(65, 20);
            this.lbRealAmount.TabIndex = 131;
            this.lbRealAmount.Text = "实收金额";
            this.lbRealAmount.Visible = false;
            // 
            // txtRealAmount
            // 
            this.txtRealAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRealAmount.FillColor = System.Drawing.Color.White;
            this.txtRealAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRealAmount.ForeColor = System.Drawing.Color.Red;
            this.txtRealAmount.Location = new System.Drawing.Point(571, 5);
            this.txtRealAmount.Margin = new System.Windows.Forms.Padding(5);
            this.txtRealAmount.Maximum = 2147483647D;
            this.txtRealAmount.Minimum = -2147483648D;
            this.txtRealAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRealAmount.Name = "txtRealAmount";
            this.txtRealAmount.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRealAmount.ReadOnly = true;
            this.txtRealAmount.Size = new System.Drawing.Size(122, 26);
            this.txtRealAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtRealAmount.TabIndex = 130;
            this.txtRealAmount.Text = "0.00";
            this.txtRealAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRealAmount.Visible = false;
            // 
            // btn_200
            // 
            this.btn_200.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_200.FillColor = System.Drawing.Color.White;
            this.btn_200.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_200.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_200.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_200.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_200.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
            this.btn_200.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btn_200.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_200.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_200.Location = new System.Drawing.Point(286, 5);
            this.btn_200.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_200.Name = "btn_200";
            this.btn_200.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.btn_200.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.btn_200.Size = new System.Drawing.Size(50, 26);
            this.btn_200.Style = Sunny.UI.UIStyle.White;
            this.btn_200.TabIndex = 129;
            this.btn_200.Tag = "200";
            this.btn_200.Text = "200元";
            this.btn_200.Visible = false;
            // 
            // txtRechargeAmount
            // 
            this.txtRechargeAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRechargeAmount.FillColor = System.Drawing.Color.White;
            this.txtRechargeAmount.FocusedSelectAll = true;
            this.txtRechargeAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRechargeAmount.ForeColor = System.Drawing.Color.Red;
            this.txtRechargeAmount.ForeDisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtRechargeAmount.Location = new System.Drawing.Point(342, 5);
            this.txtRechargeAmount.Margin = new System.Windows.Forms.Padding(5);
            this.txtRechargeAmount.Maximum = 2147483647D;
            this.txtRechargeAmount.Minimum = -2147483648D;
            this.txtRechargeAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRechargeAmount.Name = "txtRechargeAmount";
            this.txtRechargeAmount.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRechargeAmount.RectColor = System.Drawing.Color.Red;
            this.txtRechargeAmount.Size = new System.Drawing.Size(122, 26);
            this.txtRechargeAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtRechargeAmount.TabIndex = 128;
            this.txtRechargeAmount.Text = "0.00";
            this.txtRechargeAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRechargeAmount.Visible = false;
            this.txtRechargeAmount.Watermark = "请输入";
            // 
            // btn_100
            // 
            this.btn_100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_100.FillColor = System.Drawing.Color.White;
            this.btn_100.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_100.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_100.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_100.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
            this.btn_100.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btn_100.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_100.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_100.Location = new System.Drawing.Point(230, 5);
            this.btn_100.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_100.Name = "btn_100";
            this.btn_100.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.btn_100.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.btn_100.Size = new System.Drawing.Size(50, 26);
            this.btn_100.Style = Sunny.UI.UIStyle.White;
            this.btn_100.TabIndex = 127;
            this.btn_100.Tag = "100";
            this.btn_100.Text = "100元";
            this.btn_100.Visible = false;
            // 
            // btn_50
            // 
            this.btn_50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_50.FillColor = System.Drawing.Color.White;
            this.btn_50.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_50.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_50.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_50.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
            this.btn_50.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btn_50.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_50.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_50.Location = new System.Drawing.Point(184, 5);
            this.btn_50.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_50.Name = "btn_50";
            this.btn_50.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.btn_50.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.btn_50.Size = new System.Drawing.Size(40, 26);
            this.btn_50.Style = Sunny.UI.UIStyle.White;
            this.btn_50.TabIndex = 126;
            this.btn_50.Tag = "50";
            this.btn_50.Text = "50元";
            this.btn_50.Visible = false;
            // 
            // btn_20
            // 
            this.btn_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_20.FillColor = System.Drawing.Color.White;
            this.btn_20.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_20.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_20.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
            this.btn_20.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btn_20.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_20.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_20.Location = new System.Drawing.Point(138, 5);
            this.btn_20.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_20.Name = "btn_20";
            this.btn_20.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.btn_20.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.btn_20.Size = new System.Drawing.Size(40, 26);
            this.btn_20.Style = Sunny.UI.UIStyle.White;
            this.btn_20.TabIndex = 125;
            this.btn_20.Tag = "20";
            this.btn_20.Text = "20元";
            this.btn_20.Visible = false;
            // 
            // btn_10
            // 
            this.btn_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_10.FillColor = System.Drawing.Color.White;
            this.btn_10.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_10.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_10.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.btn_10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(98)))), ((int)(((byte)(102)))));
            this.btn_10.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btn_10.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_10.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(131)))), ((int)(((byte)(229)))));
            this.btn_10.Location = new System.Drawing.Point(92, 5);
            this.btn_10.MinimumSize = new System.Drawing.Size(1, 1);
            this.btn_10.Name = "btn_10";
            this.btn_10.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.btn_10.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.btn_10.Size = new System.Drawing.Size(40, 26);
            this.btn_10.Style = Sunny.UI.UIStyle.White;
            this.btn_10.TabIndex = 124;
            this.btn_10.Tag = "10";
            this.btn_10.Text = "10元";
            this.btn_10.Visible = false;
            // 
            // lbRechargeAmount
            // 
            this.lbRechargeAmount.AutoSize = true;
            this.lbRechargeAmount.Location = new System.Drawing.Point(15, 8);
            this.lbRechargeAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRechargeAmount.Name = "lbRechargeAmount";
            this.lbRechargeAmount.Size = new System.Drawing.Size(65, 20);
            this.lbRechargeAmount.TabIndex = 73;
            this.lbRechargeAmount.Text = "预存金额";
            this.lbRechargeAmount.Visible = false;
            // 
            // tp_Modify
            // 
            this.tp_Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tp_Modify.Controls.Add(this.lbReservedAmountModify);
            this.tp_Modify.Controls.Add(this.txtReservedAmountModify);
            this.tp_Modify.Controls.Add(this.lbFundsSourceModify);
            this.tp_Modify.Controls.Add(this.cbFundsSourceModify);
            this.tp_Modify.Controls.Add(this.btnModify);
            this.tp_Modify.Controls.Add(this.lbPinCodeModify);
            this.tp_Modify.Controls.Add(this.txtPinCodeModify);
            this.tp_Modify.Controls.Add(this.lbPeriodModify);
            this.tp_Modify.Controls.Add(this.datePeriodModify);
            this.tp_Modify.Controls.Add(this.lbDepositModify);
            this.tp_Modify.Controls.Add(this.txtDepositModify);
            this.tp_Modify.Controls.Add(this.lbLimitTimeModify);
            this.tp_Modify.Controls.Add(this.txtLimitTimeModify);
            this.tp_Modify.Controls.Add(this.lbLimitMoneyModify);
            this.tp_Modify.Controls.Add(this.txtLimitMoneyModify);
            this.tp_Modify.Controls.Add(this.lbCardTypeModify);
            this.tp_Modify.Controls.Add(this.lbCardTypeModify1);
            this.tp_Modify.Controls.Add(this.cbCardTypeModify);
            this.tp_Modify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tp_Modify.Location = new System.Drawing.Point(0, 32);
            this.tp_Modify.Name = "tp_Modify";
            this.tp_Modify.Size = new System.Drawing.Size(946, 141);
            this.tp_Modify.TabIndex = 2;
            this.tp_Modify.Text = "信息修改";
            // 
            // lbReservedAmountModify
            // 
            this.lbReservedAmountModify.AutoSize = true;
            this.lbReservedAmountModify.Location = new System.Drawing.Point(244, 42);
            this.lbReservedAmountModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedAmountModify.Name = "lbReservedAmountModify";
            this.lbReservedAmountModify.Size = new System.Drawing.Size(65, 20);
            this.lbReservedAmountModify.TabIndex = 144;
            this.lbReservedAmountModify.Text = "保留金额";
            this.lbReservedAmountModify.Visible = false;
            // 
            // txtReservedAmountModify
            // 
            this.txtReservedAmountModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReservedAmountModify.FillColor = System.Drawing.Color.White;
            this.txtReservedAmountModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReservedAmountModify.Location = new System.Drawing.Point(342, 39);
            this.txtReservedAmountModify.Margin = new System.Windows.Forms.Padding(5);
            this.txtReservedAmountModify.Maximum = 2147483647D;
            this.txtReservedAmountModify.Minimum = -2147483648D;
            this.txtReservedAmountModify.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReservedAmountModify.Name = "txtReservedAmountModify";
            this.txtReservedAmountModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtReservedAmountModify.Size = new System.Drawing.Size(122, 26);
            this.txtReservedAmountModify.TabIndex = 143;
            this.txtReservedAmountModify.Text = "0.00";
            this.txtReservedAmountModify.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtReservedAmountModify.Visible = false;
            // 
            // lbFundsSourceModify
            // 
            this.lbFundsSourceModify.AutoSize = true;
            this.lbFundsSourceModify.Location = new System.Drawing.Point(15, 75);
            this.lbFundsSourceModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFundsSourceModify.Name = "lbFundsSourceModify";
            this.lbFundsSourceModify.Size = new System.Drawing.Size(69, 20);
            this.lbFundsSourceModify.TabIndex = 142;
            this.lbFundsSourceModify.Text = "资金来源 ";
            this.lbFundsSourceModify.Visible = false;
            // 
            // cbFundsSourceModify
            // 
            this.cbFundsSourceModify.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFundsSourceModify.FillColor = System.Drawing.Color.White;
            this.cbFundsSourceModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFundsSourceModify.Location = new System.Drawing.Point(113, 72);
            this.cbFundsSourceModify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFundsSourceModify.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFundsSourceModify.Name = "cbFundsSourceModify";
            this.cbFundsSourceModify.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFundsSourceModify.Size = new System.Drawing.Size(122, 26);
            this.cbFundsSourceModify.TabIndex = 141;
            this.cbFundsSourceModify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbFundsSourceModify.Visible = false;
            // 
            // btnModify
            // 
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModify.Location = new System.Drawing.Point(743, 90);
            this.btnModify.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(68, 32);
            this.btnModify.TabIndex = 140;
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // lbPinCodeModify
            // 
            this.lbPinCodeModify.AutoSize = true;
            this.lbPinCodeModify.Location = new System.Drawing.Point(701, 8);
            this.lbPinCodeModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPinCodeModify.Name = "lbPinCodeModify";
            this.lbPinCodeModify.Size = new System.Drawing.Size(65, 20);
            this.lbPinCodeModify.TabIndex = 114;
            this.lbPinCodeModify.Text = "个人密码";
            // 
            // txtPinCodeModify
            // 
            this.txtPinCodeModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPinCodeModify.FillColor = System.Drawing.Color.White;
            this.txtPinCodeModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPinCodeModify.Location = new System.Drawing.Point(799, 5);
            this.txtPinCodeModify.Margin = new System.Windows.Forms.Padding(5);
            this.txtPinCodeModify.Maximum = 2147483647D;
            this.txtPinCodeModify.Minimum = -2147483648D;
            this.txtPinCodeModify.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPinCodeModify.Name = "txtPinCodeModify";
            this.txtPinCodeModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtPinCodeModify.PasswordChar = '*';
            this.txtPinCodeModify.Size = new System.Drawing.Size(122, 26);
            this.txtPinCodeModify.TabIndex = 113;
            this.txtPinCodeModify.Watermark = "请输入";
            // 
            // lbPeriodModify
            // 
            this.lbPeriodModify.AutoSize = true;
            this.lbPeriodModify.Location = new System.Drawing.Point(472, 8);
            this.lbPeriodModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPeriodModify.Name = "lbPeriodModify";
            this.lbPeriodModify.Size = new System.Drawing.Size(65, 20);
            this.lbPeriodModify.TabIndex = 112;
            this.lbPeriodModify.Text = "卡有效期";
            // 
            // datePeriodModify
            // 
            this.datePeriodModify.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.datePeriodModify.FillColor = System.Drawing.Color.White;
            this.datePeriodModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePeriodModify.Location = new System.Drawing.Point(570, 5);
            this.datePeriodModify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.datePeriodModify.MaxLength = 10;
            this.datePeriodModify.MinimumSize = new System.Drawing.Size(63, 0);
            this.datePeriodModify.Name = "datePeriodModify";
            this.datePeriodModify.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.datePeriodModify.Size = new System.Drawing.Size(122, 26);
            this.datePeriodModify.SymbolDropDown = 61555;
            this.datePeriodModify.SymbolNormal = 61555;
            this.datePeriodModify.TabIndex = 111;
            this.datePeriodModify.Text = "2020-12-28";
            this.datePeriodModify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datePeriodModify.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // lbDepositModify
            // 
            this.lbDepositModify.AutoSize = true;
            this.lbDepositModify.Location = new System.Drawing.Point(15, 41);
            this.lbDepositModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDepositModify.Name = "lbDepositModify";
            this.lbDepositModify.Size = new System.Drawing.Size(65, 20);
            this.lbDepositModify.TabIndex = 109;
            this.lbDepositModify.Text = "押       金";
            this.lbDepositModify.Visible = false;
            // 
            // txtDepositModify
            // 
            this.txtDepositModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDepositModify.FillColor = System.Drawing.Color.White;
            this.txtDepositModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDepositModify.Location = new System.Drawing.Point(113, 38);
            this.txtDepositModify.Margin = new System.Windows.Forms.Padding(5);
            this.txtDepositModify.Maximum = 2147483647D;
            this.txtDepositModify.Minimum = -2147483648D;
            this.txtDepositModify.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDepositModify.Name = "txtDepositModify";
            this.txtDepositModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtDepositModify.Size = new System.Drawing.Size(122, 26);
            this.txtDepositModify.TabIndex = 108;
            this.txtDepositModify.Text = "0.00";
            this.txtDepositModify.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDepositModify.Visible = false;
            // 
            // lbLimitTimeModify
            // 
            this.lbLimitTimeModify.AutoSize = true;
            this.lbLimitTimeModify.Location = new System.Drawing.Point(244, 8);
            this.lbLimitTimeModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLimitTimeModify.Name = "lbLimitTimeModify";
            this.lbLimitTimeModify.Size = new System.Drawing.Size(65, 20);
            this.lbLimitTimeModify.TabIndex = 107;
            this.lbLimitTimeModify.Text = "每日限次";
            // 
            // txtLimitTimeModify
            // 
            this.txtLimitTimeModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLimitTimeModify.FillColor = System.Drawing.Color.White;
            this.txtLimitTimeModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLimitTimeModify.Location = new System.Drawing.Point(342, 5);
            this.txtLimitTimeModify.Margin = new System.Windows.Forms.Padding(5);
            this.txtLimitTimeModify.Maximum = 2147483647D;
            this.txtLimitTimeModify.Minimum = -2147483648D;
            this.txtLimitTimeModify.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLimitTimeModify.Name = "txtLimitTimeModify";
            this.txtLimitTimeModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtLimitTimeModify.Size = new System.Drawing.Size(122, 26);
            this.txtLimitTimeModify.TabIndex = 106;
            this.txtLimitTimeModify.Text = "0";
            this.txtLimitTimeModify.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // 
            // lbLimitMoneyModify
            // 
            this.lbLimitMoneyModify.AutoSize = true;
            this.lbLimitMoneyModify.Location = new System.Drawing.Point(476, 42);
            this.lbLimitMoneyModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLimitMoneyModify.Name = "lbLimitMoneyModify";
            this.lbLimitMoneyModify.Size = new System.Drawing.Size(65, 20);
            this.lbLimitMoneyModify.TabIndex = 105;
            this.lbLimitMoneyModify.Text = "每日限额";
            this.lbLimitMoneyModify.Visible = false;
            // 
            // txtLimitMoneyModify
            // 
            this.txtLimitMoneyModify.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLimitMoneyModify.FillColor = System.Drawing.Color.White;
            this.txtLimitMoneyModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLimitMoneyModify.Location = new System.Drawing.Point(574, 39);
            this.txtLimitMoneyModify.Margin = new System.Windows.Forms.Padding(5);
            this.txtLimitMoneyModify.Maximum = 2147483647D;
            this.txtLimitMoneyModify.Minimum = -2147483648D;
            this.txtLimitMoneyModify.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLimitMoneyModify.Name = "txtLimitMoneyModify";
            this.txtLimitMoneyModify.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtLimitMoneyModify.Size = new System.Drawing.Size(122, 26);
            this.txtLimitMoneyModify.TabIndex = 104;
            this.txtLimitMoneyModify.Text = "0.00";
            this.txtLimitMoneyModify.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtLimitMoneyModify.Visible = false;
            // 
            // lbCardTypeModify
            // 
            this.lbCardTypeModify.AutoSize = true;
            this.lbCardTypeModify.Location = new System.Drawing.Point(15, 8);
            this.lbCardTypeModify.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCardTypeModify.Name = "lbCardTypeModify";
            this.lbCardTypeModify.Size = new System.Drawing.Size(69, 20);
            this.lbCardTypeModify.TabIndex = 102;
            this.lbCardTypeModify.Text = "卡片级别 ";
            // 
            // lbCardTypeModify1
            // 
            this.lbCardTypeModify1.AutoSize = true;
            this.lbCardTypeModify1.ForeColor = System.Drawing.Color.Red;
            this.lbCardTypeModify1.Location = new System.Drawing.Point(88, 8);
            this.lbCardTypeModify1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCardTypeModify1.Name = "lbCardTypeModify1";
            this.lbCardTypeModify1.Size = new System.Drawing.Size(15, 20);
            this.lbCardTypeModify1.TabIndex = 103;
            this.lbCardTypeModify1.Text = "*";
            // 
            // cbCardTypeModify
            // 
            this.cbCardTypeModify.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCardTypeModify.FillColor = System.Drawing.Color.White;
            this.cbCardTypeModify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCardTypeModify.Location = new System.Drawing.Point(113, 5);
            this.cbCardTypeModify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCardTypeModify.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCardTypeModify.Name = "cbCardTypeModify";
            this.cbCardTypeModify.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCardTypeModify.Size = new System.Drawing.Size(122, 26);
            this.cbCardTypeModify.TabIndex = 101;
            this.cbCardTypeModify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tp_Logout
            // 
            this.tp_Logout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tp_Logout.Controls.Add(this.lbFundsSourceLogout);
            this.tp_Logout.Controls.Add(this.cbFundsSourceLogout);
            this.tp_Logout.Controls.Add(this.btnLogout);
            this.tp_Logout.Controls.Add(this.lbAmountRefund);
            this.tp_Logout.Controls.Add(this.txtAmountRefund);
            this.tp_Logout.Controls.Add(this.checkIsRefundGiven);
            this.tp_Logout.Controls.Add(this.txtRefundGiven);
            this.tp_Logout.Controls.Add(this.checkIsRefundSubsidies);
            this.tp_Logout.Controls.Add(this.txtRefundSubsidies);
            this.tp_Logout.Controls.Add(this.checkIsRefundBalance);
            this.tp_Logout.Controls.Add(this.txtRefundBalance);
            this.tp_Logout.Controls.Add(this.checkIsRefundDeposit);
            this.tp_Logout.Controls.Add(this.txtRefundDeposit);
            this.tp_Logout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tp_Logout.Location = new System.Drawing.Point(0, 32);
            this.tp_Logout.Name = "tp_Logout";
            this.tp_Logout.Size = new System.Drawing.Size(946, 141);
            this.tp_Logout.TabIndex = 3;
            this.tp_Logout.Text = "注销";
            // 
            // lbFundsSourceLogout
            // 
            this.lbFundsSourceLogout.AutoSize = true;
            this.lbFundsSourceLogout.Location = new System.Drawing.Point(244, 44);
            this.lbFundsSourceLogout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFundsSourceLogout.Name = "lbFundsSourceLogout";
            this.lbFundsSourceLogout.Size = new System.Drawing.Size(69, 20);
            this.lbFundsSourceLogout.TabIndex = 151;
            this.lbFundsSourceLogout.Text = "资金来源 ";
            this.lbFundsSourceLogout.Visible = false;
            // 
            // cbFundsSourceLogout
            // 
            this.cbFundsSourceLogout.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFundsSourceLogout.FillColor = System.Drawing.Color.White;
            this.cbFundsSourceLogout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFundsSourceLogout.Location = new System.Drawing.Point(342, 41);
            this.cbFundsSourceLogout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFundsSourceLogout.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFundsSourceLogout.Name = "cbFundsSourceLogout";
            this.cbFundsSourceLogout.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFundsSourceLogout.Size = new System.Drawing.Size(122, 26);
            this.cbFundsSourceLogout.TabIndex = 150;
            this.cbFundsSourceLogout.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbFundsSourceLogout.Visible = false;
            // 
            // btnLogout
            // 
            this.btnLogout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogout.Location = new System.Drawing.Point(743, 90);
            this.btnLogout.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(68, 32);
            this.btnLogout.TabIndex = 149;
            this.btnLogout.Text = "注销";
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // lbAmountRefund
            // 
            this.lbAmountRefund.AutoSize = true;
            this.lbAmountRefund.Location = new System.Drawing.Point(15, 44);
            this.lbAmountRefund.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAmountRefund.Name = "lbAmountRefund";
            this.lbAmountRefund.Size = new System.Drawing.Size(65, 20);
            this.lbAmountRefund.TabIndex = 148;
            this.lbAmountRefund.Text = "应退总额";
            this.lbAmountRefund.Visible = false;
            // 
            // txtAmountRefund
            // 
            this.txtAmountRefund.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAmountRefund.FillColor = System.Drawing.Color.White;
            this.txtAmountRefund.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmountRefund.ForeColor = System.Drawing.Color.Red;
            this.txtAmountRefund.Location = new System.Drawing.Point(113, 41);
            this.txtAmountRefund.Margin = new System.Windows.Forms.Padding(5);
            this.txtAmountRefund.Maximum = 2147483647D;
            this.txtAmountRefund.Minimum = -2147483648D;
            this.txtAmountRefund.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAmountRefund.Name = "txtAmountRefund";
            this.txtAmountRefund.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtAmountRefund.Size = new System.Drawing.Size(122, 26);
            this.txtAmountRefund.Style = Sunny.UI.UIStyle.Custom;
            this.txtAmountRefund.TabIndex = 147;
            this.txtAmountRefund.Text = "0.00";
            this.txtAmountRefund.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtAmountRefund.Visible = false;
            // 
            // checkIsRefundGiven
            // 
            this.checkIsRefundGiven.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefundGiven.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsRefundGiven.Location = new System.Drawing.Point(704, 8);
            this.checkIsRefundGiven.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefundGiven.Name = "checkIsRefundGiven";
            this.checkIsRefundGiven.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefundGiven.Size = new System.Drawing.Size(88, 20);
            this.checkIsRefundGiven.TabIndex = 146;
            this.checkIsRefundGiven.Text = "退还赠送";
            this.checkIsRefundGiven.Visible = false;
            // 
            // txtRefundGiven
            // 
            this.txtRefundGiven.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRefundGiven.FillColor = System.Drawing.Color.White;
            this.txtRefundGiven.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefundGiven.Location = new System.Drawing.Point(800, 5);
            this.txtRefundGiven.Margin = new System.Windows.Forms.Padding(5);
            this.txtRefundGiven.Maximum = 2147483647D;
            this.txtRefundGiven.Minimum = -2147483648D;
            this.txtRefundGiven.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRefundGiven.Name = "txtRefundGiven";
            this.txtRefundGiven.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRefundGiven.Size = new System.Drawing.Size(122, 26);
            this.txtRefundGiven.TabIndex = 145;
            this.txtRefundGiven.Text = "0.00";
            this.txtRefundGiven.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRefundGiven.Visible = false;
            // 
            // checkIsRefundSubsidies
            // 
            this.checkIsRefundSubsidies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefundSubsidies.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsRefundSubsidies.Location = new System.Drawing.Point(473, 8);
            this.checkIsRefundSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefundSubsidies.Name = "checkIsRefundSubsidies";
            this.checkIsRefundSubsidies.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefundSubsidies.Size = new System.Drawing.Size(88, 20);
            this.checkIsRefundSubsidies.TabIndex = 144;
            this.checkIsRefundSubsidies.Text = "退还补贴";
            this.checkIsRefundSubsidies.Visible = false;
            // 
            // txtRefundSubsidies
            // 
            this.txtRefundSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRefundSubsidies.FillColor = System.Drawing.Color.White;
            this.txtRefundSubsidies.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefundSubsidies.Location = new System.Drawing.Point(571, 5);
            this.txtRefundSubsidies.Margin = new System.Windows.Forms.Padding(5);
            this.txtRefundSubsidies.Maximum = 2147483647D;
            this.txtRefundSubsidies.Minimum = -2147483648D;
            this.txtRefundSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRefundSubsidies.Name = "txtRefundSubsidies";
            this.txtRefundSubsidies.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRefundSubsidies.Size = new System.Drawing.Size(122, 26);
            this.txtRefundSubsidies.TabIndex = 143;
            this.txtRefundSubsidies.Text = "0.00";
            this.txtRefundSubsidies.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRefundSubsidies.Visible = false;
            // 
            // checkIsRefundBalance
            // 
            this.checkIsRefundBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefundBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsRefundBalance.Location = new System.Drawing.Point(244, 8);
            this.checkIsRefundBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefundBalance.Name = "checkIsRefundBalance";
            this.checkIsRefundBalance.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefundBalance.Size = new System.Drawing.Size(88, 20);
            this.checkIsRefundBalance.TabIndex = 142;
            this.checkIsRefundBalance.Text = "退还余额";
            this.checkIsRefundBalance.Visible = false;
            // 
            // txtRefundBalance
            // 
            this.txtRefundBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRefundBalance.FillColor = System.Drawing.Color.White;
            this.txtRefundBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefundBalance.Location = new System.Drawing.Point(342, 5);
            this.txtRefundBalance.Margin = new System.Windows.Forms.Padding(5);
            this.txtRefundBalance.Maximum = 2147483647D;
            this.txtRefundBalance.Minimum = -2147483648D;
            this.txtRefundBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRefundBalance.Name = "txtRefundBalance";
            this.txtRefundBalance.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRefundBalance.Size = new System.Drawing.Size(122, 26);
            this.txtRefundBalance.TabIndex = 141;
            this.txtRefundBalance.Text = "0.00";
            this.txtRefundBalance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRefundBalance.Visible = false;
            // 
            // checkIsRefundDeposit
            // 
            this.checkIsRefundDeposit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefundDeposit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkIsRefundDeposit.Location = new System.Drawing.Point(15, 8);
            this.checkIsRefundDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefundDeposit.Name = "checkIsRefundDeposit";
            this.checkIsRefundDeposit.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefundDeposit.Size = new System.Drawing.Size(88, 20);
            this.checkIsRefundDeposit.TabIndex = 140;
            this.checkIsRefundDeposit.Text = "退还押金";
            this.checkIsRefundDeposit.Visible = false;
            // 
            // txtRefundDeposit
            // 
            this.txtRefundDeposit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRefundDeposit.FillColor = System.Drawing.Color.White;
            this.txtRefundDeposit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefundDeposit.Location = new System.Drawing.Point(113, 5);
            this.txtRefundDeposit.Margin = new System.Windows.Forms.Padding(5);
            this.txtRefundDeposit.Maximum = 2147483647D;
            this.txtRefundDeposit.Minimum = -2147483648D;
            this.txtRefundDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRefundDeposit.Name = "txtRefundDeposit";
            this.txtRefundDeposit.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRefundDeposit.Size = new System.Drawing.Size(122, 26);
            this.txtRefundDeposit.TabIndex = 139;
            this.txtRefundDeposit.Text = "0.00";
            this.txtRefundDeposit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRefundDeposit.Visible = false;
            // 
            // tp_Changecard
            // 
            this.tp_Changecard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tp_Changecard.Controls.Add(this.lbChangeCardSN);
            this.tp_Changecard.Controls.Add(this.txtChangeCardSN);
            this.tp_Changecard.Controls.Add(this.btnChangecard);
            this.tp_Changecard.Controls.Add(this.lbFundsSourceChangeCard);
            this.tp_Changecard.Controls.Add(this.cbFundsSourceChangeCard);
            this.tp_Changecard.Controls.Add(this.lbExCardFee);
            this.tp_Changecard.Controls.Add(this.txtExCardFee);
            this.tp_Changecard.Controls.Add(this.label46);
            this.tp_Changecard.Controls.Add(this.lbChangeCardNo);
            this.tp_Changecard.Controls.Add(this.txtChangeCardNo);
            this.tp_Changecard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tp_Changecard.Location = new System.Drawing.Point(0, 32);
            this.tp_Changecard.Name = "tp_Changecard";
            this.tp_Changecard.Size = new System.Drawing.Size(946, 141);
            this.tp_Changecard.TabIndex = 4;
            this.tp_Changecard.Text = "补卡";
            // 
            // lbChangeCardSN
            // 
            this.lbChangeCardSN.AutoSize = true;
            this.lbChangeCardSN.Location = new System.Drawing.Point(244, 8);
            this.lbChangeCardSN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbChangeCardSN.Name = "lbChangeCardSN";
            this.lbChangeCardSN.Size = new System.Drawing.Size(65, 20);
            this.lbChangeCardSN.TabIndex = 152;
            this.lbChangeCardSN.Text = "卡序列号";
            // 
            // txtChangeCardSN
            // 
            this.txtChangeCardSN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtChangeCardSN.Enabled = false;
            this.txtChangeCardSN.FillColor = System.Drawing.Color.White;
            this.txtChangeCardSN.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtChangeCardSN.Location = new System.Drawing.Point(342, 5);
            this.txtChangeCardSN.Margin = new System.Windows.Forms.Padding(5);
            this.txtChangeCardSN.Maximum = 2147483647D;
            this.txtChangeCardSN.Minimum = -2147483648D;
            this.txtChangeCardSN.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtChangeCardSN.Name = "txtChangeCardSN";
            this.txtChangeCardSN.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtChangeCardSN.ReadOnly = true;
            this.txtChangeCardSN.Size = new System.Drawing.Size(122, 26);
            this.txtChangeCardSN.TabIndex = 151;
            // 
            // btnChangecard
            // 
            this.btnChangecard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangecard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChangecard.Location = new System.Drawing.Point(743, 90);
            this.btnChangecard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnChangecard.Name = "btnChangecard";
            this.btnChangecard.Size = new System.Drawing.Size(68, 32);
            this.btnChangecard.TabIndex = 150;
            this.btnChangecard.Text = "补卡";
            this.btnChangecard.Click += new System.EventHandler(this.btnChangecard_Click);
            // 
            // lbFundsSourceChangeCard
            // 
            this.lbFundsSourceChangeCard.AutoSize = true;
            this.lbFundsSourceChangeCard.Location = new System.Drawing.Point(701, 8);
            this.lbFundsSourceChangeCard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFundsSourceChangeCard.Name = "lbFundsSourceChangeCard";
            this.lbFundsSourceChangeCard.Size = new System.Drawing.Size(69, 20);
            this.lbFundsSourceChangeCard.TabIndex = 139;
            this.lbFundsSourceChangeCard.Text = "资金来源 ";
            this.lbFundsSourceChangeCard.Visible = false;
            // 
            // cbFundsSourceChangeCard
            // 
            this.cbFundsSourceChangeCard.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFundsSourceChangeCard.FillColor = System.Drawing.Color.White;
            this.cbFundsSourceChangeCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFundsSourceChangeCard.Location = new System.Drawing.Point(799, 5);
            this.cbFundsSourceChangeCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFundsSourceChangeCard.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFundsSourceChangeCard.Name = "cbFundsSourceChangeCard";
            this.cbFundsSourceChangeCard.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFundsSourceChangeCard.Size = new System.Drawing.Size(122, 26);
            this.cbFundsSourceChangeCard.TabIndex = 138;
            this.cbFundsSourceChangeCard.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbFundsSourceChangeCard.Visible = false;
            // 
            // lbExCardFee
            // 
            this.lbExCardFee.AutoSize = true;
            this.lbExCardFee.Location = new System.Drawing.Point(472, 8);
            this.lbExCardFee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbExCardFee.Name = "lbExCardFee";
            this.lbExCardFee.Size = new System.Drawing.Size(59, 20);
            this.lbExCardFee.TabIndex = 108;
            this.lbExCardFee.Text = "补 卡 费";
            this.lbExCardFee.Visible = false;
            // 
            // txtExCardFee
            // 
            this.txtExCardFee.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtExCardFee.FillColor = System.Drawing.Color.White;
            this.txtExCardFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExCardFee.Location = new System.Drawing.Point(570, 5);
            this.txtExCardFee.Margin = new System.Windows.Forms.Padding(5);
            this.txtExCardFee.Maximum = 2147483647D;
            this.txtExCardFee.Minimum = -2147483648D;
            this.txtExCardFee.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtExCardFee.Name = "txtExCardFee";
            this.txtExCardFee.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtExCardFee.Size = new System.Drawing.Size(122, 26);
            this.txtExCardFee.TabIndex = 107;
            this.txtExCardFee.Text = "0.00";
            this.txtExCardFee.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtExCardFee.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(88, 8);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(15, 20);
            this.label46.TabIndex = 106;
            this.label46.Text = "*";
            // 
            // lbChangeCardNo
            // 
            this.lbChangeCardNo.AutoSize = true;
            this.lbChangeCardNo.Location = new System.Drawing.Point(15, 8);
            this.lbChangeCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbChangeCardNo.Name = "lbChangeCardNo";
            this.lbChangeCardNo.Size = new System.Drawing.Size(65, 20);
            this.lbChangeCardNo.TabIndex = 105;
            this.lbChangeCardNo.Text = "卡       号";
            // 
            // txtChangeCardNo
            // 
            this.txtChangeCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtChangeCardNo.FillColor = System.Drawing.Color.White;
            this.txtChangeCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtChangeCardNo.Location = new System.Drawing.Point(113, 5);
            this.txtChangeCardNo.Margin = new System.Windows.Forms.Padding(5);
            this.txtChangeCardNo.Maximum = 2147483647D;
            this.txtChangeCardNo.Minimum = -2147483648D;
            this.txtChangeCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtChangeCardNo.Name = "txtChangeCardNo";
            this.txtChangeCardNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtChangeCardNo.Size = new System.Drawing.Size(122, 26);
            this.txtChangeCardNo.TabIndex = 104;
            // 
            // tp_LossOff
            // 
            this.tp_LossOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tp_LossOff.Controls.Add(this.btnLossOff);
            this.tp_LossOff.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tp_LossOff.Location = new System.Drawing.Point(0, 32);
            this.tp_LossOff.Name = "tp_LossOff";
            this.tp_LossOff.Size = new System.Drawing.Size(946, 141);
            this.tp_LossOff.TabIndex = 5;
            this.tp_LossOff.Text = "坏卡登记/挂失/解挂";
            // 
            // btnLossOff
            // 
            this.btnLossOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLossOff.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLossOff.Location = new System.Drawing.Point(743, 90);
            this.btnLossOff.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnLossOff.Name = "btnLossOff";
            this.btnLossOff.Size = new System.Drawing.Size(68, 32);
            this.btnLossOff.TabIndex = 151;
            this.btnLossOff.Text = "坏卡登记";
            this.btnLossOff.Click += new System.EventHandler(this.btnLossOff_Click);
            // 
            // tp_Commitcard
            // 
            this.tp_Commitcard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tp_Commitcard.Controls.Add(this.lbMemberCardSNCommitCard);
            this.tp_Commitcard.Controls.Add(this.txtMemberCardSNCommitCard);
            this.tp_Commitcard.Controls.Add(this.btnCommitcard);
            this.tp_Commitcard.Controls.Add(this.lbFundsSourceCommitCard);
            this.tp_Commitcard.Controls.Add(this.cbFundsSourceCommitCard);
            this.tp_Commitcard.Controls.Add(this.lbRealAmountCommit);
            this.tp_Commitcard.Controls.Add(this.txtRealAmountCommit);
            this.tp_Commitcard.Controls.Add(this.label53);
            this.tp_Commitcard.Controls.Add(this.lbtxtMemberCardNoCommitCard);
            this.tp_Commitcard.Controls.Add(this.txtMemberCardNoCommitCard);
            this.tp_Commitcard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tp_Commitcard.Location = new System.Drawing.Point(0, 32);
            this.tp_Commitcard.Name = "tp_Commitcard";
            this.tp_Commitcard.Size = new System.Drawing.Size(946, 141);
            this.tp_Commitcard.TabIndex = 6;
            this.tp_Commitcard.Text = "提交卡";
            // 
            // lbMemberCardSNCommitCard
            // 
            this.lbMemberCardSNCommitCard.AutoSize = true;
            this.lbMemberCardSNCommitCard.Location = new System.Drawing.Point(244, 9);
            this.lbMemberCardSNCommitCard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberCardSNCommitCard.Name = "lbMemberCardSNCommitCard";
            this.lbMemberCardSNCommitCard.Size = new System.Drawing.Size(65, 20);
            this.lbMemberCardSNCommitCard.TabIndex = 154;
            this.lbMemberCardSNCommitCard.Text = "卡序列号";
            // 
            // txtMemberCardSNCommitCard
            // 
            this.txtMemberCardSNCommitCard.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardSNCommitCard.Enabled = false;
            this.txtMemberCardSNCommitCard.FillColor = System.Drawing.Color.White;
            this.txtMemberCardSNCommitCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberCardSNCommitCard.Location = new System.Drawing.Point(342, 6);
            this.txtMemberCardSNCommitCard.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberCardSNCommitCard.Maximum = 2147483647D;
            this.txtMemberCardSNCommitCard.Minimum = -2147483648D;
            this.txtMemberCardSNCommitCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardSNCommitCard.Name = "txtMemberCardSNCommitCard";
            this.txtMemberCardSNCommitCard.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberCardSNCommitCard.ReadOnly = true;
            this.txtMemberCardSNCommitCard.Size = new System.Drawing.Size(122, 26);
            this.txtMemberCardSNCommitCard.TabIndex = 153;
            // 
            // btnCommitcard
            // 
            this.btnCommitcard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCommitcard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCommitcard.Location = new System.Drawing.Point(743, 90);
            this.btnCommitcard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnCommitcard.Name = "btnCommitcard";
            this.btnCommitcard.Size = new System.Drawing.Size(68, 32);
            this.btnCommitcard.TabIndex = 147;
            this.btnCommitcard.Text = "提交卡";
            this.btnCommitcard.Click += new System.EventHandler(this.btnCommitcard_Click);
            // 
            // lbFundsSourceCommitCard
            // 
            this.lbFundsSourceCommitCard.AutoSize = true;
            this.lbFundsSourceCommitCard.Location = new System.Drawing.Point(701, 9);
            this.lbFundsSourceCommitCard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFundsSourceCommitCard.Name = "lbFundsSourceCommitCard";
            this.lbFundsSourceCommitCard.Size = new System.Drawing.Size(69, 20);
            this.lbFundsSourceCommitCard.TabIndex = 146;
            this.lbFundsSourceCommitCard.Text = "资金来源 ";
            this.lbFundsSourceCommitCard.Visible = false;
            // 
            // cbFundsSourceCommitCard
            // 
            this.cbFundsSourceCommitCard.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbFundsSourceCommitCard.FillColor = System.Drawing.Color.White;
            this.cbFundsSourceCommitCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFundsSourceCommitCard.Location = new System.Drawing.Point(799, 6);
            this.cbFundsSourceCommitCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFundsSourceCommitCard.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbFundsSourceCommitCard.Name = "cbFundsSourceCommitCard";
            this.cbFundsSourceCommitCard.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbFundsSourceCommitCard.Size = new System.Drawing.Size(122, 26);
            this.cbFundsSourceCommitCard.TabIndex = 145;
            this.cbFundsSourceCommitCard.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbFundsSourceCommitCard.Visible = false;
            // 
            // lbRealAmountCommit
            // 
            this.lbRealAmountCommit.AutoSize = true;
            this.lbRealAmountCommit.Location = new System.Drawing.Point(472, 9);
            this.lbRealAmountCommit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRealAmountCommit.Name = "lbRealAmountCommit";
            this.lbRealAmountCommit.Size = new System.Drawing.Size(65, 20);
            this.lbRealAmountCommit.TabIndex = 144;
            this.lbRealAmountCommit.Text = "实收金额";
            this.lbRealAmountCommit.Visible = false;
            // 
            // txtRealAmountCommit
            // 
            this.txtRealAmountCommit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRealAmountCommit.FillColor = System.Drawing.Color.White;
            this.txtRealAmountCommit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRealAmountCommit.Location = new System.Drawing.Point(570, 6);
            this.txtRealAmountCommit.Margin = new System.Windows.Forms.Padding(5);
            this.txtRealAmountCommit.Maximum = 2147483647D;
            this.txtRealAmountCommit.Minimum = -2147483648D;
            this.txtRealAmountCommit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRealAmountCommit.Name = "txtRealAmountCommit";
            this.txtRealAmountCommit.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRealAmountCommit.ReadOnly = true;
            this.txtRealAmountCommit.Size = new System.Drawing.Size(122, 26);
            this.txtRealAmountCommit.TabIndex = 143;
            this.txtRealAmountCommit.Text = "0.00";
            this.txtRealAmountCommit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRealAmountCommit.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Red;
            this.label53.Location = new System.Drawing.Point(88, 9);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(15, 20);
            this.label53.TabIndex = 142;
            this.label53.Text = "*";
            // 
            // lbtxtMemberCardNoCommitCard
            // 
            this.lbtxtMemberCardNoCommitCard.AutoSize = true;
            this.lbtxtMemberCardNoCommitCard.Location = new System.Drawing.Point(15, 9);
            this.lbtxtMemberCardNoCommitCard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbtxtMemberCardNoCommitCard.Name = "lbtxtMemberCardNoCommitCard";
            this.lbtxtMemberCardNoCommitCard.Size = new System.Drawing.Size(65, 20);
            this.lbtxtMemberCardNoCommitCard.TabIndex = 141;
            this.lbtxtMemberCardNoCommitCard.Text = "卡       号";
            // 
            // txtMemberCardNoCommitCard
            // 
            this.txtMemberCardNoCommitCard.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardNoCommitCard.FillColor = System.Drawing.Color.White;
            this.txtMemberCardNoCommitCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberCardNoCommitCard.Location = new System.Drawing.Point(113, 6);
            this.txtMemberCardNoCommitCard.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberCardNoCommitCard.Maximum = 2147483647D;
            this.txtMemberCardNoCommitCard.Minimum = -2147483648D;
            this.txtMemberCardNoCommitCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardNoCommitCard.Name = "txtMemberCardNoCommitCard";
            this.txtMemberCardNoCommitCard.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberCardNoCommitCard.Size = new System.Drawing.Size(122, 26);
            this.txtMemberCardNoCommitCard.TabIndex = 140;
            // 
            // TabC_User
            // 
            this.TabC_User.Controls.Add(this.tabPage1);
            this.TabC_User.Controls.Add(this.tabPage2);
            this.TabC_User.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabC_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabC_User.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabC_User.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TabC_User.ItemSize = new System.Drawing.Size(150, 32);
            this.TabC_User.Location = new System.Drawing.Point(0, 37);
            this.TabC_User.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TabC_User.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.TabC_User.Name = "TabC_User";
            this.TabC_User.SelectedIndex = 0;
            this.TabC_User.Size = new System.Drawing.Size(946, 310);
            this.TabC_User.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabC_User.Style = Sunny.UI.UIStyle.Custom;
            this.TabC_User.StyleCustomMode = true;
            this.TabC_User.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.TabC_User.TabIndex = 0;
            this.TabC_User.TabSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.TabC_User.TabSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.TabC_User.TabSelectedHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(195)))), ((int)(((byte)(186)))));
            this.TabC_User.TabUnSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.TabC_User.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabPage1.Controls.Add(this.BtnDelImage);
            this.tabPage1.Controls.Add(this.btnReadCard);
            this.tabPage1.Controls.Add(this.lbMemberCardSN);
            this.tabPage1.Controls.Add(this.txtMemberCardSN);
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.checkPrintReceipts);
            this.tabPage1.Controls.Add(this.btnTakingPic);
            this.tabPage1.Controls.Add(this.btnSelectImage);
            this.tabPage1.Controls.Add(this.lbMemberState);
            this.tabPage1.Controls.Add(this.txtMemberState);
            this.tabPage1.Controls.Add(this.lbIntegral);
            this.tabPage1.Controls.Add(this.txtIntegral);
            this.tabPage1.Controls.Add(this.lbTimes);
            this.tabPage1.Controls.Add(this.txtTimes);
            this.tabPage1.Controls.Add(this.lbGiftBalance);
            this.tabPage1.Controls.Add(this.txtGiftBalance);
            this.tabPage1.Controls.Add(this.lbSubsidies);
            this.tabPage1.Controls.Add(this.txtSubsidies);
            this.tabPage1.Controls.Add(this.lbBalance);
            this.tabPage1.Controls.Add(this.txtBalance);
            this.tabPage1.Controls.Add(this.lbPeriod);
            this.tabPage1.Controls.Add(this.lbDeposit);
            this.tabPage1.Controls.Add(this.txtDeposit);
            this.tabPage1.Controls.Add(this.lbReservedAmount);
            this.tabPage1.Controls.Add(this.txtReservedAmount);
            this.tabPage1.Controls.Add(this.lbLimitTime);
            this.tabPage1.Controls.Add(this.txtLimitTime);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.lbPinCode);
            this.tabPage1.Controls.Add(this.txtPinCode);
            this.tabPage1.Controls.Add(this.lbLimitMoney);
            this.tabPage1.Controls.Add(this.txtLimitMoney);
            this.tabPage1.Controls.Add(this.lbMemberCardNo);
            this.tabPage1.Controls.Add(this.lbCardType);
            this.tabPage1.Controls.Add(this.txtMemberCardNo);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.cbCardType);
            this.tabPage1.Controls.Add(this.txtPhone);
            this.tabPage1.Controls.Add(this.lbPhone);
            this.tabPage1.Controls.Add(this.cbPostID);
            this.tabPage1.Controls.Add(this.lbPostID);
            this.tabPage1.Controls.Add(this.txtIDNO);
            this.tabPage1.Controls.Add(this.lbIDNO);
            this.tabPage1.Controls.Add(this.cbIDType);
            this.tabPage1.Controls.Add(this.lbIDType);
            this.tabPage1.Controls.Add(this.cbSex);
            this.tabPage1.Controls.Add(this.lbSex);
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Controls.Add(this.txtMemberName);
            this.tabPage1.Controls.Add(this.lbMemberName);
            this.tabPage1.Controls.Add(this.datePeriod);
            this.tabPage1.Controls.Add(this.lbOrgID);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cbtOrgID);
            this.tabPage1.Controls.Add(this.lbMemberNo);
            this.tabPage1.Controls.Add(this.txtMemberNo);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.Location = new System.Drawing.Point(0, 32);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(946, 278);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            // 
            // BtnDelImage
            // 
            this.BtnDelImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDelImage.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnDelImage.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128)))));
            this.BtnDelImage.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.BtnDelImage.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.BtnDelImage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnDelImage.Location = new System.Drawing.Point(856, 202);
            this.BtnDelImage.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDelImage.Name = "BtnDelImage";
            this.BtnDelImage.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.BtnDelImage.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(127)))), ((int)(((byte)(128)))));
            this.BtnDelImage.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.BtnDelImage.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            this.BtnDelImage.Size = new System.Drawing.Size(49, 32);
            this.BtnDelImage.Style = Sunny.UI.UIStyle.Red;
            this.BtnDelImage.StyleCustomMode = true;
            this.BtnDelImage.TabIndex = 144;
            this.BtnDelImage.Text = "清空";
            this.BtnDelImage.Visible = false;
            this.BtnDelImage.Click += new System.EventHandler(this.BtnDelImage_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.Location = new System.Drawing.Point(477, 239);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Size = new System.Drawing.Size(64, 32);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 143;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // lbMemberCardSN
            // 
            this.lbMemberCardSN.AutoSize = true;
            this.lbMemberCardSN.Location = new System.Drawing.Point(244, 142);
            this.lbMemberCardSN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberCardSN.Name = "lbMemberCardSN";
            this.lbMemberCardSN.Size = new System.Drawing.Size(65, 20);
            this.lbMemberCardSN.TabIndex = 142;
            this.lbMemberCardSN.Text = "卡序列号";
            // 
            // txtMemberCardSN
            // 
            this.txtMemberCardSN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardSN.Enabled = false;
            this.txtMemberCardSN.FillColor = System.Drawing.Color.White;
            this.txtMemberCardSN.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberCardSN.Location = new System.Drawing.Point(342, 139);
            this.txtMemberCardSN.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberCardSN.Maximum = 2147483647D;
            this.txtMemberCardSN.Minimum = -2147483648D;
            this.txtMemberCardSN.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardSN.Name = "txtMemberCardSN";
            this.txtMemberCardSN.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberCardSN.ReadOnly = true;
            this.txtMemberCardSN.Size = new System.Drawing.Size(122, 26);
            this.txtMemberCardSN.TabIndex = 141;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label55.Location = new System.Drawing.Point(666, 245);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(109, 20);
            this.label55.TabIndex = 140;
            this.label55.Text = "(F8设计 F9补打)";
            // 
            // checkPrintReceipts
            // 
            this.checkPrintReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkPrintReceipts.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkPrintReceipts.Location = new System.Drawing.Point(572, 245);
            this.checkPrintReceipts.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkPrintReceipts.Name = "checkPrintReceipts";
            this.checkPrintReceipts.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkPrintReceipts.Size = new System.Drawing.Size(81, 22);
            this.checkPrintReceipts.TabIndex = 139;
            this.checkPrintReceipts.Text = "打印小票";
            // 
            // btnTakingPic
            // 
            this.btnTakingPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTakingPic.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTakingPic.Location = new System.Drawing.Point(799, 203);
            this.btnTakingPic.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnTakingPic.Name = "btnTakingPic";
            this.btnTakingPic.Size = new System.Drawing.Size(49, 32);
            this.btnTakingPic.TabIndex = 124;
            this.btnTakingPic.Text = "拍照";
            this.btnTakingPic.Visible = false;
            this.btnTakingPic.Click += new System.EventHandler(this.btnTakingPic_Click);
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectImage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectImage.Location = new System.Drawing.Point(743, 203);
            this.btnSelectImage.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(49, 32);
            this.btnSelectImage.TabIndex = 123;
            this.btnSelectImage.Text = "相片";
            this.btnSelectImage.Visible = false;
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
            // 
            // lbMemberState
            // 
            this.lbMemberState.AutoSize = true;
            this.lbMemberState.Location = new System.Drawing.Point(474, 142);
            this.lbMemberState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberState.Name = "lbMemberState";
            this.lbMemberState.Size = new System.Drawing.Size(65, 20);
            this.lbMemberState.TabIndex = 122;
            this.lbMemberState.Text = "卡片状态";
            // 
            // txtMemberState
            // 
            this.txtMemberState.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberState.Enabled = false;
            this.txtMemberState.FillColor = System.Drawing.Color.White;
            this.txtMemberState.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberState.Location = new System.Drawing.Point(572, 139);
            this.txtMemberState.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberState.Maximum = 2147483647D;
            this.txtMemberState.Minimum = -2147483648D;
            this.txtMemberState.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberState.Name = "txtMemberState";
            this.txtMemberState.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberState.Size = new System.Drawing.Size(122, 26);
            this.txtMemberState.TabIndex = 121;
            // 
            // lbIntegral
            // 
            this.lbIntegral.AutoSize = true;
            this.lbIntegral.Location = new System.Drawing.Point(244, 211);
            this.lbIntegral.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbIntegral.Name = "lbIntegral";
            this.lbIntegral.Size = new System.Drawing.Size(65, 20);
            this.lbIntegral.TabIndex = 120;
            this.lbIntegral.Text = "卡片积分";
            this.lbIntegral.Visible = false;
            // 
            // txtIntegral
            // 
            this.txtIntegral.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIntegral.Enabled = false;
            this.txtIntegral.FillColor = System.Drawing.Color.White;
            this.txtIntegral.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIntegral.Location = new System.Drawing.Point(342, 208);
            this.txtIntegral.Margin = new System.Windows.Forms.Padding(5);
            this.txtIntegral.Maximum = 2147483647D;
            this.txtIntegral.Minimum = -2147483648D;
            this.txtIntegral.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIntegral.Name = "txtIntegral";
            this.txtIntegral.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtIntegral.Size = new System.Drawing.Size(122, 26);
            this.txtIntegral.TabIndex = 119;
            this.txtIntegral.Visible = false;
            // 
            // lbTimes
            // 
            this.lbTimes.AutoSize = true;
            this.lbTimes.Location = new System.Drawing.Point(15, 211);
            this.lbTimes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTimes.Name = "lbTimes";
            this.lbTimes.Size = new System.Drawing.Size(65, 20);
            this.lbTimes.TabIndex = 118;
            this.lbTimes.Text = "次数钱包";
            this.lbTimes.Visible = false;
            // 
            // txtTimes
            // 
            this.txtTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTimes.Enabled = false;
            this.txtTimes.FillColor = System.Drawing.Color.White;
            this.txtTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTimes.Location = new System.Drawing.Point(113, 208);
            this.txtTimes.Margin = new System.Windows.Forms.Padding(5);
            this.txtTimes.Maximum = 2147483647D;
            this.txtTimes.Minimum = -2147483648D;
            this.txtTimes.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtTimes.Size = new System.Drawing.Size(122, 26);
            this.txtTimes.TabIndex = 117;
            this.txtTimes.Text = "0";
            this.txtTimes.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtTimes.Visible = false;
            // 
            // lbGiftBalance
            // 
            this.lbGiftBalance.AutoSize = true;
            this.lbGiftBalance.Location = new System.Drawing.Point(473, 177);
            this.lbGiftBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGiftBalance.Name = "lbGiftBalance";
            this.lbGiftBalance.Size = new System.Drawing.Size(65, 20);
            this.lbGiftBalance.TabIndex = 116;
            this.lbGiftBalance.Text = "赠送钱包";
            this.lbGiftBalance.Visible = false;
            // 
            // txtGiftBalance
            // 
            this.txtGiftBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGiftBalance.Enabled = false;
            this.txtGiftBalance.FillColor = System.Drawing.Color.White;
            this.txtGiftBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGiftBalance.Location = new System.Drawing.Point(571, 174);
            this.txtGiftBalance.Margin = new System.Windows.Forms.Padding(5);
            this.txtGiftBalance.Maximum = 2147483647D;
            this.txtGiftBalance.Minimum = -2147483648D;
            this.txtGiftBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGiftBalance.Name = "txtGiftBalance";
            this.txtGiftBalance.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtGiftBalance.Size = new System.Drawing.Size(122, 26);
            this.txtGiftBalance.TabIndex = 115;
            this.txtGiftBalance.Text = "0.00";
            this.txtGiftBalance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtGiftBalance.Visible = false;
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.Location = new System.Drawing.Point(244, 177);
            this.lbSubsidies.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(65, 20);
            this.lbSubsidies.TabIndex = 114;
            this.lbSubsidies.Text = "补贴钱包";
            this.lbSubsidies.Visible = false;
            // 
            // txtSubsidies
            // 
            this.txtSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubsidies.Enabled = false;
            this.txtSubsidies.FillColor = System.Drawing.Color.White;
            this.txtSubsidies.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSubsidies.Location = new System.Drawing.Point(342, 174);
            this.txtSubsidies.Margin = new System.Windows.Forms.Padding(5);
            this.txtSubsidies.Maximum = 2147483647D;
            this.txtSubsidies.Minimum = -2147483648D;
            this.txtSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubsidies.Name = "txtSubsidies";
            this.txtSubsidies.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtSubsidies.Size = new System.Drawing.Size(122, 26);
            this.txtSubsidies.TabIndex = 113;
            this.txtSubsidies.Text = "0.00";
            this.txtSubsidies.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtSubsidies.Visible = false;
            // 
            // lbBalance
            // 
            this.lbBalance.AutoSize = true;
            this.lbBalance.Location = new System.Drawing.Point(15, 177);
            this.lbBalance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(65, 20);
            this.lbBalance.TabIndex = 112;
            this.lbBalance.Text = "现金钱包";
            this.lbBalance.Visible = false;
            // 
            // txtBalance
            // 
            this.txtBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBalance.Enabled = false;
            this.txtBalance.FillColor = System.Drawing.Color.White;
            this.txtBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBalance.Location = new System.Drawing.Point(113, 174);
            this.txtBalance.Margin = new System.Windows.Forms.Padding(5);
            this.txtBalance.Maximum = 2147483647D;
            this.txtBalance.Minimum = -2147483648D;
            this.txtBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtBalance.Size = new System.Drawing.Size(122, 26);
            this.txtBalance.TabIndex = 111;
            this.txtBalance.Text = "0.00";
            this.txtBalance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtBalance.Visible = false;
            // 
            // lbPeriod
            // 
            this.lbPeriod.AutoSize = true;
            this.lbPeriod.Location = new System.Drawing.Point(474, 108);
            this.lbPeriod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Size = new System.Drawing.Size(65, 20);
            this.lbPeriod.TabIndex = 110;
            this.lbPeriod.Text = "卡有效期";
            // 
            // lbDeposit
            // 
            this.lbDeposit.AutoSize = true;
            this.lbDeposit.Location = new System.Drawing.Point(15, 242);
            this.lbDeposit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDeposit.Name = "lbDeposit";
            this.lbDeposit.Size = new System.Drawing.Size(65, 20);
            this.lbDeposit.TabIndex = 109;
            this.lbDeposit.Text = "押       金";
            this.lbDeposit.Visible = false;
            // 
            // txtDeposit
            // 
            this.txtDeposit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeposit.Enabled = false;
            this.txtDeposit.FillColor = System.Drawing.Color.White;
            this.txtDeposit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDeposit.Location = new System.Drawing.Point(113, 239);
            this.txtDeposit.Margin = new System.Windows.Forms.Padding(5);
            this.txtDeposit.Maximum = 2147483647D;
            this.txtDeposit.Minimum = -2147483648D;
            this.txtDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtDeposit.Size = new System.Drawing.Size(122, 26);
            this.txtDeposit.TabIndex = 108;
            this.txtDeposit.Text = "0.00";
            this.txtDeposit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDeposit.Visible = false;
            // 
            // lbReservedAmount
            // 
            this.lbReservedAmount.AutoSize = true;
            this.lbReservedAmount.Location = new System.Drawing.Point(244, 242);
            this.lbReservedAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservedAmount.Name = "lbReservedAmount";
            this.lbReservedAmount.Size = new System.Drawing.Size(65, 20);
            this.lbReservedAmount.TabIndex = 107;
            this.lbReservedAmount.Text = "保留金额";
            this.lbReservedAmount.Visible = false;
            // 
            // txtReservedAmount
            // 
            this.txtReservedAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReservedAmount.FillColor = System.Drawing.Color.White;
            this.txtReservedAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReservedAmount.Location = new System.Drawing.Point(342, 239);
            this.txtReservedAmount.Margin = new System.Windows.Forms.Padding(5);
            this.txtReservedAmount.Maximum = 2147483647D;
            this.txtReservedAmount.Minimum = -2147483648D;
            this.txtReservedAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReservedAmount.Name = "txtReservedAmount";
            this.txtReservedAmount.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtReservedAmount.Size = new System.Drawing.Size(122, 26);
            this.txtReservedAmount.TabIndex = 106;
            this.txtReservedAmount.Text = "0.00";
            this.txtReservedAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtReservedAmount.Visible = false;
            // 
            // lbLimitTime
            // 
            this.lbLimitTime.AutoSize = true;
            this.lbLimitTime.Location = new System.Drawing.Point(244, 108);
            this.lbLimitTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLimitTime.Name = "lbLimitTime";
            this.lbLimitTime.Size = new System.Drawing.Size(65, 20);
            this.lbLimitTime.TabIndex = 105;
            this.lbLimitTime.Text = "每日限次";
            // 
            // txtLimitTime
            // 
            this.txtLimitTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLimitTime.FillColor = System.Drawing.Color.White;
            this.txtLimitTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLimitTime.Location = new System.Drawing.Point(342, 105);
            this.txtLimitTime.Margin = new System.Windows.Forms.Padding(5);
            this.txtLimitTime.Maximum = 2147483647D;
            this.txtLimitTime.Minimum = -2147483648D;
            this.txtLimitTime.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLimitTime.Name = "txtLimitTime";
            this.txtLimitTime.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtLimitTime.Size = new System.Drawing.Size(122, 26);
            this.txtLimitTime.TabIndex = 104;
            this.txtLimitTime.Text = "0";
            this.txtLimitTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(88, 142);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 20);
            this.label14.TabIndex = 103;
            this.label14.Text = "*";
            // 
            // lbPinCode
            // 
            this.lbPinCode.AutoSize = true;
            this.lbPinCode.Location = new System.Drawing.Point(473, 75);
            this.lbPinCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPinCode.Name = "lbPinCode";
            this.lbPinCode.Size = new System.Drawing.Size(65, 20);
            this.lbPinCode.TabIndex = 102;
            this.lbPinCode.Text = "个人密码";
            // 
            // txtPinCode
            // 
            this.txtPinCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPinCode.DoubleValue = 123456D;
            this.txtPinCode.FillColor = System.Drawing.Color.White;
            this.txtPinCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPinCode.IntValue = 123456;
            this.txtPinCode.Location = new System.Drawing.Point(571, 72);
            this.txtPinCode.Margin = new System.Windows.Forms.Padding(5);
            this.txtPinCode.Maximum = 2147483647D;
            this.txtPinCode.Minimum = -2147483648D;
            this.txtPinCode.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtPinCode.PasswordChar = '*';
            this.txtPinCode.Size = new System.Drawing.Size(122, 26);
            this.txtPinCode.TabIndex = 101;
            this.txtPinCode.Text = "123456";
            this.txtPinCode.Watermark = "请输入";
            // 
            // lbLimitMoney
            // 
            this.lbLimitMoney.AutoSize = true;
            this.lbLimitMoney.Location = new System.Drawing.Point(474, 211);
            this.lbLimitMoney.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbLimitMoney.Name = "lbLimitMoney";
            this.lbLimitMoney.Size = new System.Drawing.Size(65, 20);
            this.lbLimitMoney.TabIndex = 100;
            this.lbLimitMoney.Text = "每日限额";
            this.lbLimitMoney.Visible = false;
            // 
            // txtLimitMoney
            // 
            this.txtLimitMoney.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLimitMoney.FillColor = System.Drawing.Color.White;
            this.txtLimitMoney.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLimitMoney.Location = new System.Drawing.Point(572, 208);
            this.txtLimitMoney.Margin = new System.Windows.Forms.Padding(5);
            this.txtLimitMoney.Maximum = 2147483647D;
            this.txtLimitMoney.Minimum = -2147483648D;
            this.txtLimitMoney.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLimitMoney.Name = "txtLimitMoney";
            this.txtLimitMoney.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtLimitMoney.Size = new System.Drawing.Size(122, 26);
            this.txtLimitMoney.TabIndex = 99;
            this.txtLimitMoney.Text = "0.00";
            this.txtLimitMoney.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtLimitMoney.Visible = false;
            // 
            // lbMemberCardNo
            // 
            this.lbMemberCardNo.AutoSize = true;
            this.lbMemberCardNo.Location = new System.Drawing.Point(15, 142);
            this.lbMemberCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberCardNo.Name = "lbMemberCardNo";
            this.lbMemberCardNo.Size = new System.Drawing.Size(65, 20);
            this.lbMemberCardNo.TabIndex = 98;
            this.lbMemberCardNo.Text = "卡       号";
            // 
            // lbCardType
            // 
            this.lbCardType.AutoSize = true;
            this.lbCardType.Location = new System.Drawing.Point(15, 108);
            this.lbCardType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCardType.Name = "lbCardType";
            this.lbCardType.Size = new System.Drawing.Size(65, 20);
            this.lbCardType.TabIndex = 95;
            this.lbCardType.Text = "卡片级别";
            // 
            // txtMemberCardNo
            // 
            this.txtMemberCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardNo.FillColor = System.Drawing.Color.White;
            this.txtMemberCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberCardNo.Location = new System.Drawing.Point(113, 139);
            this.txtMemberCardNo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberCardNo.Maximum = 2147483647D;
            this.txtMemberCardNo.Minimum = -2147483648D;
            this.txtMemberCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardNo.Name = "txtMemberCardNo";
            this.txtMemberCardNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberCardNo.Size = new System.Drawing.Size(122, 26);
            this.txtMemberCardNo.TabIndex = 96;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(88, 108);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 20);
            this.label10.TabIndex = 97;
            this.label10.Text = "*";
            // 
            // cbCardType
            // 
            this.cbCardType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCardType.FillColor = System.Drawing.Color.White;
            this.cbCardType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCardType.Location = new System.Drawing.Point(113, 105);
            this.cbCardType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCardType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCardType.Name = "cbCardType";
            this.cbCardType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCardType.Size = new System.Drawing.Size(122, 26);
            this.cbCardType.Style = Sunny.UI.UIStyle.Custom;
            this.cbCardType.TabIndex = 94;
            this.cbCardType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPhone
            // 
            this.txtPhone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPhone.FillColor = System.Drawing.Color.White;
            this.txtPhone.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPhone.Location = new System.Drawing.Point(342, 72);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(5);
            this.txtPhone.Maximum = 2147483647D;
            this.txtPhone.Minimum = -2147483648D;
            this.txtPhone.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtPhone.Size = new System.Drawing.Size(122, 26);
            this.txtPhone.TabIndex = 92;
            this.txtPhone.Watermark = "请输入";
            // 
            // lbPhone
            // 
            this.lbPhone.AutoSize = true;
            this.lbPhone.Location = new System.Drawing.Point(244, 75);
            this.lbPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(65, 20);
            this.lbPhone.TabIndex = 91;
            this.lbPhone.Text = "联系电话";
            // 
            // cbPostID
            // 
            this.cbPostID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbPostID.FillColor = System.Drawing.Color.White;
            this.cbPostID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPostID.Location = new System.Drawing.Point(113, 72);
            this.cbPostID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPostID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbPostID.Name = "cbPostID";
            this.cbPostID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbPostID.Size = new System.Drawing.Size(122, 26);
            this.cbPostID.TabIndex = 90;
            this.cbPostID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPostID
            // 
            this.lbPostID.AutoSize = true;
            this.lbPostID.Location = new System.Drawing.Point(15, 75);
            this.lbPostID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPostID.Name = "lbPostID";
            this.lbPostID.Size = new System.Drawing.Size(65, 20);
            this.lbPostID.TabIndex = 89;
            this.lbPostID.Text = "所属职务";
            // 
            // txtIDNO
            // 
            this.txtIDNO.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIDNO.FillColor = System.Drawing.Color.White;
            this.txtIDNO.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIDNO.Location = new System.Drawing.Point(570, 38);
            this.txtIDNO.Margin = new System.Windows.Forms.Padding(5);
            this.txtIDNO.Maximum = 2147483647D;
            this.txtIDNO.Minimum = -2147483648D;
            this.txtIDNO.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIDNO.Name = "txtIDNO";
            this.txtIDNO.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtIDNO.Size = new System.Drawing.Size(122, 26);
            this.txtIDNO.TabIndex = 88;
            this.txtIDNO.Watermark = "请输入";
            // 
            // lbIDNO
            // 
            this.lbIDNO.AutoSize = true;
            this.lbIDNO.Location = new System.Drawing.Point(472, 41);
            this.lbIDNO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbIDNO.Name = "lbIDNO";
            this.lbIDNO.Size = new System.Drawing.Size(65, 20);
            this.lbIDNO.TabIndex = 87;
            this.lbIDNO.Text = "证件号码";
            // 
            // cbIDType
            // 
            this.cbIDType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbIDType.FillColor = System.Drawing.Color.White;
            this.cbIDType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIDType.Location = new System.Drawing.Point(342, 38);
            this.cbIDType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbIDType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbIDType.Name = "cbIDType";
            this.cbIDType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbIDType.Size = new System.Drawing.Size(122, 26);
            this.cbIDType.TabIndex = 86;
            this.cbIDType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIDType
            // 
            this.lbIDType.AutoSize = true;
            this.lbIDType.Location = new System.Drawing.Point(244, 41);
            this.lbIDType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbIDType.Name = "lbIDType";
            this.lbIDType.Size = new System.Drawing.Size(65, 20);
            this.lbIDType.TabIndex = 85;
            this.lbIDType.Text = "证件类型";
            // 
            // cbSex
            // 
            this.cbSex.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbSex.FillColor = System.Drawing.Color.White;
            this.cbSex.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSex.Location = new System.Drawing.Point(113, 38);
            this.cbSex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSex.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbSex.Name = "cbSex";
            this.cbSex.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbSex.Size = new System.Drawing.Size(122, 26);
            this.cbSex.TabIndex = 84;
            this.cbSex.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSex
            // 
            this.lbSex.AutoSize = true;
            this.lbSex.Location = new System.Drawing.Point(15, 41);
            this.lbSex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSex.Name = "lbSex";
            this.lbSex.Size = new System.Drawing.Size(65, 20);
            this.lbSex.TabIndex = 83;
            this.lbSex.Text = "性       别";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.pbMemberPic);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(746, -3);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(153, 201);
            this.uiGroupBox1.TabIndex = 82;
            this.uiGroupBox1.Text = "人员照片";
            this.uiGroupBox1.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pbMemberPic
            // 
            this.pbMemberPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMemberPic.Location = new System.Drawing.Point(1, 32);
            this.pbMemberPic.Name = "pbMemberPic";
            this.pbMemberPic.Size = new System.Drawing.Size(151, 168);
            this.pbMemberPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMemberPic.TabIndex = 0;
            this.pbMemberPic.TabStop = false;
            // 
            // txtMemberName
            // 
            this.txtMemberName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberName.FillColor = System.Drawing.Color.White;
            this.txtMemberName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberName.Location = new System.Drawing.Point(570, 5);
            this.txtMemberName.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberName.Maximum = 2147483647D;
            this.txtMemberName.Minimum = -2147483648D;
            this.txtMemberName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberName.Size = new System.Drawing.Size(122, 26);
            this.txtMemberName.TabIndex = 81;
            this.txtMemberName.Watermark = "请输入";
            // 
            // lbMemberName
            // 
            this.lbMemberName.AutoSize = true;
            this.lbMemberName.Location = new System.Drawing.Point(472, 8);
            this.lbMemberName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberName.Name = "lbMemberName";
            this.lbMemberName.Size = new System.Drawing.Size(65, 20);
            this.lbMemberName.TabIndex = 80;
            this.lbMemberName.Text = "人员姓名";
            // 
            // datePeriod
            // 
            this.datePeriod.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.datePeriod.FillColor = System.Drawing.Color.White;
            this.datePeriod.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePeriod.Location = new System.Drawing.Point(572, 105);
            this.datePeriod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.datePeriod.MaxLength = 10;
            this.datePeriod.MinimumSize = new System.Drawing.Size(63, 0);
            this.datePeriod.Name = "datePeriod";
            this.datePeriod.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.datePeriod.Size = new System.Drawing.Size(122, 26);
            this.datePeriod.SymbolDropDown = 61555;
            this.datePeriod.SymbolNormal = 61555;
            this.datePeriod.TabIndex = 79;
            this.datePeriod.Text = "2020-12-28";
            this.datePeriod.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datePeriod.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // lbOrgID
            // 
            this.lbOrgID.AutoSize = true;
            this.lbOrgID.Location = new System.Drawing.Point(244, 8);
            this.lbOrgID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbOrgID.Name = "lbOrgID";
            this.lbOrgID.Size = new System.Drawing.Size(65, 20);
            this.lbOrgID.TabIndex = 77;
            this.lbOrgID.Text = "所属组织";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(317, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 20);
            this.label2.TabIndex = 78;
            this.label2.Text = "*";
            // 
            // cbtOrgID
            // 
            this.cbtOrgID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtOrgID.FillColor = System.Drawing.Color.White;
            this.cbtOrgID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtOrgID.Location = new System.Drawing.Point(342, 5);
            this.cbtOrgID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtOrgID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtOrgID.Name = "cbtOrgID";
            this.cbtOrgID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtOrgID.Size = new System.Drawing.Size(122, 26);
            this.cbtOrgID.TabIndex = 76;
            this.cbtOrgID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.Location = new System.Drawing.Point(15, 8);
            this.lbMemberNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(65, 20);
            this.lbMemberNo.TabIndex = 73;
            this.lbMemberNo.Text = "人员编号";
            // 
            // txtMemberNo
            // 
            this.txtMemberNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberNo.FillColor = System.Drawing.Color.White;
            this.txtMemberNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMemberNo.Location = new System.Drawing.Point(113, 5);
            this.txtMemberNo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemberNo.Maximum = 2147483647D;
            this.txtMemberNo.Minimum = -2147483648D;
            this.txtMemberNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberNo.Name = "txtMemberNo";
            this.txtMemberNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtMemberNo.Size = new System.Drawing.Size(122, 26);
            this.txtMemberNo.TabIndex = 74;
            this.txtMemberNo.Watermark = "请输入";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(88, 8);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 20);
            this.label16.TabIndex = 75;
            this.label16.Text = "*";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabPage2.Controls.Add(this.cbCanteen);
            this.tabPage2.Controls.Add(this.lbCanteen);
            this.tabPage2.Controls.Add(this.lbBusinessID);
            this.tabPage2.Controls.Add(this.cbBusinessID);
            this.tabPage2.Controls.Add(this.lbCardNo);
            this.tabPage2.Controls.Add(this.txtCardNo);
            this.tabPage2.Controls.Add(this.lbRemarks);
            this.tabPage2.Controls.Add(this.txtRemarks);
            this.tabPage2.Controls.Add(this.lbBirthday);
            this.tabPage2.Controls.Add(this.dateBirthday);
            this.tabPage2.Controls.Add(this.lbAddress);
            this.tabPage2.Controls.Add(this.txtAddress);
            this.tabPage2.Controls.Add(this.cbNativeplace);
            this.tabPage2.Controls.Add(this.lbNativeplace);
            this.tabPage2.Controls.Add(this.cbNation);
            this.tabPage2.Controls.Add(this.lbNation);
            this.tabPage2.Controls.Add(this.lbEnglishNames);
            this.tabPage2.Controls.Add(this.txtEnglishNames);
            this.tabPage2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage2.Location = new System.Drawing.Point(0, 32);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(946, 278);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "其他信息";
            // 
            // cbCanteen
            // 
            this.cbCanteen.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCanteen.FillColor = System.Drawing.Color.White;
            this.cbCanteen.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCanteen.Location = new System.Drawing.Point(113, 71);
            this.cbCanteen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCanteen.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCanteen.Name = "cbCanteen";
            this.cbCanteen.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCanteen.Size = new System.Drawing.Size(122, 26);
            this.cbCanteen.TabIndex = 120;
            this.cbCanteen.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCanteen.Visible = false;
            // 
            // lbCanteen
            // 
            this.lbCanteen.AutoSize = true;
            this.lbCanteen.Location = new System.Drawing.Point(15, 74);
            this.lbCanteen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCanteen.Name = "lbCanteen";
            this.lbCanteen.Size = new System.Drawing.Size(65, 20);
            this.lbCanteen.TabIndex = 119;
            this.lbCanteen.Text = "绑定食堂";
            this.lbCanteen.Visible = false;
            // 
            // lbBusinessID
            // 
            this.lbBusinessID.AutoSize = true;
            this.lbBusinessID.Location = new System.Drawing.Point(702, 41);
            this.lbBusinessID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbBusinessID.Name = "lbBusinessID";
            this.lbBusinessID.Size = new System.Drawing.Size(65, 20);
            this.lbBusinessID.TabIndex = 118;
            this.lbBusinessID.Text = "所属区域";
            this.lbBusinessID.Visible = false;
            // 
            // cbBusinessID
            // 
            this.cbBusinessID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbBusinessID.FillColor = System.Drawing.Color.White;
            this.cbBusinessID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBusinessID.Location = new System.Drawing.Point(800, 38);
            this.cbBusinessID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbBusinessID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbBusinessID.Name = "cbBusinessID";
            this.cbBusinessID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbBusinessID.Size = new System.Drawing.Size(122, 26);
            this.cbBusinessID.TabIndex = 117;
            this.cbBusinessID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbBusinessID.Visible = false;
            // 
            // lbCardNo
            // 
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new System.Drawing.Point(473, 41);
            this.lbCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCardNo.Name = "lbCardNo";
            this.lbCardNo.Size = new System.Drawing.Size(65, 20);
            this.lbCardNo.TabIndex = 115;
            this.lbCardNo.Text = "卡面编号";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCardNo.FillColor = System.Drawing.Color.White;
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(571, 38);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(5);
            this.txtCardNo.Maximum = 2147483647D;
            this.txtCardNo.Minimum = -2147483648D;
            this.txtCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtCardNo.Size = new System.Drawing.Size(122, 26);
            this.txtCardNo.TabIndex = 116;
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(244, 41);
            this.lbRemarks.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(65, 20);
            this.lbRemarks.TabIndex = 113;
            this.lbRemarks.Text = "备       注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(342, 38);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtRemarks.Size = new System.Drawing.Size(122, 26);
            this.txtRemarks.TabIndex = 114;
            // 
            // lbBirthday
            // 
            this.lbBirthday.AutoSize = true;
            this.lbBirthday.Location = new System.Drawing.Point(15, 41);
            this.lbBirthday.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbBirthday.Name = "lbBirthday";
            this.lbBirthday.Size = new System.Drawing.Size(65, 20);
            this.lbBirthday.TabIndex = 112;
            this.lbBirthday.Text = "出生年月";
            // 
            // dateBirthday
            // 
            this.dateBirthday.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.dateBirthday.FillColor = System.Drawing.Color.White;
            this.dateBirthday.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateBirthday.Location = new System.Drawing.Point(113, 38);
            this.dateBirthday.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateBirthday.MaxLength = 10;
            this.dateBirthday.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateBirthday.Size = new System.Drawing.Size(122, 26);
            this.dateBirthday.SymbolDropDown = 61555;
            this.dateBirthday.SymbolNormal = 61555;
            this.dateBirthday.TabIndex = 111;
            this.dateBirthday.Text = "2020-12-28";
            this.dateBirthday.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateBirthday.Value = new System.DateTime(2020, 12, 28, 0, 0, 0, 0);
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(700, 8);
            this.lbAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(65, 20);
            this.lbAddress.TabIndex = 91;
            this.lbAddress.Text = "联系地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddress.FillColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAddress.Location = new System.Drawing.Point(800, 5);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(5);
            this.txtAddress.Maximum = 2147483647D;
            this.txtAddress.Minimum = -2147483648D;
            this.txtAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtAddress.Size = new System.Drawing.Size(122, 26);
            this.txtAddress.TabIndex = 92;
            // 
            // cbNativeplace
            // 
            this.cbNativeplace.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbNativeplace.FillColor = System.Drawing.Color.White;
            this.cbNativeplace.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNativeplace.Location = new System.Drawing.Point(570, 5);
            this.cbNativeplace.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbNativeplace.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbNativeplace.Name = "cbNativeplace";
            this.cbNativeplace.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbNativeplace.Size = new System.Drawing.Size(122, 26);
            this.cbNativeplace.TabIndex = 90;
            this.cbNativeplace.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNativeplace
            // 
            this.lbNativeplace.AutoSize = true;
            this.lbNativeplace.Location = new System.Drawing.Point(472, 8);
            this.lbNativeplace.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNativeplace.Name = "lbNativeplace";
            this.lbNativeplace.Size = new System.Drawing.Size(65, 20);
            this.lbNativeplace.TabIndex = 89;
            this.lbNativeplace.Text = "籍       贯";
            // 
            // cbNation
            // 
            this.cbNation.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbNation.FillColor = System.Drawing.Color.White;
            this.cbNation.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNation.Location = new System.Drawing.Point(342, 5);
            this.cbNation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbNation.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbNation.Name = "cbNation";
            this.cbNation.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbNation.Size = new System.Drawing.Size(122, 26);
            this.cbNation.TabIndex = 88;
            this.cbNation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNation
            // 
            this.lbNation.AutoSize = true;
            this.lbNation.Location = new System.Drawing.Point(244, 8);
            this.lbNation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNation.Name = "lbNation";
            this.lbNation.Size = new System.Drawing.Size(65, 20);
            this.lbNation.TabIndex = 87;
            this.lbNation.Text = "民       族";
            // 
            // lbEnglishNames
            // 
            this.lbEnglishNames.AutoSize = true;
            this.lbEnglishNames.Location = new System.Drawing.Point(15, 8);
            this.lbEnglishNames.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbEnglishNames.Name = "lbEnglishNames";
            this.lbEnglishNames.Size = new System.Drawing.Size(65, 20);
            this.lbEnglishNames.TabIndex = 76;
            this.lbEnglishNames.Text = "英文姓名";
            // 
            // txtEnglishNames
            // 
            this.txtEnglishNames.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEnglishNames.FillColor = System.Drawing.Color.White;
            this.txtEnglishNames.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEnglishNames.Location = new System.Drawing.Point(113, 5);
            this.txtEnglishNames.Margin = new System.Windows.Forms.Padding(5);
            this.txtEnglishNames.Maximum = 2147483647D;
            this.txtEnglishNames.Minimum = -2147483648D;
            this.txtEnglishNames.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtEnglishNames.Name = "txtEnglishNames";
            this.txtEnglishNames.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtEnglishNames.Size = new System.Drawing.Size(122, 26);
            this.txtEnglishNames.TabIndex = 77;
            // 
            // FrmMemberEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 520);
            this.Controls.Add(this.TabC_Op);
            this.Controls.Add(this.TabC_User);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximumSize = new System.Drawing.Size(1700, 764);
            this.Name = "FrmMemberEdit";
            this.Padding = new System.Windows.Forms.Padding(0, 37, 0, 0);
            this.Text = "FrmMemberEdit";
            this.Shown += new System.EventHandler(this.FrmMemberEdit_Shown);
            this.TabC_Op.ResumeLayout(false);
            this.tp_Open.ResumeLayout(false);
            this.tp_Open.PerformLayout();
            this.tp_Modify.ResumeLayout(false);
            this.tp_Modify.PerformLayout();
            this.tp_Logout.ResumeLayout(false);
            this.tp_Logout.PerformLayout();
            this.tp_Changecard.ResumeLayout(false);
            this.tp_Changecard.PerformLayout();
            this.tp_LossOff.ResumeLayout(false);
            this.tp_Commitcard.ResumeLayout(false);
            this.tp_Commitcard.PerformLayout();
            this.TabC_User.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMemberPic)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
