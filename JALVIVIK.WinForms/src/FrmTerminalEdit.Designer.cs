namespace JALVIVIK.WinForms
{
    partial class FrmTerminalEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtTerminalName = new Sunny.UI.UITextBox();
            this.txtTerminalNo = new Sunny.UI.UITextBox();
            this.txtTerminalCode = new Sunny.UI.UITextBox();
            this.lbTerminalCode = new System.Windows.Forms.Label();
            this.lbTerminalNo = new System.Windows.Forms.Label();
            this.lbTerminalName = new System.Windows.Forms.Label();
            this.lbIPSerialNo = new System.Windows.Forms.Label();
            this.txtIPSerialNo = new Sunny.UI.UITextBox();
            this.lbTerminalType = new System.Windows.Forms.Label();
            this.cbTerminalType = new Sunny.UI.UIComboBox();
            this.cbDeductionPriority = new Sunny.UI.UIComboBox();
            this.lbDeductionPriority = new System.Windows.Forms.Label();
            this.cbCommMode = new Sunny.UI.UIComboBox();
            this.lbCommMode = new System.Windows.Forms.Label();
            this.lbBaudRatePort = new System.Windows.Forms.Label();
            this.txtBaudRatePort = new Sunny.UI.UITextBox();
            this.cbtBusinessID = new Sunny.UI.UIComboTreeView();
            this.lbBusinessID = new System.Windows.Forms.Label();
            this.lbAddress = new System.Windows.Forms.Label();
            this.txtAddress = new Sunny.UI.UITextBox();
            this.cbTradingTimeID = new Sunny.UI.UIComboBox();
            this.lbTradingTimeID = new System.Windows.Forms.Label();
            this.lbPurchase = new System.Windows.Forms.Label();
            this.txtPurchase = new Sunny.UI.UITextBox();
            this.lbRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new Sunny.UI.UITextBox();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.lbIsEnabled = new System.Windows.Forms.Label();
            this.checkIsCardTypelimit = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeCount = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeQuota = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeTimeConsum = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeDiscount = new Sunny.UI.UICheckBox();
            this.checkIsCardTypeTerminal = new Sunny.UI.UICheckBox();
            this.lbDecMethod = new System.Windows.Forms.Label();
            this.lbFunctionPassWord = new System.Windows.Forms.Label();
            this.txtFunctionPassWord = new Sunny.UI.UITextBox();
            this.lbConsumptionMode = new System.Windows.Forms.Label();
            this.lbSingleCardInterval = new System.Windows.Forms.Label();
            this.txtSingleCardInterval = new Sunny.UI.UITextBox();
            this.lbSubnetMask = new System.Windows.Forms.Label();
            this.txtSubnetMask = new Sunny.UI.UITextBox();
            this.lbIPAddress = new System.Windows.Forms.Label();
            this.txtIPAddress = new Sunny.UI.UITextBox();
            this.lbGateway = new System.Windows.Forms.Label();
            this.txtGateway = new Sunny.UI.UITextBox();
            this.lbMacAddress = new System.Windows.Forms.Label();
            this.txtMacAddress = new Sunny.UI.UITextBox();
            this.cbConsumptionMode = new Sunny.UI.UIComboBox();
            this.cbDecMethod = new Sunny.UI.UIComboBox();
            this.BtnDisplay = new Sunny.UI.UISymbolButton();
            this.lbSpreadOut = new System.Windows.Forms.Label();
            this.pnlDisplay = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlDeductionPriority = new System.Windows.Forms.Panel();
            this.pnlCommMode = new System.Windows.Forms.Panel();
            this.pnlIPSerialNo = new System.Windows.Forms.Panel();
            this.pnlBaudRatePort = new System.Windows.Forms.Panel();
            this.pnlBusinessID = new System.Windows.Forms.Panel();
            this.pnlTradingTimeID = new System.Windows.Forms.Panel();
            this.pnlAddress = new System.Windows.Forms.Panel();
            this.pnlPurchase = new System.Windows.Forms.Panel();
            this.pnlFunctionPassWord = new System.Windows.Forms.Panel();
            this.pnlSingleCardInterval = new System.Windows.Forms.Panel();
            this.pnlConsumptionMode = new System.Windows.Forms.Panel();
            this.pnlIPAddress = new System.Windows.Forms.Panel();
            this.pnlMacAddress = new System.Windows.Forms.Panel();
            this.pnlSubnetMask = new System.Windows.Forms.Panel();
            this.pnlGateway = new System.Windows.Forms.Panel();
            this.pnlDecMethod = new System.Windows.Forms.Panel();
            this.pnlWordMode = new System.Windows.Forms.Panel();
            this.lbWordMode = new System.Windows.Forms.Label();
            this.cbWordMode = new Sunny.UI.UIComboBox();
            this.pnlConnectionMode = new System.Windows.Forms.Panel();
            this.lbConnectionMode = new System.Windows.Forms.Label();
            this.cbConnectionMode = new Sunny.UI.UIComboBox();
            this.pnlisFixedAmount = new System.Windows.Forms.Panel();
            this.lbisFixedAmount = new System.Windows.Forms.Label();
            this.cbisFixedAmount = new Sunny.UI.UIComboBox();
            this.pnlUnitPrice = new System.Windows.Forms.Panel();
            this.txtUnitPrice = new Sunny.UI.UITextBox();
            this.lbUnitPrice = new System.Windows.Forms.Label();
            this.pnlBillingCycle = new System.Windows.Forms.Panel();
            this.lbBillingCyclesm = new System.Windows.Forms.Label();
            this.txtBillingCycle = new Sunny.UI.UITextBox();
            this.lbBillingCycle = new System.Windows.Forms.Label();
            this.pnlFeeDeductionDelay = new System.Windows.Forms.Panel();
            this.txtFeeDeductionDelay = new Sunny.UI.UITextBox();
            this.lbFeeDeductionDelay = new System.Windows.Forms.Label();
            this.pnlCalibrationPulse = new System.Windows.Forms.Panel();
            this.txtCalibrationPulse = new Sunny.UI.UITextBox();
            this.lbCalibrationPulse = new System.Windows.Forms.Label();
            this.pnlDailyLimit = new System.Windows.Forms.Panel();
            this.txtDailyLimit = new Sunny.UI.UITextBox();
            this.lbDailyLimit = new System.Windows.Forms.Label();
            this.pnlMonthlyLimit = new System.Windows.Forms.Panel();
            this.txtMonthlyLimit = new Sunny.UI.UITextBox();
            this.lbMonthlyLimit = new System.Windows.Forms.Label();
            this.pnlRemarks = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.pnlReservedFieldsFri = new System.Windows.Forms.Panel();
            this.lbReservedFieldsFri = new System.Windows.Forms.Label();
            this.cbReservedFieldsFri = new Sunny.UI.UIComboBox();
            this.pnlMain.SuspendLayout();
            this.pnlDisplay.SuspendLayout();
            this.pnlDeductionPriority.SuspendLayout();
            this.pnlCommMode.SuspendLayout();
            this.pnlIPSerialNo.SuspendLayout();
            this.pnlBaudRatePort.SuspendLayout();
            this.pnlBusinessID.SuspendLayout();
            this.pnlTradingTimeID.SuspendLayout();
            this.pnlAddress.SuspendLayout();
            this.pnlPurchase.SuspendLayout();
            this.pnlFunctionPassWord.SuspendLayout();
            this.pnlSingleCardInterval.SuspendLayout();
            this.pnlConsumptionMode.SuspendLayout();
            this.pnlIPAddress.SuspendLayout();
            this.pnlMacAddress.SuspendLayout();
            this.pnlSubnetMask.SuspendLayout();
            this.pnlGateway.SuspendLayout();
            this.pnlDecMethod.SuspendLayout();
            this.pnlWordMode.SuspendLayout();
            this.pnlConnectionMode.SuspendLayout();
            this.pnlisFixedAmount.SuspendLayout();
            this.pnlUnitPrice.SuspendLayout();
            this.pnlBillingCycle.SuspendLayout();
            this.pnlFeeDeductionDelay.SuspendLayout();
            this.pnlCalibrationPulse.SuspendLayout();
            this.pnlDailyLimit.SuspendLayout();
            this.pnlMonthlyLimit.SuspendLayout();
            this.pnlRemarks.SuspendLayout();
            this.panel19.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            this.pnlReservedFieldsFri.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlDisplay);
            this.pnlMain.Controls.Add(this.lbSpreadOut);
            this.pnlMain.Controls.Add(this.BtnDisplay);
            this.pnlMain.Controls.Add(this.cbTerminalType);
            this.pnlMain.Controls.Add(this.lbTerminalType);
            this.pnlMain.Controls.Add(this.lbTerminalName);
            this.pnlMain.Controls.Add(this.lbTerminalNo);
            this.pnlMain.Controls.Add(this.lbTerminalCode);
            this.pnlMain.Controls.Add(this.txtTerminalName);
            this.pnlMain.Controls.Add(this.txtTerminalNo);
            this.pnlMain.Controls.Add(this.txtTerminalCode);
            this.pnlMain.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.pnlMain.Size = new System.Drawing.Size(902, 489);
            // 
            // txtTerminalName
            // 
            this.txtTerminalName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalName.FillColor = System.Drawing.Color.White;
            this.txtTerminalName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtTerminalName.Location = new System.Drawing.Point(142, 40);
            this.txtTerminalName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalName.Maximum = 2147483647D;
            this.txtTerminalName.Minimum = -2147483648D;
            this.txtTerminalName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalName.Name = "txtTerminalName";
            this.txtTerminalName.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalName.Size = new System.Drawing.Size(160, 26);
            this.txtTerminalName.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalName.TabIndex = 26;
            this.txtTerminalName.Watermark = "请输入";
            // 
            // txtTerminalNo
            // 
            this.txtTerminalNo.CanEmpty = true;
            this.txtTerminalNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalNo.FillColor = System.Drawing.Color.White;
            this.txtTerminalNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtTerminalNo.Location = new System.Drawing.Point(427, 7);
            this.txtTerminalNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalNo.Maximum = 2147483647D;
            this.txtTerminalNo.Minimum = 0D;
            this.txtTerminalNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalNo.Size = new System.Drawing.Size(160, 26);
            this.txtTerminalNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalNo.TabIndex = 24;
            this.txtTerminalNo.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtTerminalNo.Watermark = "请输入";
            // 
            // txtTerminalCode
            // 
            this.txtTerminalCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerminalCode.FillColor = System.Drawing.Color.White;
            this.txtTerminalCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtTerminalCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTerminalCode.Location = new System.Drawing.Point(142, 7);
            this.txtTerminalCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTerminalCode.Maximum = 2147483647D;
            this.txtTerminalCode.Minimum = -2147483648D;
            this.txtTerminalCode.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTerminalCode.Name = "txtTerminalCode";
            this.txtTerminalCode.Padding = new System.Windows.Forms.Padding(5);
            this.txtTerminalCode.Size = new System.Drawing.Size(160, 26);
            this.txtTerminalCode.Style = Sunny.UI.UIStyle.Custom;
            this.txtTerminalCode.TabIndex = 22;
            this.txtTerminalCode.Watermark = "请输入";
            // 
            // lbTerminalCode
            // 
            this.lbTerminalCode.AutoSize = true;
            this.lbTerminalCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbTerminalCode.Location = new System.Drawing.Point(31, 10);
            this.lbTerminalCode.Name = "lbTerminalCode";
            this.lbTerminalCode.Size = new System.Drawing.Size(90, 21);
            this.lbTerminalCode.TabIndex = 27;
            this.lbTerminalCode.Text = "机器序列号";
            // 
            // lbTerminalNo
            // 
            this.lbTerminalNo.AutoSize = true;
            this.lbTerminalNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbTerminalNo.Location = new System.Drawing.Point(318, 10);
            this.lbTerminalNo.Name = "lbTerminalNo";
            this.lbTerminalNo.Size = new System.Drawing.Size(58, 21);
            this.lbTerminalNo.TabIndex = 28;
            this.lbTerminalNo.Text = "终端号";
            // 
            // lbTerminalName
            // 
            this.lbTerminalName.AutoSize = true;
            this.lbTerminalName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbTerminalName.Location = new System.Drawing.Point(31, 43);
            this.lbTerminalName.Name = "lbTerminalName";
            this.lbTerminalName.Size = new System.Drawing.Size(74, 21);
            this.lbTerminalName.TabIndex = 29;
            this.lbTerminalName.Text = "终端名称";
            // 
            // lbIPSerialNo
            // 
            this.lbIPSerialNo.AutoSize = true;
            this.lbIPSerialNo.Location = new System.Drawing.Point(3, 5);
            this.lbIPSerialNo.Name = "lbIPSerialNo";
            this.lbIPSerialNo.Size = new System.Drawing.Size(79, 20);
            this.lbIPSerialNo.TabIndex = 31;
            this.lbIPSerialNo.Text = "通讯参数一";
            // 
            // txtIPSerialNo
            // 
            this.txtIPSerialNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIPSerialNo.FillColor = System.Drawing.Color.White;
            this.txtIPSerialNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtIPSerialNo.Location = new System.Drawing.Point(116, 2);
            this.txtIPSerialNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIPSerialNo.Maximum = 2147483647D;
            this.txtIPSerialNo.Minimum = -2147483648D;
            this.txtIPSerialNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIPSerialNo.Name = "txtIPSerialNo";
            this.txtIPSerialNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtIPSerialNo.Size = new System.Drawing.Size(160, 26);
            this.txtIPSerialNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtIPSerialNo.TabIndex = 30;
            this.txtIPSerialNo.Watermark = "请输入";
            // 
            // lbTerminalType
            // 
            this.lbTerminalType.AutoSize = true;
            this.lbTerminalType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbTerminalType.Location = new System.Drawing.Point(318, 43);
            this.lbTerminalType.Name = "lbTerminalType";
            this.lbTerminalType.Size = new System.Drawing.Size(74, 21);
            this.lbTerminalType.TabIndex = 32;
            this.lbTerminalType.Text = "终端类型";
            // 
            // cbTerminalType
            // 
            this.cbTerminalType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbTerminalType.FillColor = System.Drawing.Color.White;
            this.cbTerminalType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbTerminalType.Location = new System.Drawing.Point(427, 40);
            this.cbTerminalType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTerminalType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbTerminalType.Name = "cbTerminalType";
            this.cbTerminalType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbTerminalType.Size = new System.Drawing.Size(160, 26);
            this.cbTerminalType.Style = Sunny.UI.UIStyle.Custom;
            this.cbTerminalType.TabIndex = 47;
            this.cbTerminalType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDeductionPriority
            // 
            this.cbDeductionPriority.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDeductionPriority.FillColor = System.Drawing.Color.White;
            this.cbDeductionPriority.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbDeductionPriority.Location = new System.Drawing.Point(116, 1);
            this.cbDeductionPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDeductionPriority.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDeductionPriority.Name = "cbDeductionPriority";
            this.cbDeductionPriority.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDeductionPriority.Size = new System.Drawing.Size(160, 26);
            this.cbDeductionPriority.Style = Sunny.UI.UIStyle.Custom;
            this.cbDeductionPriority.TabIndex = 49;
            this.cbDeductionPriority.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDeductionPriority
            // 
            this.lbDeductionPriority.AutoSize = true;
            this.lbDeductionPriority.Location = new System.Drawing.Point(3, 4);
            this.lbDeductionPriority.Name = "lbDeductionPriority";
            this.lbDeductionPriority.Size = new System.Drawing.Size(79, 20);
            this.lbDeductionPriority.TabIndex = 48;
            this.lbDeductionPriority.Text = "扣费优先级";
            // 
            // cbCommMode
            // 
            this.cbCommMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCommMode.FillColor = System.Drawing.Color.White;
            this.cbCommMode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbCommMode.Location = new System.Drawing.Point(117, 2);
            this.cbCommMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCommMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCommMode.Name = "cbCommMode";
            this.cbCommMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCommMode.Size = new System.Drawing.Size(160, 26);
            this.cbCommMode.Style = Sunny.UI.UIStyle.Custom;
            this.cbCommMode.TabIndex = 51;
            this.cbCommMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCommMode
            // 
            this.lbCommMode.AutoSize = true;
            this.lbCommMode.Location = new System.Drawing.Point(4, 5);
            this.lbCommMode.Name = "lbCommMode";
            this.lbCommMode.Size = new System.Drawing.Size(65, 20);
            this.lbCommMode.TabIndex = 50;
            this.lbCommMode.Text = "通讯方式";
            // 
            // lbBaudRatePort
            // 
            this.lbBaudRatePort.AutoSize = true;
            this.lbBaudRatePort.Location = new System.Drawing.Point(3, 5);
            this.lbBaudRatePort.Name = "lbBaudRatePort";
            this.lbBaudRatePort.Size = new System.Drawing.Size(79, 20);
            this.lbBaudRatePort.TabIndex = 53;
            this.lbBaudRatePort.Text = "通讯参数二";
            // 
            // txtBaudRatePort
            // 
            this.txtBaudRatePort.CanEmpty = true;
            this.txtBaudRatePort.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBaudRatePort.FillColor = System.Drawing.Color.White;
            this.txtBaudRatePort.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtBaudRatePort.Location = new System.Drawing.Point(116, 2);
            this.txtBaudRatePort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBaudRatePort.Maximum = 2147483647D;
            this.txtBaudRatePort.Minimum = -2147483648D;
            this.txtBaudRatePort.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBaudRatePort.Name = "txtBaudRatePort";
            this.txtBaudRatePort.Padding = new System.Windows.Forms.Padding(5);
            this.txtBaudRatePort.Size = new System.Drawing.Size(160, 26);
            this.txtBaudRatePort.Style = Sunny.UI.UIStyle.Custom;
            this.txtBaudRatePort.TabIndex = 52;
            this.txtBaudRatePort.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtBaudRatePort.Watermark = "请输入";
            // 
            // cbtBusinessID
            // 
            this.cbtBusinessID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtBusinessID.FillColor = System.Drawing.Color.White;
            this.cbtBusinessID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbtBusinessID.Location = new System.Drawing.Point(116, 2);
            this.cbtBusinessID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtBusinessID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtBusinessID.Name = "cbtBusinessID";
            this.cbtBusinessID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtBusinessID.Size = new System.Drawing.Size(160, 26);
            this.cbtBusinessID.Style = Sunny.UI.UIStyle.Custom;
            this.cbtBusinessID.TabIndex = 77;
            this.cbtBusinessID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBusinessID
            // 
            this.lbBusinessID.AutoSize = true;
            this.lbBusinessID.Location = new System.Drawing.Point(3, 5);
            this.lbBusinessID.Name = "lbBusinessID";
            this.lbBusinessID.Size = new System.Drawing.Size(65, 20);
            this.lbBusinessID.TabIndex = 78;
            this.lbBusinessID.Text = "营业网点";
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(3, 5);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(65, 20);
            this.lbAddress.TabIndex = 80;
            this.lbAddress.Text = "安放地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddress.FillColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtAddress.Location = new System.Drawing.Point(116, 2);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAddress.Maximum = 2147483647D;
            this.txtAddress.Minimum = -2147483648D;
            this.txtAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txtAddress.Size = new System.Drawing.Size(160, 26);
            this.txtAddress.Style = Sunny.UI.UIStyle.Custom;
            this.txtAddress.TabIndex = 79;
            this.txtAddress.Watermark = "请输入";
            // 
            // cbTradingTimeID
            // 
            this.cbTradingTimeID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbTradingTimeID.FillColor = System.Drawing.Color.White;
            this.cbTradingTimeID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbTradingTimeID.Location = new System.Drawing.Point(116, 2);
            this.cbTradingTimeID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTradingTimeID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbTradingTimeID.Name = "cbTradingTimeID";
            this.cbTradingTimeID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbTradingTimeID.Size = new System.Drawing.Size(160, 26);
            this.cbTradingTimeID.Style = Sunny.UI.UIStyle.Custom;
            this.cbTradingTimeID.TabIndex = 82;
            this.cbTradingTimeID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTradingTimeID
            // 
            this.lbTradingTimeID.AutoSize = true;
            this.lbTradingTimeID.Location = new System.Drawing.Point(3, 5);
            this.lbTradingTimeID.Name = "lbTradingTimeID";
            this.lbTradingTimeID.Size = new System.Drawing.Size(65, 20);
            this.lbTradingTimeID.TabIndex = 81;
            this.lbTradingTimeID.Text = "交易时段";
            // 
            // lbPurchase
            // 
            this.lbPurchase.AutoSize = true;
            this.lbPurchase.Location = new System.Drawing.Point(3, 5);
            this.lbPurchase.Name = "lbPurchase";
            this.lbPurchase.Size = new System.Drawing.Size(37, 20);
            this.lbPurchase.TabIndex = 84;
            this.lbPurchase.Text = "用途";
            // 
            // txtPurchase
            // 
            this.txtPurchase.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPurchase.FillColor = System.Drawing.Color.White;
            this.txtPurchase.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtPurchase.Location = new System.Drawing.Point(116, 2);
            this.txtPurchase.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPurchase.Maximum = 2147483647D;
            this.txtPurchase.Minimum = -2147483648D;
            this.txtPurchase.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPurchase.Name = "txtPurchase";
            this.txtPurchase.Padding = new System.Windows.Forms.Padding(5);
            this.txtPurchase.Size = new System.Drawing.Size(160, 26);
            this.txtPurchase.Style = Sunny.UI.UIStyle.Custom;
            this.txtPurchase.TabIndex = 83;
            this.txtPurchase.Watermark = "请输入";
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(3, 5);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(37, 20);
            this.lbRemarks.TabIndex = 86;
            this.lbRemarks.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtRemarks.Location = new System.Drawing.Point(116, 2);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Size = new System.Drawing.Size(160, 26);
            this.txtRemarks.Style = Sunny.UI.UIStyle.Custom;
            this.txtRemarks.TabIndex = 85;
            this.txtRemarks.Watermark = "请输入";
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(197, 5);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled0.TabIndex = 89;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(107, 5);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled1.TabIndex = 88;
            this.rbIsEnabled1.Text = "启用";
            // 
            // lbIsEnabled
            // 
            this.lbIsEnabled.AutoSize = true;
            this.lbIsEnabled.Location = new System.Drawing.Point(4, 5);
            this.lbIsEnabled.Name = "lbIsEnabled";
            this.lbIsEnabled.Size = new System.Drawing.Size(37, 20);
            this.lbIsEnabled.TabIndex = 90;
            this.lbIsEnabled.Text = "状态";
            // 
            // checkIsCardTypelimit
            // 
            this.checkIsCardTypelimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypelimit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkIsCardTypelimit.Location = new System.Drawing.Point(140, 4);
            this.checkIsCardTypelimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypelimit.Name = "checkIsCardTypelimit";
            this.checkIsCardTypelimit.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypelimit.Size = new System.Drawing.Size(124, 22);
            this.checkIsCardTypelimit.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypelimit.TabIndex = 91;
            this.checkIsCardTypelimit.Text = "启用卡类型限制";
            // 
            // checkIsCardTypeCount
            // 
            this.checkIsCardTypeCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeCount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkIsCardTypeCount.Location = new System.Drawing.Point(270, 4);
            this.checkIsCardTypeCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeCount.Name = "checkIsCardTypeCount";
            this.checkIsCardTypeCount.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeCount.Size = new System.Drawing.Size(124, 22);
            this.checkIsCardTypeCount.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeCount.TabIndex = 92;
            this.checkIsCardTypeCount.Text = "启用卡类型限次";
            // 
            // checkIsCardTypeQuota
            // 
            this.checkIsCardTypeQuota.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeQuota.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkIsCardTypeQuota.Location = new System.Drawing.Point(10, 4);
            this.checkIsCardTypeQuota.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeQuota.Name = "checkIsCardTypeQuota";
            this.checkIsCardTypeQuota.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeQuota.Size = new System.Drawing.Size(124, 22);
            this.checkIsCardTypeQuota.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeQuota.TabIndex = 93;
            this.checkIsCardTypeQuota.Text = "启用卡类型限额";
            // 
            // checkIsCardTypeTimeConsum
            // 
            this.checkIsCardTypeTimeConsum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeTimeConsum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkIsCardTypeTimeConsum.Location = new System.Drawing.Point(400, 4);
            this.checkIsCardTypeTimeConsum.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeTimeConsum.Name = "checkIsCardTypeTimeConsum";
            this.checkIsCardTypeTimeConsum.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeTimeConsum.Size = new System.Drawing.Size(138, 22);
            this.checkIsCardTypeTimeConsum.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeTimeConsum.TabIndex = 94;
            this.checkIsCardTypeTimeConsum.Text = "启用卡类时段消费";
            // 
            // checkIsCardTypeDiscount
            // 
            this.checkIsCardTypeDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeDiscount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkIsCardTypeDiscount.Location = new System.Drawing.Point(544, 4);
            this.checkIsCardTypeDiscount.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeDiscount.Name = "checkIsCardTypeDiscount";
            this.checkIsCardTypeDiscount.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeDiscount.Size = new System.Drawing.Size(110, 22);
            this.checkIsCardTypeDiscount.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeDiscount.TabIndex = 95;
            this.checkIsCardTypeDiscount.Text = "启用卡类打折";
            // 
            // checkIsCardTypeTerminal
            // 
            this.checkIsCardTypeTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsCardTypeTerminal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkIsCardTypeTerminal.Location = new System.Drawing.Point(660, 4);
            this.checkIsCardTypeTerminal.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsCardTypeTerminal.Name = "checkIsCardTypeTerminal";
            this.checkIsCardTypeTerminal.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsCardTypeTerminal.Size = new System.Drawing.Size(138, 22);
            this.checkIsCardTypeTerminal.Style = Sunny.UI.UIStyle.Custom;
            this.checkIsCardTypeTerminal.TabIndex = 96;
            this.checkIsCardTypeTerminal.Text = "启用卡类终端限制";
            // 
            // lbDecMethod
            // 
            this.lbDecMethod.AutoSize = true;
            this.lbDecMethod.Location = new System.Drawing.Point(3, 5);
            this.lbDecMethod.Name = "lbDecMethod";
            this.lbDecMethod.Size = new System.Drawing.Size(65, 20);
            this.lbDecMethod.TabIndex = 100;
            this.lbDecMethod.Text = "扣费方式";
            // 
            // lbFunctionPassWord
            // 
            this.lbFunctionPassWord.AutoSize = true;
            this.lbFunctionPassWord.Location = new System.Drawing.Point(2, 5);
            this.lbFunctionPassWord.Name = "lbFunctionPassWord";
            this.lbFunctionPassWord.Size = new System.Drawing.Size(65, 20);
            this.lbFunctionPassWord.TabIndex = 98;
            this.lbFunctionPassWord.Text = "功能密码";
            // 
            // txtFunctionPassWord
            // 
            this.txtFunctionPassWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFunctionPassWord.FillColor = System.Drawing.Color.White;
            this.txtFunctionPassWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtFunctionPassWord.Location = new System.Drawing.Point(115, 2);
            this.txtFunctionPassWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFunctionPassWord.Maximum = 2147483647D;
            this.txtFunctionPassWord.Minimum = -2147483648D;
            this.txtFunctionPassWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFunctionPassWord.Name = "txtFunctionPassWord";
            this.txtFunctionPassWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtFunctionPassWord.PasswordChar = '*';
            this.txtFunctionPassWord.Size = new System.Drawing.Size(160, 26);
            this.txtFunctionPassWord.Style = Sunny.UI.UIStyle.Custom;
            this.txtFunctionPassWord.TabIndex = 97;
            this.txtFunctionPassWord.Watermark = "请输入";
            // 
            // lbConsumptionMode
            // 
            this.lbConsumptionMode.AutoSize = true;
            this.lbConsumptionMode.Location = new System.Drawing.Point(3, 5);
            this.lbConsumptionMode.Name = "lbConsumptionMode";
            this.lbConsumptionMode.Size = new System.Drawing.Size(65, 20);
            this.lbConsumptionMode.TabIndex = 104;
            this.lbConsumptionMode.Text = "消费模式";
            // 
            // lbSingleCardInterval
            // 
            this.lbSingleCardInterval.AutoSize = true;
            this.lbSingleCardInterval.Location = new System.Drawing.Point(3, 5);
            this.lbSingleCardInterval.Name = "lbSingleCardInterval";
            this.lbSingleCardInterval.Size = new System.Drawing.Size(65, 20);
            this.lbSingleCardInterval.TabIndex = 102;
            this.lbSingleCardInterval.Text = "单卡间隔";
            // 
            // txtSingleCardInterval
            // 
            this.txtSingleCardInterval.CanEmpty = true;
            this.txtSingleCardInterval.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSingleCardInterval.FillColor = System.Drawing.Color.White;
            this.txtSingleCardInterval.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtSingleCardInterval.Location = new System.Drawing.Point(116, 2);
            this.txtSingleCardInterval.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSingleCardInterval.Maximum = 2147483647D;
            this.txtSingleCardInterval.Minimum = 0D;
            this.txtSingleCardInterval.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSingleCardInterval.Name = "txtSingleCardInterval";
            this.txtSingleCardInterval.Padding = new System.Windows.Forms.Padding(5);
            this.txtSingleCardInterval.Size = new System.Drawing.Size(160, 26);
            this.txtSingleCardInterval.Style = Sunny.UI.UIStyle.Custom;
            this.txtSingleCardInterval.TabIndex = 101;
            this.txtSingleCardInterval.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtSingleCardInterval.Watermark = "请输入";
            // 
            // lbSubnetMask
            // 
            this.lbSubnetMask.AutoSize = true;
            this.lbSubnetMask.Location = new System.Drawing.Point(3, 5);
            this.lbSubnetMask.Name = "lbSubnetMask";
            this.lbSubnetMask.Size = new System.Drawing.Size(65, 20);
            this.lbSubnetMask.TabIndex = 108;
            this.lbSubnetMask.Text = "子网掩码";
            // 
            // txtSubnetMask
            // 
            this.txtSubnetMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubnetMask.FillColor = System.Drawing.Color.White;
            this.txtSubnetMask.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtSubnetMask.Location = new System.Drawing.Point(116, 2);
            this.txtSubnetMask.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSubnetMask.Maximum = 2147483647D;
            this.txtSubnetMask.Minimum = -2147483648D;
            this.txtSubnetMask.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubnetMask.Name = "txtSubnetMask";
            this.txtSubnetMask.Padding = new System.Windows.Forms.Padding(5);
            this.txtSubnetMask.Size = new System.Drawing.Size(160, 26);
            this.txtSubnetMask.Style = Sunny.UI.UIStyle.Custom;
            this.txtSubnetMask.TabIndex = 107;
            this.txtSubnetMask.Watermark = "请输入";
            // 
            // lbIPAddress
            // 
            this.lbIPAddress.AutoSize = true;
            this.lbIPAddress.Location = new System.Drawing.Point(3, 5);
            this.lbIPAddress.Name = "lbIPAddress";
            this.lbIPAddress.Size = new System.Drawing.Size(78, 20);
            this.lbIPAddress.TabIndex = 106;
            this.lbIPAddress.Text = "终端IP地址";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIPAddress.FillColor = System.Drawing.Color.White;
            this.txtIPAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtIPAddress.Location = new System.Drawing.Point(116, 2);
            this.txtIPAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIPAddress.Maximum = 2147483647D;
            this.txtIPAddress.Minimum = -2147483648D;
            this.txtIPAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txtIPAddress.Size = new System.Drawing.Size(160, 26);
            this.txtIPAddress.Style = Sunny.UI.UIStyle.Custom;
            this.txtIPAddress.TabIndex = 105;
            this.txtIPAddress.Watermark = "请输入";
            // 
            // lbGateway
            // 
            this.lbGateway.AutoSize = true;
            this.lbGateway.Location = new System.Drawing.Point(2, 5);
            this.lbGateway.Name = "lbGateway";
            this.lbGateway.Size = new System.Drawing.Size(37, 20);
            this.lbGateway.TabIndex = 112;
            this.lbGateway.Text = "网关";
            // 
            // txtGateway
            // 
            this.txtGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGateway.FillColor = System.Drawing.Color.White;
            this.txtGateway.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtGateway.Location = new System.Drawing.Point(115, 2);
            this.txtGateway.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtGateway.Maximum = 2147483647D;
            this.txtGateway.Minimum = -2147483648D;
            this.txtGateway.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Padding = new System.Windows.Forms.Padding(5);
            this.txtGateway.Size = new System.Drawing.Size(160, 26);
            this.txtGateway.Style = Sunny.UI.UIStyle.Custom;
            this.txtGateway.TabIndex = 111;
            this.txtGateway.Watermark = "请输入";
            // 
            // lbMacAddress
            // 
            this.lbMacAddress.AutoSize = true;
            this.lbMacAddress.Location = new System.Drawing.Point(3, 5);
            this.lbMacAddress.Name = "lbMacAddress";
            this.lbMacAddress.Size = new System.Drawing.Size(66, 20);
            this.lbMacAddress.TabIndex = 110;
            this.lbMacAddress.Text = "Mac地址";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMacAddress.FillColor = System.Drawing.Color.White;
            this.txtMacAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtMacAddress.Location = new System.Drawing.Point(116, 2);
            this.txtMacAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMacAddress.Maximum = 2147483647D;
            this.txtMacAddress.Minimum = -2147483648D;
            this.txtMacAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txtMacAddress.Size = new System.Drawing.Size(160, 26);
            this.txtMacAddress.Style = Sunny.UI.UIStyle.Custom;
            this.txtMacAddress.TabIndex = 109;
            this.txtMacAddress.Watermark = "请输入";
            // 
            // cbConsumptionMode
            // 
            this.cbConsumptionMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbConsumptionMode.FillColor = System.Drawing.Color.White;
            this.cbConsumptionMode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbConsumptionMode.Location = new System.Drawing.Point(116, 2);
            this.cbConsumptionMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbConsumptionMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbConsumptionMode.Name = "cbConsumptionMode";
            this.cbConsumptionMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbConsumptionMode.Size = new System.Drawing.Size(160, 26);
            this.cbConsumptionMode.Style = Sunny.UI.UIStyle.Custom;
            this.cbConsumptionMode.TabIndex = 113;
            this.cbConsumptionMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDecMethod
            // 
            this.cbDecMethod.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDecMethod.FillColor = System.Drawing.Color.White;
            this.cbDecMethod.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbDecMethod.Location = new System.Drawing.Point(116, 2);
            this.cbDecMethod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDecMethod.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDecMethod.Name = "cbDecMethod";
            this.cbDecMethod.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDecMethod.Size = new System.Drawing.Size(160, 26);
            this.cbDecMethod.Style = Sunny.UI.UIStyle.Custom;
            this.cbDecMethod.TabIndex = 114;
            this.cbDecMethod.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnDisplay
            // 
            this.BtnDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDisplay.FillColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillDisableColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillHoverColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillPressColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillSelectedColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.BtnDisplay.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.BtnDisplay.ForeHoverColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.BtnDisplay.ForePressColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.BtnDisplay.ForeSelectedColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.BtnDisplay.Location = new System.Drawing.Point(833, 41);
            this.BtnDisplay.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDisplay.Name = "BtnDisplay";
            this.BtnDisplay.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.BtnDisplay.RectColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectDisableColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectHoverColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectPressColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectSelectedColor = System.Drawing.Color.Empty;
            this.BtnDisplay.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.BtnDisplay.Size = new System.Drawing.Size(27, 29);
            this.BtnDisplay.Style = Sunny.UI.UIStyle.Custom;
            this.BtnDisplay.StyleCustomMode = true;
            this.BtnDisplay.Symbol = 61699;
            this.BtnDisplay.TabIndex = 116;
            this.BtnDisplay.Click += new System.EventHandler(this.BtnDisplay_Click);
            // 
            // lbSpreadOut
            // 
            this.lbSpreadOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbSpreadOut.Location = new System.Drawing.Point(824, 1);
            this.lbSpreadOut.Name = "lbSpreadOut";
            this.lbSpreadOut.Size = new System.Drawing.Size(50, 38);
            this.lbSpreadOut.TabIndex = 117;
            this.lbSpreadOut.Text = "展开非必选项";
            // 
            // pnlDisplay
            // 
            this.pnlDisplay.Controls.Add(this.pnlDeductionPriority);
            this.pnlDisplay.Controls.Add(this.pnlCommMode);
            this.pnlDisplay.Controls.Add(this.pnlIPSerialNo);
            this.pnlDisplay.Controls.Add(this.pnlBaudRatePort);
            this.pnlDisplay.Controls.Add(this.pnlBusinessID);
            this.pnlDisplay.Controls.Add(this.pnlTradingTimeID);
            this.pnlDisplay.Controls.Add(this.pnlAddress);
            this.pnlDisplay.Controls.Add(this.pnlPurchase);
            this.pnlDisplay.Controls.Add(this.pnlFunctionPassWord);
            this.pnlDisplay.Controls.Add(this.pnlSingleCardInterval);
            this.pnlDisplay.Controls.Add(this.pnlConsumptionMode);
            this.pnlDisplay.Controls.Add(this.pnlIPAddress);
            this.pnlDisplay.Controls.Add(this.pnlMacAddress);
            this.pnlDisplay.Controls.Add(this.pnlSubnetMask);
            this.pnlDisplay.Controls.Add(this.pnlGateway);
            this.pnlDisplay.Controls.Add(this.pnlDecMethod);
            this.pnlDisplay.Controls.Add(this.pnlWordMode);
            this.pnlDisplay.Controls.Add(this.pnlConnectionMode);
            this.pnlDisplay.Controls.Add(this.pnlisFixedAmount);
            this.pnlDisplay.Controls.Add(this.pnlUnitPrice);
            this.pnlDisplay.Controls.Add(this.pnlBillingCycle);
            this.pnlDisplay.Controls.Add(this.pnlFeeDeductionDelay);
            this.pnlDisplay.Controls.Add(this.pnlCalibrationPulse);
            this.pnlDisplay.Controls.Add(this.pnlDailyLimit);
            this.pnlDisplay.Controls.Add(this.pnlMonthlyLimit);
            this.pnlDisplay.Controls.Add(this.pnlRemarks);
            this.pnlDisplay.Controls.Add(this.pnlReservedFieldsFri);
            this.pnlDisplay.Controls.Add(this.panel19);
            this.pnlDisplay.Controls.Add(this.pnlCheck);
            this.pnlDisplay.Location = new System.Drawing.Point(22, 74);
            this.pnlDisplay.Name = "pnlDisplay";
            this.pnlDisplay.Size = new System.Drawing.Size(869, 400);
            this.pnlDisplay.TabIndex = 115;
            // 
            // pnlDeductionPriority
            // 
            this.pnlDeductionPriority.Controls.Add(this.cbDeductionPriority);
            this.pnlDeductionPriority.Controls.Add(this.lbDeductionPriority);
            this.pnlDeductionPriority.Location = new System.Drawing.Point(3, 3);
            this.pnlDeductionPriority.Name = "pnlDeductionPriority";
            this.pnlDeductionPriority.Size = new System.Drawing.Size(279, 30);
            this.pnlDeductionPriority.TabIndex = 118;
            // 
            // pnlCommMode
            // 
            this.pnlCommMode.Controls.Add(this.cbCommMode);
            this.pnlCommMode.Controls.Add(this.lbCommMode);
            this.pnlCommMode.Location = new System.Drawing.Point(288, 3);
            this.pnlCommMode.Name = "pnlCommMode";
            this.pnlCommMode.Size = new System.Drawing.Size(280, 30);
            this.pnlCommMode.TabIndex = 116;
            // 
            // pnlIPSerialNo
            // 
            this.pnlIPSerialNo.Controls.Add(this.txtIPSerialNo);
            this.pnlIPSerialNo.Controls.Add(this.lbIPSerialNo);
            this.pnlIPSerialNo.Location = new System.Drawing.Point(574, 3);
            this.pnlIPSerialNo.Name = "pnlIPSerialNo";
            this.pnlIPSerialNo.Size = new System.Drawing.Size(280, 30);
            this.pnlIPSerialNo.TabIndex = 119;
            // 
            // pnlBaudRatePort
            // 
            this.pnlBaudRatePort.Controls.Add(this.txtBaudRatePort);
            this.pnlBaudRatePort.Controls.Add(this.lbBaudRatePort);
            this.pnlBaudRatePort.Location = new System.Drawing.Point(3, 39);
            this.pnlBaudRatePort.Name = "pnlBaudRatePort";
            this.pnlBaudRatePort.Size = new System.Drawing.Size(280, 30);
            this.pnlBaudRatePort.TabIndex = 120;
            // 
            // pnlBusinessID
            // 
            this.pnlBusinessID.Controls.Add(this.cbtBusinessID);
            this.pnlBusinessID.Controls.Add(this.lbBusinessID);
            this.pnlBusinessID.Location = new System.Drawing.Point(289, 39);
            this.pnlBusinessID.Name = "pnlBusinessID";
            this.pnlBusinessID.Size = new System.Drawing.Size(280, 30);
            this.pnlBusinessID.TabIndex = 121;
            // 
            // pnlTradingTimeID
            // 
            this.pnlTradingTimeID.Controls.Add(this.cbTradingTimeID);
            this.pnlTradingTimeID.Controls.Add(this.lbTradingTimeID);
            this.pnlTradingTimeID.Location = new System.Drawing.Point(575, 39);
            this.pnlTradingTimeID.Name = "pnlTradingTimeID";
            this.pnlTradingTimeID.Size = new System.Drawing.Size(280, 30);
            this.pnlTradingTimeID.TabIndex = 122;
            // 
            // pnlAddress
            // 
            this.pnlAddress.Controls.Add(this.txtAddress);
            this.pnlAddress.Controls.Add(this.lbAddress);
            this.pnlAddress.Location = new System.Drawing.Point(3, 75);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Size = new System.Drawing.Size(280, 30);
            this.pnlAddress.TabIndex = 123;
            // 
            // pnlPurchase
            // 
            this.pnlPurchase.Controls.Add(this.txtPurchase);
            this.pnlPurchase.Controls.Add(this.lbPurchase);
            this.pnlPurchase.Location = new System.Drawing.Point(289, 75);
            this.pnlPurchase.Name = "pnlPurchase";
            this.pnlPurchase.Size = new System.Drawing.Size(280, 30);
            this.pnlPurchase.TabIndex = 124;
            // 
            // pnlFunctionPassWord
            // 
            this.pnlFunctionPassWord.Controls.Add(this.txtFunctionPassWord);
            this.pnlFunctionPassWord.Controls.Add(this.lbFunctionPassWord);
            this.pnlFunctionPassWord.Location = new System.Drawing.Point(575, 75);
            this.pnlFunctionPassWord.Name = "pnlFunctionPassWord";
            this.pnlFunctionPassWord.Size = new System.Drawing.Size(280, 30);
            this.pnlFunctionPassWord.TabIndex = 125;
            // 
            // pnlSingleCardInterval
            // 
            this.pnlSingleCardInterval.Controls.Add(this.txtSingleCardInterval);
            this.pnlSingleCardInterval.Controls.Add(this.lbSingleCardInterval);
            this.pnlSingleCardInterval.Location = new System.Drawing.Point(3, 111);
            this.pnlSingleCardInterval.Name = "pnlSingleCardInterval";
            this.pnlSingleCardInterval.Size = new System.Drawing.Size(280, 30);
            this.pnlSingleCardInterval.TabIndex = 126;
            // 
            // pnlConsumptionMode
            // 
            this.pnlConsumptionMode.Controls.Add(this.cbConsumptionMode);
            this.pnlConsumptionMode.Controls.Add(this.lbConsumptionMode);
            this.pnlConsumptionMode.Location = new System.Drawing.Point(289, 111);
            this.pnlConsumptionMode.Name = "pnlConsumptionMode";
            this.pnlConsumptionMode.Size = new System.Drawing.Size(280, 30);
            this.pnlConsumptionMode.TabIndex = 127;
            // 
            // pnlIPAddress
            // 
            this.pnlIPAddress.Controls.Add(this.txtIPAddress);
            this.pnlIPAddress.Controls.Add(this.lbIPAddress);
            this.pnlIPAddress.Location = new System.Drawing.Point(575, 111);
            this.pnlIPAddress.Name = "pnlIPAddress";
            this.pnlIPAddress.Size = new System.Drawing.Size(280, 30);
            this.pnlIPAddress.TabIndex = 128;
            // 
            // pnlMacAddress
            // 
            this.pnlMacAddress.Controls.Add(this.txtMacAddress);
            this.pnlMacAddress.Controls.Add(this.lbMacAddress);
            this.pnlMacAddress.Location = new System.Drawing.Point(3, 147);
            this.pnlMacAddress.Name = "pnlMacAddress";
            this.pnlMacAddress.Size = new System.Drawing.Size(280, 30);
            this.pnlMacAddress.TabIndex = 129;
            // 
            // pnlSubnetMask
            // 
            this.pnlSubnetMask.Controls.Add(this.txtSubnetMask);
            this.pnlSubnetMask.Controls.Add(this.lbSubnetMask);
            this.pnlSubnetMask.Location = new System.Drawing.Point(289, 147);
            this.pnlSubnetMask.Name = "pnlSubnetMask";
            this.pnlSubnetMask.Size = new System.Drawing.Size(280, 30);
            this.pnlSubnetMask.TabIndex = 130;
            // 
            // pnlGateway
            // 
            this.pnlGateway.Controls.Add(this.txtGateway);
            this.pnlGateway.Controls.Add(this.lbGateway);
            this.pnlGateway.Location = new System.Drawing.Point(575, 147);
            this.pnlGateway.Name = "pnlGateway";
            this.pnlGateway.Size = new System.Drawing.Size(280, 30);
            this.pnlGateway.TabIndex = 131;
            // 
            // pnlDecMethod
            // 
            this.pnlDecMethod.Controls.Add(this.lbDecMethod);
            this.pnlDecMethod.Controls.Add(this.cbDecMethod);
            this.pnlDecMethod.Location = new System.Drawing.Point(3, 183);
            this.pnlDecMethod.Name = "pnlDecMethod";
            this.pnlDecMethod.Size = new System.Drawing.Size(280, 30);
            this.pnlDecMethod.TabIndex = 132;
            // 
            // pnlWordMode
            // 
            this.pnlWordMode.Controls.Add(this.lbWordMode);
            this.pnlWordMode.Controls.Add(this.cbWordMode);
            this.pnlWordMode.Location = new System.Drawing.Point(289, 183);
            this.pnlWordMode.Name = "pnlWordMode";
            this.pnlWordMode.Size = new System.Drawing.Size(280, 30);
            this.pnlWordMode.TabIndex = 134;
            // 
            // lbWordMode
            // 
            this.lbWordMode.AutoSize = true;
            this.lbWordMode.Location = new System.Drawing.Point(4, 5);
            this.lbWordMode.Name = "lbWordMode";
            this.lbWordMode.Size = new System.Drawing.Size(65, 20);
            this.lbWordMode.TabIndex = 115;
            this.lbWordMode.Text = "工作模式";
            // 
            // cbWordMode
            // 
            this.cbWordMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbWordMode.FillColor = System.Drawing.Color.White;
            this.cbWordMode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbWordMode.Location = new System.Drawing.Point(117, 2);
            this.cbWordMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbWordMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbWordMode.Name = "cbWordMode";
            this.cbWordMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbWordMode.Size = new System.Drawing.Size(160, 26);
            this.cbWordMode.Style = Sunny.UI.UIStyle.Custom;
            this.cbWordMode.TabIndex = 116;
            this.cbWordMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlConnectionMode
            // 
            this.pnlConnectionMode.Controls.Add(this.lbConnectionMode);
            this.pnlConnectionMode.Controls.Add(this.cbConnectionMode);
            this.pnlConnectionMode.Location = new System.Drawing.Point(575, 183);
            this.pnlConnectionMode.Name = "pnlConnectionMode";
            this.pnlConnectionMode.Size = new System.Drawing.Size(280, 30);
            this.pnlConnectionMode.TabIndex = 135;
            // 
            // lbConnectionMode
            // 
            this.lbConnectionMode.AutoSize = true;
            this.lbConnectionMode.Location = new System.Drawing.Point(4, 5);
            this.lbConnectionMode.Name = "lbConnectionMode";
            this.lbConnectionMode.Size = new System.Drawing.Size(65, 20);
            this.lbConnectionMode.TabIndex = 115;
            this.lbConnectionMode.Text = "连接方式";
            // 
            // cbConnectionMode
            // 
            this.cbConnectionMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbConnectionMode.FillColor = System.Drawing.Color.White;
            this.cbConnectionMode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbConnectionMode.Location = new System.Drawing.Point(117, 2);
            this.cbConnectionMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbConnectionMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbConnectionMode.Name = "cbConnectionMode";
            this.cbConnectionMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbConnectionMode.Size = new System.Drawing.Size(160, 26);
            this.cbConnectionMode.Style = Sunny.UI.UIStyle.Custom;
            this.cbConnectionMode.TabIndex = 116;
            this.cbConnectionMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlisFixedAmount
            // 
            this.pnlisFixedAmount.Controls.Add(this.lbisFixedAmount);
            this.pnlisFixedAmount.Controls.Add(this.cbisFixedAmount);
            this.pnlisFixedAmount.Location = new System.Drawing.Point(3, 219);
            this.pnlisFixedAmount.Name = "pnlisFixedAmount";
            this.pnlisFixedAmount.Size = new System.Drawing.Size(280, 30);
            this.pnlisFixedAmount.TabIndex = 136;
            // 
            // lbisFixedAmount
            // 
            this.lbisFixedAmount.AutoSize = true;
            this.lbisFixedAmount.Location = new System.Drawing.Point(4, 5);
            this.lbisFixedAmount.Name = "lbisFixedAmount";
            this.lbisFixedAmount.Size = new System.Drawing.Size(65, 20);
            this.lbisFixedAmount.TabIndex = 115;
            this.lbisFixedAmount.Text = "定值出水";
            // 
            // cbisFixedAmount
            // 
            this.cbisFixedAmount.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbisFixedAmount.FillColor = System.Drawing.Color.White;
            this.cbisFixedAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbisFixedAmount.Location = new System.Drawing.Point(117, 2);
            this.cbisFixedAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbisFixedAmount.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbisFixedAmount.Name = "cbisFixedAmount";
            this.cbisFixedAmount.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbisFixedAmount.Size = new System.Drawing.Size(160, 26);
            this.cbisFixedAmount.Style = Sunny.UI.UIStyle.Custom;
            this.cbisFixedAmount.TabIndex = 116;
            this.cbisFixedAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlUnitPrice
            // 
            this.pnlUnitPrice.Controls.Add(this.txtUnitPrice);
            this.pnlUnitPrice.Controls.Add(this.lbUnitPrice);
            this.pnlUnitPrice.Location = new System.Drawing.Point(289, 219);
            this.pnlUnitPrice.Name = "pnlUnitPrice";
            this.pnlUnitPrice.Size = new System.Drawing.Size(280, 30);
            this.pnlUnitPrice.TabIndex = 137;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtUnitPrice.FillColor = System.Drawing.Color.White;
            this.txtUnitPrice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtUnitPrice.Location = new System.Drawing.Point(116, 2);
            this.txtUnitPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUnitPrice.Maximum = 2147483647D;
            this.txtUnitPrice.Minimum = -2147483648D;
            this.txtUnitPrice.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Padding = new System.Windows.Forms.Padding(5);
            this.txtUnitPrice.Size = new System.Drawing.Size(160, 26);
            this.txtUnitPrice.Style = Sunny.UI.UIStyle.Custom;
            this.txtUnitPrice.TabIndex = 107;
            this.txtUnitPrice.Text = "0.00";
            this.txtUnitPrice.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtUnitPrice.Watermark = "请输入";
            // 
            // lbUnitPrice
            // 
            this.lbUnitPrice.AutoSize = true;
            this.lbUnitPrice.Location = new System.Drawing.Point(3, 5);
            this.lbUnitPrice.Name = "lbUnitPrice";
            this.lbUnitPrice.Size = new System.Drawing.Size(65, 20);
            this.lbUnitPrice.TabIndex = 108;
            this.lbUnitPrice.Text = "单位价格";
            // 
            // pnlBillingCycle
            // 
            this.pnlBillingCycle.Controls.Add(this.lbBillingCyclesm);
            this.pnlBillingCycle.Controls.Add(this.txtBillingCycle);
            this.pnlBillingCycle.Controls.Add(this.lbBillingCycle);
            this.pnlBillingCycle.Location = new System.Drawing.Point(575, 219);
            this.pnlBillingCycle.Name = "pnlBillingCycle";
            this.pnlBillingCycle.Size = new System.Drawing.Size(280, 30);
            this.pnlBillingCycle.TabIndex = 138;
            // 
            // lbBillingCyclesm
            // 
            this.lbBillingCyclesm.AutoSize = true;
            this.lbBillingCyclesm.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbBillingCyclesm.ForeColor = System.Drawing.Color.Red;
            this.lbBillingCyclesm.Location = new System.Drawing.Point(202, 7);
            this.lbBillingCyclesm.Name = "lbBillingCyclesm";
            this.lbBillingCyclesm.Size = new System.Drawing.Size(74, 16);
            this.lbBillingCyclesm.TabIndex = 109;
            this.lbBillingCyclesm.Text = "1即0.1升或1秒";
            // 
            // txtBillingCycle
            // 
            this.txtBillingCycle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBillingCycle.DoubleValue = 20D;
            this.txtBillingCycle.FillColor = System.Drawing.Color.White;
            this.txtBillingCycle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtBillingCycle.IntValue = 20;
            this.txtBillingCycle.Location = new System.Drawing.Point(116, 2);
            this.txtBillingCycle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBillingCycle.Maximum = 2147483647D;
            this.txtBillingCycle.Minimum = -2147483648D;
            this.txtBillingCycle.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBillingCycle.Name = "txtBillingCycle";
            this.txtBillingCycle.Padding = new System.Windows.Forms.Padding(5);
            this.txtBillingCycle.Size = new System.Drawing.Size(84, 26);
            this.txtBillingCycle.Style = Sunny.UI.UIStyle.Custom;
            this.txtBillingCycle.TabIndex = 107;
            this.txtBillingCycle.Text = "20";
            this.txtBillingCycle.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtBillingCycle.Watermark = "请输入";
            // 
            // lbBillingCycle
            // 
            this.lbBillingCycle.AutoSize = true;
            this.lbBillingCycle.Location = new System.Drawing.Point(3, 5);
            this.lbBillingCycle.Name = "lbBillingCycle";
            this.lbBillingCycle.Size = new System.Drawing.Size(65, 20);
            this.lbBillingCycle.TabIndex = 108;
            this.lbBillingCycle.Text = "计费周期";
            // 
            // pnlFeeDeductionDelay
            // 
            this.pnlFeeDeductionDelay.Controls.Add(this.txtFeeDeductionDelay);
            this.pnlFeeDeductionDelay.Controls.Add(this.lbFeeDeductionDelay);
            this.pnlFeeDeductionDelay.Location = new System.Drawing.Point(3, 255);
            this.pnlFeeDeductionDelay.Name = "pnlFeeDeductionDelay";
            this.pnlFeeDeductionDelay.Size = new System.Drawing.Size(280, 30);
            this.pnlFeeDeductionDelay.TabIndex = 139;
            // 
            // txtFeeDeductionDelay
            // 
            this.txtFeeDeductionDelay.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFeeDeductionDelay.DoubleValue = 5D;
            this.txtFeeDeductionDelay.FillColor = System.Drawing.Color.White;
            this.txtFeeDeductionDelay.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtFeeDeductionDelay.IntValue = 5;
            this.txtFeeDeductionDelay.Location = new System.Drawing.Point(116, 2);
            this.txtFeeDeductionDelay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFeeDeductionDelay.Maximum = 2147483647D;
            this.txtFeeDeductionDelay.Minimum = -2147483648D;
            this.txtFeeDeductionDelay.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtFeeDeductionDelay.Name = "txtFeeDeductionDelay";
            this.txtFeeDeductionDelay.Padding = new System.Windows.Forms.Padding(5);
            this.txtFeeDeductionDelay.Size = new System.Drawing.Size(160, 26);
            this.txtFeeDeductionDelay.Style = Sunny.UI.UIStyle.Custom;
            this.txtFeeDeductionDelay.TabIndex = 107;
            this.txtFeeDeductionDelay.Text = "5";
            this.txtFeeDeductionDelay.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtFeeDeductionDelay.Watermark = "请输入";
            // 
            // lbFeeDeductionDelay
            // 
            this.lbFeeDeductionDelay.AutoSize = true;
            this.lbFeeDeductionDelay.Location = new System.Drawing.Point(3, 5);
            this.lbFeeDeductionDelay.Name = "lbFeeDeductionDelay";
            this.lbFeeDeductionDelay.Size = new System.Drawing.Size(65, 20);
            this.lbFeeDeductionDelay.TabIndex = 108;
            this.lbFeeDeductionDelay.Text = "扣费延时";
            // 
            // pnlCalibrationPulse
            // 
            this.pnlCalibrationPulse.Controls.Add(this.txtCalibrationPulse);
            this.pnlCalibrationPulse.Controls.Add(this.lbCalibrationPulse);
            this.pnlCalibrationPulse.Location = new System.Drawing.Point(289, 255);
            this.pnlCalibrationPulse.Name = "pnlCalibrationPulse";
            this.pnlCalibrationPulse.Size = new System.Drawing.Size(280, 30);
            this.pnlCalibrationPulse.TabIndex = 140;
            // 
            // txtCalibrationPulse
            // 
            this.txtCalibrationPulse.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCalibrationPulse.DoubleValue = 450D;
            this.txtCalibrationPulse.FillColor = System.Drawing.Color.White;
            this.txtCalibrationPulse.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtCalibrationPulse.IntValue = 450;
            this.txtCalibrationPulse.Location = new System.Drawing.Point(116, 2);
            this.txtCalibrationPulse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCalibrationPulse.Maximum = 2147483647D;
            this.txtCalibrationPulse.Minimum = -2147483648D;
            this.txtCalibrationPulse.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCalibrationPulse.Name = "txtCalibrationPulse";
            this.txtCalibrationPulse.Padding = new System.Windows.Forms.Padding(5);
            this.txtCalibrationPulse.Size = new System.Drawing.Size(160, 26);
            this.txtCalibrationPulse.Style = Sunny.UI.UIStyle.Custom;
            this.txtCalibrationPulse.TabIndex = 107;
            this.txtCalibrationPulse.Text = "450";
            this.txtCalibrationPulse.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtCalibrationPulse.Watermark = "请输入";
            // 
            // lbCalibrationPulse
            // 
            this.lbCalibrationPulse.AutoSize = true;
            this.lbCalibrationPulse.Location = new System.Drawing.Point(3, 5);
            this.lbCalibrationPulse.Name = "lbCalibrationPulse";
            this.lbCalibrationPulse.Size = new System.Drawing.Size(65, 20);
            this.lbCalibrationPulse.TabIndex = 108;
            this.lbCalibrationPulse.Text = "校准脉冲";
            // 
            // pnlDailyLimit
            // 
            this.pnlDailyLimit.Controls.Add(this.txtDailyLimit);
            this.pnlDailyLimit.Controls.Add(this.lbDailyLimit);
            this.pnlDailyLimit.Location = new System.Drawing.Point(575, 255);
            this.pnlDailyLimit.Name = "pnlDailyLimit";
            this.pnlDailyLimit.Size = new System.Drawing.Size(280, 30);
            this.pnlDailyLimit.TabIndex = 141;
            // 
            // txtDailyLimit
            // 
            this.txtDailyLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDailyLimit.FillColor = System.Drawing.Color.White;
            this.txtDailyLimit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtDailyLimit.Location = new System.Drawing.Point(116, 2);
            this.txtDailyLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDailyLimit.Maximum = 2147483647D;
            this.txtDailyLimit.Minimum = -2147483648D;
            this.txtDailyLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDailyLimit.Name = "txtDailyLimit";
            this.txtDailyLimit.Padding = new System.Windows.Forms.Padding(5);
            this.txtDailyLimit.Size = new System.Drawing.Size(160, 26);
            this.txtDailyLimit.Style = Sunny.UI.UIStyle.Custom;
            this.txtDailyLimit.TabIndex = 107;
            this.txtDailyLimit.Text = "0.00";
            this.txtDailyLimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDailyLimit.Watermark = "请输入";
            // 
            // lbDailyLimit
            // 
            this.lbDailyLimit.AutoSize = true;
            this.lbDailyLimit.Location = new System.Drawing.Point(3, 5);
            this.lbDailyLimit.Name = "lbDailyLimit";
            this.lbDailyLimit.Size = new System.Drawing.Size(51, 20);
            this.lbDailyLimit.TabIndex = 108;
            this.lbDailyLimit.Text = "日限额";
            // 
            // pnlMonthlyLimit
            // 
            this.pnlMonthlyLimit.Controls.Add(this.txtMonthlyLimit);
            this.pnlMonthlyLimit.Controls.Add(this.lbMonthlyLimit);
            this.pnlMonthlyLimit.Location = new System.Drawing.Point(3, 291);
            this.pnlMonthlyLimit.Name = "pnlMonthlyLimit";
            this.pnlMonthlyLimit.Size = new System.Drawing.Size(280, 30);
            this.pnlMonthlyLimit.TabIndex = 142;
            // 
            // txtMonthlyLimit
            // 
            this.txtMonthlyLimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMonthlyLimit.FillColor = System.Drawing.Color.White;
            this.txtMonthlyLimit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtMonthlyLimit.Location = new System.Drawing.Point(116, 2);
            this.txtMonthlyLimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMonthlyLimit.Maximum = 2147483647D;
            this.txtMonthlyLimit.Minimum = -2147483648D;
            this.txtMonthlyLimit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMonthlyLimit.Name = "txtMonthlyLimit";
            this.txtMonthlyLimit.Padding = new System.Windows.Forms.Padding(5);
            this.txtMonthlyLimit.Size = new System.Drawing.Size(160, 26);
            this.txtMonthlyLimit.Style = Sunny.UI.UIStyle.Custom;
            this.txtMonthlyLimit.TabIndex = 107;
            this.txtMonthlyLimit.Text = "0.00";
            this.txtMonthlyLimit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtMonthlyLimit.Watermark = "请输入";
            // 
            // lbMonthlyLimit
            // 
            this.lbMonthlyLimit.AutoSize = true;
            this.lbMonthlyLimit.Location = new System.Drawing.Point(3, 5);
            this.lbMonthlyLimit.Name = "lbMonthlyLimit";
            this.lbMonthlyLimit.Size = new System.Drawing.Size(51, 20);
            this.lbMonthlyLimit.TabIndex = 108;
            this.lbMonthlyLimit.Text = "月限额";
            // 
            // pnlRemarks
            // 
            this.pnlRemarks.Controls.Add(this.txtRemarks);
            this.pnlRemarks.Controls.Add(this.lbRemarks);
            this.pnlRemarks.Location = new System.Drawing.Point(289, 291);
            this.pnlRemarks.Name = "pnlRemarks";
            this.pnlRemarks.Size = new System.Drawing.Size(280, 30);
            this.pnlRemarks.TabIndex = 133;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.lbIsEnabled);
            this.panel19.Controls.Add(this.rbIsEnabled0);
            this.panel19.Controls.Add(this.rbIsEnabled1);
            this.panel19.Location = new System.Drawing.Point(3, 327);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(280, 30);
            this.panel19.TabIndex = 143;
            // 
            // pnlCheck
            // 
            this.pnlCheck.Controls.Add(this.checkIsCardTypeQuota);
            this.pnlCheck.Controls.Add(this.checkIsCardTypeTerminal);
            this.pnlCheck.Controls.Add(this.checkIsCardTypeDiscount);
            this.pnlCheck.Controls.Add(this.checkIsCardTypeTimeConsum);
            this.pnlCheck.Controls.Add(this.checkIsCardTypeCount);
            this.pnlCheck.Controls.Add(this.checkIsCardTypelimit);
            this.pnlCheck.Location = new System.Drawing.Point(3, 363);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(852, 30);
            this.pnlCheck.TabIndex = 144;
            // 
            // pnlReservedFieldsFri
            // 
            this.pnlReservedFieldsFri.Controls.Add(this.lbReservedFieldsFri);
            this.pnlReservedFieldsFri.Controls.Add(this.cbReservedFieldsFri);
            this.pnlReservedFieldsFri.Location = new System.Drawing.Point(575, 291);
            this.pnlReservedFieldsFri.Name = "pnlReservedFieldsFri";
            this.pnlReservedFieldsFri.Size = new System.Drawing.Size(280, 30);
            this.pnlReservedFieldsFri.TabIndex = 145;
            // 
            // lbReservedFieldsFri
            // 
            this.lbReservedFieldsFri.AutoSize = true;
            this.lbReservedFieldsFri.Location = new System.Drawing.Point(4, 5);
            this.lbReservedFieldsFri.Name = "lbReservedFieldsFri";
            this.lbReservedFieldsFri.Size = new System.Drawing.Size(45, 20);
            this.lbReservedFieldsFri.TabIndex = 115;
            this.lbReservedFieldsFri.Text = "预留1";
            // 
            // cbReservedFieldsFri
            // 
            this.cbReservedFieldsFri.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbReservedFieldsFri.FillColor = System.Drawing.Color.White;
            this.cbReservedFieldsFri.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbReservedFieldsFri.Location = new System.Drawing.Point(117, 2);
            this.cbReservedFieldsFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbReservedFieldsFri.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbReservedFieldsFri.Name = "cbReservedFieldsFri";
            this.cbReservedFieldsFri.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbReservedFieldsFri.Size = new System.Drawing.Size(160, 26);
            this.cbReservedFieldsFri.Style = Sunny.UI.UIStyle.Custom;
            this.cbReservedFieldsFri.TabIndex = 116;
            this.cbReservedFieldsFri.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmTerminalEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(902, 568);
            this.Name = "FrmTerminalEdit";
            this.Text = "FrmTerminalEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlDisplay.ResumeLayout(false);
            this.pnlDeductionPriority.ResumeLayout(false);
            this.pnlDeductionPriority.PerformLayout();
            this.pnlCommMode.ResumeLayout(false);
            this.pnlCommMode.PerformLayout();
            this.pnlIPSerialNo.ResumeLayout(false);
            this.pnlIPSerialNo.PerformLayout();
            this.pnlBaudRatePort.ResumeLayout(false);
            this.pnlBaudRatePort.PerformLayout();
            this.pnlBusinessID.ResumeLayout(false);
            this.pnlBusinessID.PerformLayout();
            this.pnlTradingTimeID.ResumeLayout(false);
            this.pnlTradingTimeID.PerformLayout();
            this.pnlAddress.ResumeLayout(false);
            this.pnlAddress.PerformLayout();
            this.pnlPurchase.ResumeLayout(false);
            this.pnlPurchase.PerformLayout();
            this.pnlFunctionPassWord.ResumeLayout(false);
            this.pnlFunctionPassWord.PerformLayout();
            this.pnlSingleCardInterval.ResumeLayout(false);
            this.pnlSingleCardInterval.PerformLayout();
            this.pnlConsumptionMode.ResumeLayout(false);
            this.pnlConsumptionMode.PerformLayout();
            this.pnlIPAddress.ResumeLayout(false);
            this.pnlIPAddress.PerformLayout();
            this.pnlMacAddress.ResumeLayout(false);
            this.pnlMacAddress.PerformLayout();
            this.pnlSubnetMask.ResumeLayout(false);
            this.pnlSubnetMask.PerformLayout();
            this.pnlGateway.ResumeLayout(false);
            this.pnlGateway.PerformLayout();
            this.pnlDecMethod.ResumeLayout(false);
            this.pnlDecMethod.PerformLayout();
            this.pnlWordMode.ResumeLayout(false);
            this.pnlWordMode.PerformLayout();
            this.pnlConnectionMode.ResumeLayout(false);
            this.pnlConnectionMode.PerformLayout();
            this.pnlisFixedAmount.ResumeLayout(false);
            this.pnlisFixedAmount.PerformLayout();
            this.pnlUnitPrice.ResumeLayout(false);
            this.pnlUnitPrice.PerformLayout();
            this.pnlBillingCycle.ResumeLayout(false);
            this.pnlBillingCycle.PerformLayout();
            this.pnlFeeDeductionDelay.ResumeLayout(false);
            this.pnlFeeDeductionDelay.PerformLayout();
            this.pnlCalibrationPulse.ResumeLayout(false);
            this.pnlCalibrationPulse.PerformLayout();
            this.pnlDailyLimit.ResumeLayout(false);
            this.pnlDailyLimit.PerformLayout();
            this.pnlMonthlyLimit.ResumeLayout(false);
            this.pnlMonthlyLimit.PerformLayout();
            this.pnlRemarks.ResumeLayout(false);
            this.pnlRemarks.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.pnlCheck.ResumeLayout(false);
            this.pnlReservedFieldsFri.ResumeLayout(false);
            this.pnlReservedFieldsFri.PerformLayout();
            this.ResumeLayout(false);
        }

        private Sunny.UI.UITextBox txtTerminalName;
        private Sunny.UI.UITextBox txtTerminalNo;
        private Sunny.UI.UITextBox txtTerminalCode;
        private System.Windows.Forms.Label lbTerminalName;
        private System.Windows.Forms.Label lbTerminalNo;
        private System.Windows.Forms.Label lbTerminalCode;
        private System.Windows.Forms.Label lbIPSerialNo;
        private Sunny.UI.UITextBox txtIPSerialNo;
        private System.Windows.Forms.Label lbTerminalType;
        private System.Windows.Forms.Label lbBaudRatePort;
        private Sunny.UI.UITextBox txtBaudRatePort;
        private Sunny.UI.UIComboBox cbCommMode;
        private System.Windows.Forms.Label lbCommMode;
        private Sunny.UI.UIComboBox cbDeductionPriority;
        private System.Windows.Forms.Label lbDeductionPriority;
        private Sunny.UI.UIComboBox cbTerminalType;
        private System.Windows.Forms.Label lbRemarks;
        private Sunny.UI.UITextBox txtRemarks;
        private System.Windows.Forms.Label lbPurchase;
        private Sunny.UI.UITextBox txtPurchase;
        private Sunny.UI.UIComboBox cbTradingTimeID;
        private System.Windows.Forms.Label lbTradingTimeID;
        private System.Windows.Forms.Label lbAddress;
        private Sunny.UI.UITextBox txtAddress;
        private System.Windows.Forms.Label lbBusinessID;
        private Sunny.UI.UIComboTreeView cbtBusinessID;
        private System.Windows.Forms.Label lbIsEnabled;
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
        private Sunny.UI.UICheckBox checkIsCardTypeTerminal;
        private Sunny.UI.UICheckBox checkIsCardTypeDiscount;
        private Sunny.UI.UICheckBox checkIsCardTypeTimeConsum;
        private Sunny.UI.UICheckBox checkIsCardTypeQuota;
        private Sunny.UI.UICheckBox checkIsCardTypeCount;
        private Sunny.UI.UICheckBox checkIsCardTypelimit;
        private System.Windows.Forms.Label lbGateway;
        private Sunny.UI.UITextBox txtGateway;
        private System.Windows.Forms.Label lbMacAddress;
        private Sunny.UI.UITextBox txtMacAddress;
        private System.Windows.Forms.Label lbSubnetMask;
        private Sunny.UI.UITextBox txtSubnetMask;
        private System.Windows.Forms.Label lbIPAddress;
        private Sunny.UI.UITextBox txtIPAddress;
        private System.Windows.Forms.Label lbConsumptionMode;
        private System.Windows.Forms.Label lbSingleCardInterval;
        private Sunny.UI.UITextBox txtSingleCardInterval;
        private System.Windows.Forms.Label lbDecMethod;
        private System.Windows.Forms.Label lbFunctionPassWord;
        private Sunny.UI.UITextBox txtFunctionPassWord;
        private Sunny.UI.UIComboBox cbConsumptionMode;
        private Sunny.UI.UIComboBox cbDecMethod;
        private Sunny.UI.UISymbolButton BtnDisplay;
        private System.Windows.Forms.Label lbSpreadOut;
        private System.Windows.Forms.FlowLayoutPanel pnlDisplay;
        private System.Windows.Forms.Panel pnlDeductionPriority;
        private System.Windows.Forms.Panel pnlCommMode;
        private System.Windows.Forms.Panel pnlIPSerialNo;
        private System.Windows.Forms.Panel pnlBaudRatePort;
        private System.Windows.Forms.Panel pnlBusinessID;
        private System.Windows.Forms.Panel pnlTradingTimeID;
        private System.Windows.Forms.Panel pnlAddress;
        private System.Windows.Forms.Panel pnlPurchase;
        private System.Windows.Forms.Panel pnlFunctionPassWord;
        private System.Windows.Forms.Panel pnlSingleCardInterval;
        private System.Windows.Forms.Panel pnlConsumptionMode;
        private System.Windows.Forms.Panel pnlIPAddress;
        private System.Windows.Forms.Panel pnlMacAddress;
        private System.Windows.Forms.Panel pnlSubnetMask;
        private System.Windows.Forms.Panel pnlGateway;
        private System.Windows.Forms.Panel pnlDecMethod;
        private System.Windows.Forms.Panel pnlRemarks;
        private System.Windows.Forms.Panel pnlWordMode;
        private System.Windows.Forms.Label lbWordMode;
        private Sunny.UI.UIComboBox cbWordMode;
        private System.Windows.Forms.Panel pnlConnectionMode;
        private System.Windows.Forms.Label lbConnectionMode;
        private Sunny.UI.UIComboBox cbConnectionMode;
        private System.Windows.Forms.Panel pnlisFixedAmount;
        private System.Windows.Forms.Label lbisFixedAmount;
        private Sunny.UI.UIComboBox cbisFixedAmount;
        private System.Windows.Forms.Panel pnlUnitPrice;
        private Sunny.UI.UITextBox txtUnitPrice;
        private System.Windows.Forms.Label lbUnitPrice;
        private System.Windows.Forms.Panel pnlBillingCycle;
        private Sunny.UI.UITextBox txtBillingCycle;
        private System.Windows.Forms.Label lbBillingCycle;
        private System.Windows.Forms.Panel pnlFeeDeductionDelay;
        private Sunny.UI.UITextBox txtFeeDeductionDelay;
        private System.Windows.Forms.Label lbFeeDeductionDelay;
        private System.Windows.Forms.Panel pnlCalibrationPulse;
        private Sunny.UI.UITextBox txtCalibrationPulse;
        private System.Windows.Forms.Label lbCalibrationPulse;
        private System.Windows.Forms.Panel pnlDailyLimit;
        private Sunny.UI.UITextBox txtDailyLimit;
        private System.Windows.Forms.Label lbDailyLimit;
        private System.Windows.Forms.Panel pnlMonthlyLimit;
        private Sunny.UI.UITextBox txtMonthlyLimit;
        private System.Windows.Forms.Label lbMonthlyLimit;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel pnlCheck;
        private System.Windows.Forms.Label lbBillingCyclesm;
        private System.Windows.Forms.Panel pnlReservedFieldsFri;
        private System.Windows.Forms.Label lbReservedFieldsFri;
        private Sunny.UI.UIComboBox cbReservedFieldsFri;
    }
}
