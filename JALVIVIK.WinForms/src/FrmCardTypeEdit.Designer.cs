namespace JALVIVIK.WinForms
{
    partial class FrmCardTypeEdit
    {
        /// <summary>
        /// 必需的设计器变量，勿删
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true，否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // Managed parts go only when disposing is true; on the finalizer path they are
            // skipped. The null check stops a throw when no container was made.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the form and its child controls are released even when components is
            // null.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.cbSubsidyDay = new Sunny.UI.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkIsTrade = new Sunny.UI.UICheckBox();
            this.checkIsSubsidy = new Sunny.UI.UICheckBox();
            this.checkIsRefund = new Sunny.UI.UICheckBox();
            this.checkIsReturnDeposit = new Sunny.UI.UICheckBox();
            this.checkIsDiscount = new Sunny.UI.UICheckBox();
            this.checkIsRealName = new Sunny.UI.UICheckBox();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.uiLabel26 = new Sunny.UI.UILabel();
            this.txtAlipayRate = new Sunny.UI.UITextBox();
            this.uiLabel25 = new Sunny.UI.UILabel();
            this.txtWechatRate = new Sunny.UI.UITextBox();
            this.uiLabel24 = new Sunny.UI.UILabel();
            this.cbZeroMode = new Sunny.UI.UIComboBox();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.uiLabel22 = new Sunny.UI.UILabel();
            this.tpSubsidyTime = new Sunny.UI.UITimePicker();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.dpEndSubsidyTime = new Sunny.UI.UIDatetimePicker();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.dpStartSubsidyTime = new Sunny.UI.UIDatetimePicker();
            this.cbSubsidyMode = new Sunny.UI.UIComboBox();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.cbTradingTimeID = new Sunny.UI.UIComboBox();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.cbDeductionPriority = new Sunny.UI.UIComboBox();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.txtOrderingMealsRefunCount = new Sunny.UI.UITextBox();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.txtOverdraftAmount = new Sunny.UI.UITextBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.txtReservedAmount = new Sunny.UI.UITextBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.txtSubsidies = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.txtExCardFee = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.txtPeriodDays = new Sunny.UI.UITextBox();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.txtSingleTimeCount = new Sunny.UI.UITextBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.txtMaxSingles = new Sunny.UI.UITextBox();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.txtMonLimitNumber = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.txtMonLimitAmount = new Sunny.UI.UITextBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.txtLimitTime = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.txtLimitMoney = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.txtDeposit = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.txtName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtNo = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDiscountRate31 = new Sunny.UI.UITextBox();
            this.uiLabel57 = new Sunny.UI.UILabel();
            this.txtDiscountRate30 = new Sunny.UI.UITextBox();
            this.uiLabel54 = new Sunny.UI.UILabel();
            this.txtDiscountRate29 = new Sunny.UI.UITextBox();
            this.uiLabel55 = new Sunny.UI.UILabel();
            this.txtDiscountRate28 = new Sunny.UI.UITextBox();
            this.uiLabel56 = new Sunny.UI.UILabel();
            this.txtDiscountRate27 = new Sunny.UI.UITextBox();
            this.uiLabel51 = new Sunny.UI.UILabel();
            this.txtDiscountRate26 = new Sunny.UI.UITextBox();
            this.uiLabel52 = new Sunny.UI.UILabel();
            this.txtDiscountRate25 = new Sunny.UI.UITextBox();
            this.uiLabel53 = new Sunny.UI.UILabel();
            this.txtDiscountRate24 = new Sunny.UI.UITextBox();
            this.uiLabel48 = new Sunny.UI.UILabel();
            this.txtDiscountRate23 = new Sunny.UI.UITextBox();
            this.uiLabel49 = new Sunny.UI.UILabel();
            this.txtDiscountRate22 = new Sunny.UI.UITextBox();
            this.uiLabel50 = new Sunny.UI.UILabel();
            this.txtDiscountRate21 = new Sunny.UI.UITextBox();
            this.uiLabel45 = new Sunny.UI.UILabel();
            this.txtDiscountRate20 = new Sunny.UI.UITextBox();
            this.uiLabel46 = new Sunny.UI.UILabel();
            this.txtDiscountRate19 = new Sunny.UI.UITextBox();
            this.uiLabel47 = new Sunny.UI.UILabel();
            this.txtDiscountRate18 = new Sunny.UI.UITextBox();
            this.uiLabel42 = new Sunny.UI.UILabel();
            this.txtDiscountRate17 = new Sunny.UI.UITextBox();
            this.uiLabel43 = new Sunny.UI.UILabel();
            this.txtDiscountRate16 = new Sunny.UI.UITextBox();
            this.uiLabel44 = new Sunny.UI.UILabel();
            this.txtDiscountRate15 = new Sunny.UI.UITextBox();
            this.uiLabel39 = new Sunny.UI.UILabel();
            this.txtDiscountRate14 = new Sunny.UI.UITextBox();
            this.uiLabel40 = new Sunny.UI.UILabel();
            this.txtDiscountRate13 = new Sunny.UI.UITextBox();
            this.uiLabel41 = new Sunny.UI.UILabel();
            this.txtDiscountRate12 = new Sunny.UI.UITextBox();
            this.uiLabel36 = new Sunny.UI.UILabel();
            this.txtDiscountRate11 = new Sunny.UI.UITextBox();
            this.uiLabel37 = new Sunny.UI.UILabel();
            this.txtDiscountRate10 = new Sunny.UI.UITextBox();
            this.uiLabel38 = new Sunny.UI.UILabel();
            this.txtDiscountRate9 = new Sunny.UI.UITextBox();
            this.uiLabel33 = new Sunny.UI.UILabel();
            this.txtDiscountRate8 = new Sunny.UI.UITextBox();
            this.uiLabel34 = new Sunny.UI.UILabel();
            this.txtDiscountRate7 = new Sunny.UI.UITextBox();
            this.uiLabel35 = new Sunny.UI.UILabel();
            this.txtDiscountRate6 = new Sunny.UI.UITextBox();
            this.uiLabel32 = new Sunny.UI.UILabel();
            this.txtDiscountRate5 = new Sunny.UI.UITextBox();
            this.uiLabel31 = new Sunny.UI.UILabel();
            this.txtDiscountRate4 = new Sunny.UI.UITextBox();
            this.uiLabel30 = new Sunny.UI.UILabel();
            this.txtDiscountRate3 = new Sunny.UI.UITextBox();
            this.uiLabel29 = new Sunny.UI.UILabel();
            this.txtDiscountRate2 = new Sunny.UI.UITextBox();
            this.uiLabel28 = new Sunny.UI.UILabel();
            this.txtDiscountRate1 = new Sunny.UI.UITextBox();
            this.uiLabel27 = new Sunny.UI.UILabel();
            this.pnlDisplay = new Sunny.UI.UIPanel();
            this.BtnDisplay = new Sunny.UI.UISymbolButton();
            this.tabCardType = new Sunny.UI.UITabControl();
            this.tabp_base = new System.Windows.Forms.TabPage();
            this.tabp_date = new System.Windows.Forms.TabPage();
            this.tabp_water = new System.Windows.Forms.TabPage();
            this.txtWaterLimitMoney = new Sunny.UI.UITextBox();
            this.lbWaterLimitMoney = new Sunny.UI.UILabel();
            this.lbWaterLimitTime = new Sunny.UI.UILabel();
            this.txtWaterLimitTime = new Sunny.UI.UITextBox();
            this.lbWaterMonLimitAmount = new Sunny.UI.UILabel();
            this.txtWaterMonLimitAmount = new Sunny.UI.UITextBox();
            this.lbWaterMonLimitNumber = new Sunny.UI.UILabel();
            this.txtWaterMonLimitNumber = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.pnlDisplay.SuspendLayout();
            this.tabCardType.SuspendLayout();
            this.tabp_base.SuspendLayout();
            this.tabp_date.SuspendLayout();
            this.tabp_water.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabCardType);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1);
            this.pnlMain.Size = new System.Drawing.Size(1024, 454);
            // 
            // cbSubsidyDay
            // 
            this.cbSubsidyDay.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbSubsidyDay.FillColor = System.Drawing.Color.White;
            this.cbSubsidyDay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbSubsidyDay.Location = new System.Drawing.Point(129, 239);
            this.cbSubsidyDay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSubsidyDay.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbSubsidyDay.Name = "cbSubsidyDay";
            this.cbSubsidyDay.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbSubsidyDay.Size = new System.Drawing.Size(190, 29);
            this.cbSubsidyDay.TabIndex = 76;
            this.cbSubsidyDay.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(17, 346);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(424, 21);
            this.label1.TabIndex = 75;
            this.label1.Text = "备注：限额限次(0不限制);费率范围[0~100],0不收手续费。";
            // 
            // checkIsTrade
            // 
            this.checkIsTrade.Checked = true;
            this.checkIsTrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsTrade.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkIsTrade.Location = new System.Drawing.Point(599, 314);
            this.checkIsTrade.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsTrade.Name = "checkIsTrade";
            this.checkIsTrade.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsTrade.Size = new System.Drawing.Size(106, 29);
            this.checkIsTrade.TabIndex = 74;
            this.checkIsTrade.Text = "允许交易";
            // 
            // checkIsSubsidy
            // 
            this.checkIsSubsidy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsSubsidy.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkIsSubsidy.Location = new System.Drawing.Point(484, 314);
            this.checkIsSubsidy.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsSubsidy.Name = "checkIsSubsidy";
            this.checkIsSubsidy.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsSubsidy.Size = new System.Drawing.Size(106, 29);
            this.checkIsSubsidy.TabIndex = 73;
            this.checkIsSubsidy.Text = "允许补贴";
            // 
            // checkIsRefund
            // 
            this.checkIsRefund.Checked = true;
            this.checkIsRefund.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRefund.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkIsRefund.Location = new System.Drawing.Point(362, 314);
            this.checkIsRefund.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRefund.Name = "checkIsRefund";
            this.checkIsRefund.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRefund.Size = new System.Drawing.Size(106, 29);
            this.checkIsRefund.TabIndex = 72;
            this.checkIsRefund.Text = "退款";
            // 
            // checkIsReturnDeposit
            // 
            this.checkIsReturnDeposit.Checked = true;
            this.checkIsReturnDeposit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsReturnDeposit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkIsReturnDeposit.Location = new System.Drawing.Point(250, 314);
            this.checkIsReturnDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsReturnDeposit.Name = "checkIsReturnDeposit";
            this.checkIsReturnDeposit.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsReturnDeposit.Size = new System.Drawing.Size(106, 29);
            this.checkIsReturnDeposit.TabIndex = 71;
            this.checkIsReturnDeposit.Text = "退押金";
            // 
            // checkIsDiscount
            // 
            this.checkIsDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsDiscount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkIsDiscount.Location = new System.Drawing.Point(129, 314);
            this.checkIsDiscount.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsDiscount.Name = "checkIsDiscount";
            this.checkIsDiscount.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsDiscount.Size = new System.Drawing.Size(106, 29);
            this.checkIsDiscount.TabIndex = 70;
            this.checkIsDiscount.Text = "允许打折";
            // 
            // checkIsRealName
            // 
            this.checkIsRealName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkIsRealName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkIsRealName.Location = new System.Drawing.Point(16, 314);
            this.checkIsRealName.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkIsRealName.Name = "checkIsRealName";
            this.checkIsRealName.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkIsRealName.Size = new System.Drawing.Size(106, 29);
            this.checkIsRealName.TabIndex = 69;
            this.checkIsRealName.Text = "实名制";
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(219, 281);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.TabIndex = 68;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(129, 281);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.TabIndex = 67;
            this.rbIsEnabled1.Text = "启用";
            // 
            // uiLabel26
            // 
            this.uiLabel26.AutoSize = true;
            this.uiLabel26.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel26.Location = new System.Drawing.Point(12, 280);
            this.uiLabel26.Name = "uiLabel26";
            this.uiLabel26.Size = new System.Drawing.Size(42, 21);
            this.uiLabel26.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel26.TabIndex = 66;
            this.uiLabel26.Text = "状态";
            this.uiLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAlipayRate
            // 
            this.txtAlipayRate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAlipayRate.FillColor = System.Drawing.Color.White;
            this.txtAlipayRate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAlipayRate.HasMaximum = true;
            this.txtAlipayRate.HasMinimum = true;
            this.txtAlipayRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAlipayRate.Location = new System.Drawing.Point(805, 122);
            this.txtAlipayRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAlipayRate.Maximum = 100D;
            this.txtAlipayRate.Minimum = 0D;
            this.txtAlipayRate.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAlipayRate.Name = "txtAlipayRate";
            this.txtAlipayRate.Padding = new System.Windows.Forms.Padding(5);
            this.txtAlipayRate.Size = new System.Drawing.Size(190, 29);
            this.txtAlipayRate.TabIndex = 65;
            this.txtAlipayRate.Text = "0";
            this.txtAlipayRate.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtAlipayRate.Watermark = "请输入";
            // 
            // uiLabel25
            // 
            this.uiLabel25.AutoSize = true;
            this.uiLabel25.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel25.Location = new System.Drawing.Point(688, 122);
            this.uiLabel25.Name = "uiLabel25";
            this.uiLabel25.Size = new System.Drawing.Size(90, 21);
            this.uiLabel25.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel25.TabIndex = 64;
            this.uiLabel25.Text = "支付宝费率";
            this.uiLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWechatRate
            // 
            this.txtWechatRate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWechatRate.FillColor = System.Drawing.Color.White;
            this.txtWechatRate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWechatRate.HasMaximum = true;
            this.txtWechatRate.HasMinimum = true;
            this.txtWechatRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWechatRate.Location = new System.Drawing.Point(465, 122);
            this.txtWechatRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtWechatRate.Maximum = 100D;
            this.txtWechatRate.Minimum = 0D;
            this.txtWechatRate.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtWechatRate.Name = "txtWechatRate";
            this.txtWechatRate.Padding = new System.Windows.Forms.Padding(5);
            this.txtWechatRate.Size = new System.Drawing.Size(190, 29);
            this.txtWechatRate.TabIndex = 63;
            this.txtWechatRate.Text = "0";
            this.txtWechatRate.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtWechatRate.Watermark = "请输入";
            // 
            // uiLabel24
            // 
            this.uiLabel24.AutoSize = true;
            this.uiLabel24.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel24.Location = new System.Drawing.Point(347, 122);
            this.uiLabel24.Name = "uiLabel24";
            this.uiLabel24.Size = new System.Drawing.Size(74, 21);
            this.uiLabel24.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel24.TabIndex = 62;
            this.uiLabel24.Text = "微信费率";
            this.uiLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbZeroMode
            // 
            this.cbZeroMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbZeroMode.FillColor = System.Drawing.Color.White;
            this.cbZeroMode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbZeroMode.Location = new System.Drawing.Point(464, 239);
            this.cbZeroMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbZeroMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbZeroMode.Name = "cbZeroMode";
            this.cbZeroMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbZeroMode.Size = new System.Drawing.Size(190, 29);
            this.cbZeroMode.TabIndex = 61;
            this.cbZeroMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel23
            // 
            this.uiLabel23.AutoSize = true;
            this.uiLabel23.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel23.Location = new System.Drawing.Point(347, 239);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new System.Drawing.Size(74, 21);
            this.uiLabel23.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel23.TabIndex = 60;
            this.uiLabel23.Text = "清零方式";
            this.uiLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel22
            // 
            this.uiLabel22.AutoSize = true;
            this.uiLabel22.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel22.Location = new System.Drawing.Point(12, 239);
            this.uiLabel22.Name = "uiLabel22";
            this.uiLabel22.Size = new System.Drawing.Size(74, 21);
            this.uiLabel22.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel22.TabIndex = 59;
            this.uiLabel22.Text = "按月补贴";
            this.uiLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpSubsidyTime
            // 
            this.tpSubsidyTime.FillColor = System.Drawing.Color.White;
            this.tpSubsidyTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tpSubsidyTime.Location = new System.Drawing.Point(805, 200);
            this.tpSubsidyTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpSubsidyTime.MaxLength = 8;
            this.tpSubsidyTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.tpSubsidyTime.Name = "tpSubsidyTime";
            this.tpSubsidyTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.tpSubsidyTime.Size = new System.Drawing.Size(190, 29);
            this.tpSubsidyTime.SymbolDropDown = 61555;
            this.tpSubsidyTime.SymbolNormal = 61555;
            this.tpSubsidyTime.TabIndex = 58;
            this.tpSubsidyTime.Text = "23:41:39";
            this.tpSubsidyTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tpSubsidyTime.Value = new System.DateTime(2020, 5, 29, 23, 41, 39, 684);
            // 
            // uiLabel21
            // 
            this.uiLabel21.AutoSize = true;
            this.uiLabel21.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel21.Location = new System.Drawing.Point(688, 200);
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Size = new System.Drawing.Size(74, 21);
            this.uiLabel21.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel21.TabIndex = 56;
            this.uiLabel21.Text = "按天补贴";
            this.uiLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel20
            // 
            this.uiLabel20.AutoSize = true;
            this.uiLabel20.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel20.Location = new System.Drawing.Point(348, 200);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new System.Drawing.Size(106, 21);
            this.uiLabel20.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel20.TabIndex = 54;
            this.uiLabel20.Text = "补贴结束时间";
            this.uiLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dpEndSubsidyTime
            // 
            this.dpEndSubsidyTime.FillColor = System.Drawing.Color.White;
            this.dpEndSubsidyTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dpEndSubsidyTime.Location = new System.Drawing.Point(465, 200);
            this.dpEndSubsidyTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dpEndSubsidyTime.MaxLength = 19;
            this.dpEndSubsidyTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dpEndSubsidyTime.Name = "dpEndSubsidyTime";
            this.dpEndSubsidyTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dpEndSubsidyTime.Size = new System.Drawing.Size(190, 29);
            this.dpEndSubsidyTime.SymbolDropDown = 61555;
            this.dpEndSubsidyTime.SymbolNormal = 61555;
            this.dpEndSubsidyTime.TabIndex = 53;
            this.dpEndSubsidyTime.Text = "2020-06-02 17:57:28";
            this.dpEndSubsidyTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpEndSubsidyTime.Value = new System.DateTime(2020, 6, 2, 17, 57, 28, 203);
            // 
            // uiLabel19
            // 
            this.uiLabel19.AutoSize = true;
            this.uiLabel19.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel19.Location = new System.Drawing.Point(12, 200);
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Size = new System.Drawing.Size(106, 21);
            this.uiLabel19.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel19.TabIndex = 52;
            this.uiLabel19.Text = "补贴开始时间";
            this.uiLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dpStartSubsidyTime
            // 
            this.dpStartSubsidyTime.FillColor = System.Drawing.Color.White;
            this.dpStartSubsidyTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dpStartSubsidyTime.Location = new System.Drawing.Point(129, 200);
            this.dpStartSubsidyTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dpStartSubsidyTime.MaxLength = 19;
            this.dpStartSubsidyTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dpStartSubsidyTime.Name = "dpStartSubsidyTime";
            this.dpStartSubsidyTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dpStartSubsidyTime.Size = new System.Drawing.Size(190, 29);
            this.dpStartSubsidyTime.SymbolDropDown = 61555;
            this.dpStartSubsidyTime.SymbolNormal = 61555;
            this.dpStartSubsidyTime.TabIndex = 51;
            this.dpStartSubsidyTime.Text = "2020-06-02 17:57:28";
            this.dpStartSubsidyTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpStartSubsidyTime.Value = new System.DateTime(2020, 6, 2, 17, 57, 28, 203);
            // 
            // cbSubsidyMode
            // 
            this.cbSubsidyMode.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbSubsidyMode.FillColor = System.Drawing.Color.White;
            this.cbSubsidyMode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbSubsidyMode.Location = new System.Drawing.Point(805, 161);
            this.cbSubsidyMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSubsidyMode.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbSubsidyMode.Name = "cbSubsidyMode";
            this.cbSubsidyMode.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbSubsidyMode.Size = new System.Drawing.Size(190, 29);
            this.cbSubsidyMode.TabIndex = 50;
            this.cbSubsidyMode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel18
            // 
            this.uiLabel18.AutoSize = true;
            this.uiLabel18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel18.Location = new System.Drawing.Point(688, 161);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(74, 21);
            this.uiLabel18.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel18.TabIndex = 49;
            this.uiLabel18.Text = "补贴方式";
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTradingTimeID
            // 
            this.cbTradingTimeID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbTradingTimeID.FillColor = System.Drawing.Color.White;
            this.cbTradingTimeID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbTradingTimeID.Location = new System.Drawing.Point(464, 161);
            this.cbTradingTimeID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTradingTimeID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbTradingTimeID.Name = "cbTradingTimeID";
            this.cbTradingTimeID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbTradingTimeID.Size = new System.Drawing.Size(190, 29);
            this.cbTradingTimeID.TabIndex = 48;
            this.cbTradingTimeID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel17
            // 
            this.uiLabel17.AutoSize = true;
            this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel17.Location = new System.Drawing.Point(347, 161);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(74, 21);
            this.uiLabel17.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel17.TabIndex = 47;
            this.uiLabel17.Text = "消费时段";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDeductionPriority
            // 
            this.cbDeductionPriority.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDeductionPriority.FillColor = System.Drawing.Color.White;
            this.cbDeductionPriority.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbDeductionPriority.Location = new System.Drawing.Point(129, 161);
            this.cbDeductionPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDeductionPriority.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDeductionPriority.Name = "cbDeductionPriority";
            this.cbDeductionPriority.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDeductionPriority.Size = new System.Drawing.Size(190, 29);
            this.cbDeductionPriority.TabIndex = 46;
            this.cbDeductionPriority.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel16
            // 
            this.uiLabel16.AutoSize = true;
            this.uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel16.Location = new System.Drawing.Point(12, 161);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(74, 21);
            this.uiLabel16.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel16.TabIndex = 45;
            this.uiLabel16.Text = "优先扣费";
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOrderingMealsRefunCount
            // 
            this.txtOrderingMealsRefunCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderingMealsRefunCount.FillColor = System.Drawing.Color.White;
            this.txtOrderingMealsRefunCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderingMealsRefunCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderingMealsRefunCount.Location = new System.Drawing.Point(805, 239);
            this.txtOrderingMealsRefunCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderingMealsRefunCount.Maximum = 2147483647D;
            this.txtOrderingMealsRefunCount.Minimum = -2147483648D;
            this.txtOrderingMealsRefunCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderingMealsRefunCount.Name = "txtOrderingMealsRefunCount";
            this.txtOrderingMealsRefunCount.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderingMealsRefunCount.Size = new System.Drawing.Size(190, 29);
            this.txtOrderingMealsRefunCount.TabIndex = 44;
            this.txtOrderingMealsRefunCount.Text = "0";
            this.txtOrderingMealsRefunCount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOrderingMealsRefunCount.Watermark = "请输入";
            // 
            // uiLabel15
            // 
            this.uiLabel15.AutoSize = true;
            this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel15.Location = new System.Drawing.Point(688, 239);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(106, 21);
            this.uiLabel15.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel15.TabIndex = 43;
            this.uiLabel15.Text = "每月可退餐次";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOverdraftAmount
            // 
            this.txtOverdraftAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOverdraftAmount.FillColor = System.Drawing.Color.White;
            this.txtOverdraftAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOverdraftAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOverdraftAmount.Location = new System.Drawing.Point(464, 278);
            this.txtOverdraftAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOverdraftAmount.Maximum = 2147483647D;
            this.txtOverdraftAmount.Minimum = -2147483648D;
            this.txtOverdraftAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOverdraftAmount.Name = "txtOverdraftAmount";
            this.txtOverdraftAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtOverdraftAmount.Size = new System.Drawing.Size(190, 29);
            this.txtOverdraftAmount.TabIndex = 42;
            this.txtOverdraftAmount.Text = "0.00";
            this.txtOverdraftAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOverdraftAmount.Watermark = "请输入";
            // 
            // uiLabel14
            // 
            this.uiLabel14.AutoSize = true;
            this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel14.Location = new System.Drawing.Point(348, 279);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(74, 21);
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel14.TabIndex = 41;
            this.uiLabel14.Text = "透支金额";
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReservedAmount
            // 
            this.txtReservedAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReservedAmount.FillColor = System.Drawing.Color.White;
            this.txtReservedAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtReservedAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtReservedAmount.Location = new System.Drawing.Point(129, 122);
            this.txtReservedAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtReservedAmount.Maximum = 2147483647D;
            this.txtReservedAmount.Minimum = -2147483648D;
            this.txtReservedAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReservedAmount.Name = "txtReservedAmount";
            this.txtReservedAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtReservedAmount.Size = new System.Drawing.Size(190, 29);
            this.txtReservedAmount.TabIndex = 40;
            this.txtReservedAmount.Text = "0.00";
            this.txtReservedAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtReservedAmount.Watermark = "请输入";
            // 
            // uiLabel13
            // 
            this.uiLabel13.AutoSize = true;
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel13.Location = new System.Drawing.Point(12, 122);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(74, 21);
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel13.TabIndex = 39;
            this.uiLabel13.Text = "保留金额";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSubsidies
            // 
            this.txtSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubsidies.FillColor = System.Drawing.Color.White;
            this.txtSubsidies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubsidies.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSubsidies.Location = new System.Drawing.Point(805, 83);
            this.txtSubsidies.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSubsidies.Maximum = 2147483647D;
            this.txtSubsidies.Minimum = -2147483648D;
            this.txtSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubsidies.Name = "txtSubsidies";
            this.txtSubsidies.Padding = new System.Windows.Forms.Padding(5);
            this.txtSubsidies.Size = new System.Drawing.Size(190, 29);
            this.txtSubsidies.TabIndex = 38;
            this.txtSubsidies.Text = "0.00";
            this.txtSubsidies.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtSubsidies.Watermark = "请输入";
            // 
            // uiLabel12
            // 
            this.uiLabel12.AutoSize = true;
            this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel12.Location = new System.Drawing.Point(688, 83);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(74, 21);
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel12.TabIndex = 37;
            this.uiLabel12.Text = "补贴金额";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExCardFee
            // 
            this.txtExCardFee.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtExCardFee.FillColor = System.Drawing.Color.White;
            this.txtExCardFee.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtExCardFee.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtExCardFee.Location = new System.Drawing.Point(465, 83);
            this.txtExCardFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtExCardFee.Maximum = 2147483647D;
            this.txtExCardFee.Minimum = -2147483648D;
            this.txtExCardFee.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtExCardFee.Name = "txtExCardFee";
            this.txtExCardFee.Padding = new System.Windows.Forms.Padding(5);
            this.txtExCardFee.Size = new System.Drawing.Size(189, 29);
            this.txtExCardFee.TabIndex = 36;
            this.txtExCardFee.Text = "0.00";
            this.txtExCardFee.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtExCardFee.Watermark = "请输入";
            // 
            // uiLabel11
            // 
            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel11.Location = new System.Drawing.Point(348, 83);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(58, 21);
            this.uiLabel11.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel11.TabIndex = 35;
            this.uiLabel11.Text = "换卡费";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPeriodDays
            // 
            this.txtPeriodDays.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPeriodDays.DoubleValue = 50000D;
            this.txtPeriodDays.FillColor = System.Drawing.Color.White;
            this.txtPeriodDays.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPeriodDays.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPeriodDays.IntValue = 50000;
            this.txtPeriodDays.Location = new System.Drawing.Point(129, 83);
            this.txtPeriodDays.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPeriodDays.Maximum = 2147483647D;
            this.txtPeriodDays.Minimum = -2147483648D;
            this.txtPeriodDays.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPeriodDays.Name = "txtPeriodDays";
            this.txtPeriodDays.Padding = new System.Windows.Forms.Padding(5);
            this.txtPeriodDays.Size = new System.Drawing.Size(190, 29);
            this.txtPeriodDays.TabIndex = 34;
            this.txtPeriodDays.Text = "50000";
            this.txtPeriodDays.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtPeriodDays.Watermark = "请输入";
            // 
            // uiLabel10
            // 
            this.uiLabel10.AutoSize = true;
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel10.Location = new System.Drawing.Point(12, 83);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(100, 21);
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel10.TabIndex = 33;
            this.uiLabel10.Text = "有效期(天数)";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSingleTimeCount
            // 
            this.txtSingleTimeCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSingleTimeCount.DoubleValue = 50000D;
            this.txtSingleTimeCount.FillColor = System.Drawing.Color.White;
            this.txtSingleTimeCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSingleTimeCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSingleTimeCount.IntValue = 50000;
            this.txtSingleTimeCount.Location = new System.Drawing.Point(805, 44);
            this.txtSingleTimeCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSingleTimeCount.Maximum = 2147483647D;
            this.txtSingleTimeCount.Minimum = -2147483648D;
            this.txtSingleTimeCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSingleTimeCount.Name = "txtSingleTimeCount";
            this.txtSingleTimeCount.Padding = new System.Windows.Forms.Padding(5);
            this.txtSingleTimeCount.Size = new System.Drawing.Size(190, 29);
            this.txtSingleTimeCount.TabIndex = 32;
            this.txtSingleTimeCount.Text = "50000";
            this.txtSingleTimeCount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtSingleTimeCount.Watermark = "请输入";
            // 
            // uiLabel9
            // 
            this.uiLabel9.AutoSize = true;
            this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel9.Location = new System.Drawing.Point(688, 44);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(74, 21);
            this.uiLabel9.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel9.TabIndex = 31;
            this.uiLabel9.Text = "单笔限次";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxSingles
            // 
            this.txtMaxSingles.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMaxSingles.DoubleValue = 50000D;
            this.txtMaxSingles.FillColor = System.Drawing.Color.White;
            this.txtMaxSingles.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMaxSingles.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMaxSingles.Location = new System.Drawing.Point(464, 44);
            this.txtMaxSingles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMaxSingles.Maximum = 2147483647D;
            this.txtMaxSingles.Minimum = -2147483648D;
            this.txtMaxSingles.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMaxSingles.Name = "txtMaxSingles";
            this.txtMaxSingles.Padding = new System.Windows.Forms.Padding(5);
            this.txtMaxSingles.Size = new System.Drawing.Size(190, 29);
            this.txtMaxSingles.TabIndex = 30;
            this.txtMaxSingles.Text = "50000.00";
            this.txtMaxSingles.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtMaxSingles.Watermark = "请输入";
            // 
            // uiLabel8
            // 
            this.uiLabel8.AutoSize = true;
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel8.Location = new System.Drawing.Point(347, 44);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(74, 21);
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.TabIndex = 29;
            this.uiLabel8.Text = "单笔限额";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMonLimitNumber
            // 
            this.txtMonLimitNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMonLimitNumber.DoubleValue = 50000D;
            this.txtMonLimitNumber.FillColor = System.Drawing.Color.White;
            this.txtMonLimitNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMonLimitNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMonLimitNumber.IntValue = 50000;
            this.txtMonLimitNumber.Location = new System.Drawing.Point(129, 44);
            this.txtMonLimitNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMonLimitNumber.Maximum = 2147483647D;
            this.txtMonLimitNumber.Minimum = -2147483648D;
            this.txtMonLimitNumber.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMonLimitNumber.Name = "txtMonLimitNumber";
            this.txtMonLimitNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtMonLimitNumber.Size = new System.Drawing.Size(190, 29);
            this.txtMonLimitNumber.TabIndex = 28;
            this.txtMonLimitNumber.Text = "50000";
            this.txtMonLimitNumber.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtMonLimitNumber.Watermark = "请输入";
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(12, 44);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(58, 21);
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.TabIndex = 27;
            this.uiLabel7.Text = "月限次";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMonLimitAmount
            // 
            this.txtMonLimitAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMonLimitAmount.DoubleValue = 50000D;
            this.txtMonLimitAmount.FillColor = System.Drawing.Color.White;
            this.txtMonLimitAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMonLimitAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMonLimitAmount.Location = new System.Drawing.Point(805, 5);
            this.txtMonLimitAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMonLimitAmount.Maximum = 2147483647D;
            this.txtMonLimitAmount.Minimum = -2147483648D;
            this.txtMonLimitAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMonLimitAmount.Name = "txtMonLimitAmount";
            this.txtMonLimitAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtMonLimitAmount.Size = new System.Drawing.Size(190, 29);
            this.txtMonLimitAmount.TabIndex = 26;
            this.txtMonLimitAmount.Text = "50000.00";
            this.txtMonLimitAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtMonLimitAmount.Watermark = "请输入";
            // 
            // uiLabel6
            // 
            this.uiLabel6.AutoSize = true;
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel6.Location = new System.Drawing.Point(688, 5);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(58, 21);
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.TabIndex = 25;
            this.uiLabel6.Text = "月限额";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLimitTime
            // 
            this.txtLimitTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLimitTime.DoubleValue = 50000D;
            this.txtLimitTime.FillColor = System.Drawing.Color.White;
            this.txtLimitTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLimitTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLimitTime.IntValue = 50000;
            this.txtLimitTime.Location = new System.Drawing.Point(464, 5);
            this.txtLimitTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLimitTime.Maximum = 2147483647D;
            this.txtLimitTime.Minimum = -2147483648D;
            this.txtLimitTime.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLimitTime.Name = "txtLimitTime";
            this.txtLimitTime.Padding = new System.Windows.Forms.Padding(5);
            this.txtLimitTime.Size = new System.Drawing.Size(190, 29);
            this.txtLimitTime.TabIndex = 24;
            this.txtLimitTime.Text = "50000";
            this.txtLimitTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLimitTime.Watermark = "请输入";
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(347, 5);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(58, 21);
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.TabIndex = 23;
            this.uiLabel5.Text = "日限次";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLimitMoney
            // 
            this.txtLimitMoney.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLimitMoney.DoubleValue = 50000D;
            this.txtLimitMoney.FillColor = System.Drawing.Color.White;
            this.txtLimitMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLimitMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLimitMoney.Location = new System.Drawing.Point(129, 5);
            this.txtLimitMoney.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLimitMoney.Maximum = 2147483647D;
            this.txtLimitMoney.Minimum = -2147483648D;
            this.txtLimitMoney.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLimitMoney.Name = "txtLimitMoney";
            this.txtLimitMoney.Padding = new System.Windows.Forms.Padding(5);
            this.txtLimitMoney.Size = new System.Drawing.Size(190, 29);
            this.txtLimitMoney.TabIndex = 22;
            this.txtLimitMoney.Text = "50000.00";
            this.txtLimitMoney.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtLimitMoney.Watermark = "请输入";
            // 
            // uiLabel4
            // 
            this.uiLabel4.AutoSize = true;
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(12, 5);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(58, 21);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 21;
            this.uiLabel4.Text = "日限额";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDeposit
            // 
            this.txtDeposit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeposit.FillColor = System.Drawing.Color.White;
            this.txtDeposit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDeposit.Location = new System.Drawing.Point(805, 278);
            this.txtDeposit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDeposit.Maximum = 2147483647D;
            this.txtDeposit.Minimum = -2147483648D;
            this.txtDeposit.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Padding = new System.Windows.Forms.Padding(5);
            this.txtDeposit.Size = new System.Drawing.Size(190, 29);
            this.txtDeposit.TabIndex = 20;
            this.txtDeposit.Text = "0.00";
            this.txtDeposit.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDeposit.Watermark = "请输入";
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(688, 281);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(42, 21);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 19;
            this.uiLabel3.Text = "押金";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(470, 5);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 18;
            this.txtName.Watermark = "请输入";
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(353, 8);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(42, 21);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 17;
            this.uiLabel2.Text = "名称";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(135, 5);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 16;
            this.txtNo.Watermark = "请输入";
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(18, 8);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(42, 21);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 15;
            this.uiLabel1.Text = "编号";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(351, 381);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 20);
            this.label2.TabIndex = 126;
            this.label2.Text = "备注：折扣范围[0~100]。0免费,100不打折。";
            // 
            // txtDiscountRate31
            // 
            this.txtDiscountRate31.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate31.DoubleValue = 100D;
            this.txtDiscountRate31.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate31.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate31.HasMaximum = true;
            this.txtDiscountRate31.HasMinimum = true;
            this.txtDiscountRate31.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate31.IntValue = 100;
            this.txtDiscountRate31.Location = new System.Drawing.Point(135, 377);
            this.txtDiscountRate31.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate31.Maximum = 100D;
            this.txtDiscountRate31.Minimum = 0D;
            this.txtDiscountRate31.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate31.Name = "txtDiscountRate31";
            this.txtDiscountRate31.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate31.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate31.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate31.TabIndex = 125;
            this.txtDiscountRate31.Text = "100";
            this.txtDiscountRate31.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate31.Watermark = "请输入";
            // 
            // uiLabel57
            // 
            this.uiLabel57.AutoSize = true;
            this.uiLabel57.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel57.Location = new System.Drawing.Point(18, 380);
            this.uiLabel57.Name = "uiLabel57";
            this.uiLabel57.Size = new System.Drawing.Size(76, 21);
            this.uiLabel57.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel57.TabIndex = 124;
            this.uiLabel57.Text = "31日折扣";
            this.uiLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate30
            // 
            this.txtDiscountRate30.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate30.DoubleValue = 100D;
            this.txtDiscountRate30.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate30.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate30.HasMaximum = true;
            this.txtDiscountRate30.HasMinimum = true;
            this.txtDiscountRate30.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate30.IntValue = 100;
            this.txtDiscountRate30.Location = new System.Drawing.Point(805, 341);
            this.txtDiscountRate30.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate30.Maximum = 100D;
            this.txtDiscountRate30.Minimum = 0D;
            this.txtDiscountRate30.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate30.Name = "txtDiscountRate30";
            this.txtDiscountRate30.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate30.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate30.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate30.TabIndex = 123;
            this.txtDiscountRate30.Text = "100";
            this.txtDiscountRate30.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate30.Watermark = "请输入";
            // 
            // uiLabel54
            // 
            this.uiLabel54.AutoSize = true;
            this.uiLabel54.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel54.Location = new System.Drawing.Point(688, 344);
            this.uiLabel54.Name = "uiLabel54";
            this.uiLabel54.Size = new System.Drawing.Size(76, 21);
            this.uiLabel54.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel54.TabIndex = 122;
            this.uiLabel54.Text = "30日折扣";
            this.uiLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate29
            // 
            this.txtDiscountRate29.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate29.DoubleValue = 100D;
            this.txtDiscountRate29.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate29.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate29.HasMaximum = true;
            this.txtDiscountRate29.HasMinimum = true;
            this.txtDiscountRate29.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate29.IntValue = 100;
            this.txtDiscountRate29.Location = new System.Drawing.Point(470, 341);
            this.txtDiscountRate29.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate29.Maximum = 100D;
            this.txtDiscountRate29.Minimum = 0D;
            this.txtDiscountRate29.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate29.Name = "txtDiscountRate29";
            this.txtDiscountRate29.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate29.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate29.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate29.TabIndex = 121;
            this.txtDiscountRate29.Text = "100";
            this.txtDiscountRate29.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate29.Watermark = "请输入";
            // 
            // uiLabel55
            // 
            this.uiLabel55.AutoSize = true;
            this.uiLabel55.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel55.Location = new System.Drawing.Point(353, 344);
            this.uiLabel55.Name = "uiLabel55";
            this.uiLabel55.Size = new System.Drawing.Size(76, 21);
            this.uiLabel55.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel55.TabIndex = 120;
            this.uiLabel55.Text = "29日折扣";
            this.uiLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate28
            // 
            this.txtDiscountRate28.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate28.DoubleValue = 100D;
            this.txtDiscountRate28.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate28.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate28.HasMaximum = true;
            this.txtDiscountRate28.HasMinimum = true;
            this.txtDiscountRate28.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate28.IntValue = 100;
            this.txtDiscountRate28.Location = new System.Drawing.Point(135, 341);
            this.txtDiscountRate28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate28.Maximum = 100D;
            this.txtDiscountRate28.Minimum = 0D;
            this.txtDiscountRate28.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate28.Name = "txtDiscountRate28";
            this.txtDiscountRate28.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate28.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate28.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate28.TabIndex = 119;
            this.txtDiscountRate28.Text = "100";
            this.txtDiscountRate28.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate28.Watermark = "请输入";
            // 
            // uiLabel56
            // 
            this.uiLabel56.AutoSize = true;
            this.uiLabel56.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel56.Location = new System.Drawing.Point(18, 344);
            this.uiLabel56.Name = "uiLabel56";
            this.uiLabel56.Size = new System.Drawing.Size(76, 21);
            this.uiLabel56.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel56.TabIndex = 118;
            this.uiLabel56.Text = "28日折扣";
            this.uiLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate27
            // 
            this.txtDiscountRate27.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate27.DoubleValue = 100D;
            this.txtDiscountRate27.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate27.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate27.HasMaximum = true;
            this.txtDiscountRate27.HasMinimum = true;
            this.txtDiscountRate27.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate27.IntValue = 100;
            this.txtDiscountRate27.Location = new System.Drawing.Point(805, 304);
            this.txtDiscountRate27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate27.Maximum = 100D;
            this.txtDiscountRate27.Minimum = 0D;
            this.txtDiscountRate27.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate27.Name = "txtDiscountRate27";
            this.txtDiscountRate27.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate27.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate27.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate27.TabIndex = 117;
            this.txtDiscountRate27.Text = "100";
            this.txtDiscountRate27.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate27.Watermark = "请输入";
            // 
            // uiLabel51
            // 
            this.uiLabel51.AutoSize = true;
            this.uiLabel51.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel51.Location = new System.Drawing.Point(688, 307);
            this.uiLabel51.Name = "uiLabel51";
            this.uiLabel51.Size = new System.Drawing.Size(76, 21);
            this.uiLabel51.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel51.TabIndex = 116;
            this.uiLabel51.Text = "27日折扣";
            this.uiLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate26
            // 
            this.txtDiscountRate26.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate26.DoubleValue = 100D;
            this.txtDiscountRate26.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate26.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate26.HasMaximum = true;
            this.txtDiscountRate26.HasMinimum = true;
            this.txtDiscountRate26.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate26.IntValue = 100;
            this.txtDiscountRate26.Location = new System.Drawing.Point(470, 304);
            this.txtDiscountRate26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate26.Maximum = 100D;
            this.txtDiscountRate26.Minimum = 0D;
            this.txtDiscountRate26.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate26.Name = "txtDiscountRate26";
            this.txtDiscountRate26.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate26.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate26.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate26.TabIndex = 115;
            this.txtDiscountRate26.Text = "100";
            this.txtDiscountRate26.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate26.Watermark = "请输入";
            // 
            // uiLabel52
            // 
            this.uiLabel52.AutoSize = true;
            this.uiLabel52.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel52.Location = new System.Drawing.Point(353, 307);
            this.uiLabel52.Name = "uiLabel52";
            this.uiLabel52.Size = new System.Drawing.Size(76, 21);
            this.uiLabel52.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel52.TabIndex = 114;
            this.uiLabel52.Text = "26日折扣";
            this.uiLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate25
            // 
            this.txtDiscountRate25.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate25.DoubleValue = 100D;
            this.txtDiscountRate25.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate25.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate25.HasMaximum = true;
            this.txtDiscountRate25.HasMinimum = true;
            this.txtDiscountRate25.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate25.IntValue = 100;
            this.txtDiscountRate25.Location = new System.Drawing.Point(135, 304);
            this.txtDiscountRate25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate25.Maximum = 100D;
            this.txtDiscountRate25.Minimum = 0D;
            this.txtDiscountRate25.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate25.Name = "txtDiscountRate25";
            this.txtDiscountRate25.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate25.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate25.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate25.TabIndex = 113;
            this.txtDiscountRate25.Text = "100";
            this.txtDiscountRate25.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate25.Watermark = "请输入";
            // 
            // uiLabel53
            // 
            this.uiLabel53.AutoSize = true;
            this.uiLabel53.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel53.Location = new System.Drawing.Point(18, 307);
            this.uiLabel53.Name = "uiLabel53";
            this.uiLabel53.Size = new System.Drawing.Size(76, 21);
            this.uiLabel53.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel53.TabIndex = 112;
            this.uiLabel53.Text = "25日折扣";
            this.uiLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate24
            // 
            this.txtDiscountRate24.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate24.DoubleValue = 100D;
            this.txtDiscountRate24.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate24.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate24.HasMaximum = true;
            this.txtDiscountRate24.HasMinimum = true;
            this.txtDiscountRate24.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate24.IntValue = 100;
            this.txtDiscountRate24.Location = new System.Drawing.Point(805, 268);
            this.txtDiscountRate24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate24.Maximum = 100D;
            this.txtDiscountRate24.Minimum = 0D;
            this.txtDiscountRate24.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate24.Name = "txtDiscountRate24";
            this.txtDiscountRate24.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate24.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate24.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate24.TabIndex = 111;
            this.txtDiscountRate24.Text = "100";
            this.txtDiscountRate24.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate24.Watermark = "请输入";
            // 
            // uiLabel48
            // 
            this.uiLabel48.AutoSize = true;
            this.uiLabel48.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel48.Location = new System.Drawing.Point(688, 271);
            this.uiLabel48.Name = "uiLabel48";
            this.uiLabel48.Size = new System.Drawing.Size(76, 21);
            this.uiLabel48.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel48.TabIndex = 110;
            this.uiLabel48.Text = "24日折扣";
            this.uiLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate23
            // 
            this.txtDiscountRate23.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate23.DoubleValue = 100D;
            this.txtDiscountRate23.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate23.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate23.HasMaximum = true;
            this.txtDiscountRate23.HasMinimum = true;
            this.txtDiscountRate23.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate23.IntValue = 100;
            this.txtDiscountRate23.Location = new System.Drawing.Point(470, 268);
            this.txtDiscountRate23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate23.Maximum = 100D;
            this.txtDiscountRate23.Minimum = 0D;
            this.txtDiscountRate23.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate23.Name = "txtDiscountRate23";
            this.txtDiscountRate23.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate23.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate23.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate23.TabIndex = 109;
            this.txtDiscountRate23.Text = "100";
            this.txtDiscountRate23.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate23.Watermark = "请输入";
            // 
            // uiLabel49
            // 
            this.uiLabel49.AutoSize = true;
            this.uiLabel49.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel49.Location = new System.Drawing.Point(353, 271);
            this.uiLabel49.Name = "uiLabel49";
            this.uiLabel49.Size = new System.Drawing.Size(76, 21);
            this.uiLabel49.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel49.TabIndex = 108;
            this.uiLabel49.Text = "23日折扣";
            this.uiLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate22
            // 
            this.txtDiscountRate22.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate22.DoubleValue = 100D;
            this.txtDiscountRate22.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate22.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate22.HasMaximum = true;
            this.txtDiscountRate22.HasMinimum = true;
            this.txtDiscountRate22.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate22.IntValue = 100;
            this.txtDiscountRate22.Location = new System.Drawing.Point(135, 268);
            this.txtDiscountRate22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate22.Maximum = 100D;
            this.txtDiscountRate22.Minimum = 0D;
            this.txtDiscountRate22.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate22.Name = "txtDiscountRate22";
            this.txtDiscountRate22.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate22.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate22.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate22.TabIndex = 107;
            this.txtDiscountRate22.Text = "100";
            this.txtDiscountRate22.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate22.Watermark = "请输入";
            // 
            // uiLabel50
            // 
            this.uiLabel50.AutoSize = true;
            this.uiLabel50.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel50.Location = new System.Drawing.Point(18, 271);
            this.uiLabel50.Name = "uiLabel50";
            this.uiLabel50.Size = new System.Drawing.Size(76, 21);
            this.uiLabel50.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel50.TabIndex = 106;
            this.uiLabel50.Text = "22日折扣";
            this.uiLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate21
            // 
            this.txtDiscountRate21.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate21.DoubleValue = 100D;
            this.txtDiscountRate21.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate21.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate21.HasMaximum = true;
            this.txtDiscountRate21.HasMinimum = true;
            this.txtDiscountRate21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate21.IntValue = 100;
            this.txtDiscountRate21.Location = new System.Drawing.Point(805, 230);
            this.txtDiscountRate21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate21.Maximum = 100D;
            this.txtDiscountRate21.Minimum = 0D;
            this.txtDiscountRate21.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate21.Name = "txtDiscountRate21";
            this.txtDiscountRate21.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate21.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate21.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate21.TabIndex = 105;
            this.txtDiscountRate21.Text = "100";
            this.txtDiscountRate21.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate21.Watermark = "请输入";
            // 
            // uiLabel45
            // 
            this.uiLabel45.AutoSize = true;
            this.uiLabel45.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel45.Location = new System.Drawing.Point(688, 233);
            this.uiLabel45.Name = "uiLabel45";
            this.uiLabel45.Size = new System.Drawing.Size(76, 21);
            this.uiLabel45.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel45.TabIndex = 104;
            this.uiLabel45.Text = "21日折扣";
            this.uiLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate20
            // 
            this.txtDiscountRate20.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate20.DoubleValue = 100D;
            this.txtDiscountRate20.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate20.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate20.HasMaximum = true;
            this.txtDiscountRate20.HasMinimum = true;
            this.txtDiscountRate20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate20.IntValue = 100;
            this.txtDiscountRate20.Location = new System.Drawing.Point(470, 230);
            this.txtDiscountRate20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate20.Maximum = 100D;
            this.txtDiscountRate20.Minimum = 0D;
            this.txtDiscountRate20.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate20.Name = "txtDiscountRate20";
            this.txtDiscountRate20.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate20.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate20.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate20.TabIndex = 103;
            this.txtDiscountRate20.Text = "100";
            this.txtDiscountRate20.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate20.Watermark = "请输入";
            // 
            // uiLabel46
            // 
            this.uiLabel46.AutoSize = true;
            this.uiLabel46.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel46.Location = new System.Drawing.Point(353, 233);
            this.uiLabel46.Name = "uiLabel46";
            this.uiLabel46.Size = new System.Drawing.Size(76, 21);
            this.uiLabel46.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel46.TabIndex = 102;
            this.uiLabel46.Text = "20日折扣";
            this.uiLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate19
            // 
            this.txtDiscountRate19.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate19.DoubleValue = 100D;
            this.txtDiscountRate19.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate19.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate19.HasMaximum = true;
            this.txtDiscountRate19.HasMinimum = true;
            this.txtDiscountRate19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate19.IntValue = 100;
            this.txtDiscountRate19.Location = new System.Drawing.Point(135, 230);
            this.txtDiscountRate19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate19.Maximum = 100D;
            this.txtDiscountRate19.Minimum = 0D;
            this.txtDiscountRate19.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate19.Name = "txtDiscountRate19";
            this.txtDiscountRate19.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate19.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate19.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate19.TabIndex = 101;
            this.txtDiscountRate19.Text = "100";
            this.txtDiscountRate19.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate19.Watermark = "请输入";
            // 
            // uiLabel47
            // 
            this.uiLabel47.AutoSize = true;
            this.uiLabel47.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel47.Location = new System.Drawing.Point(18, 233);
            this.uiLabel47.Name = "uiLabel47";
            this.uiLabel47.Size = new System.Drawing.Size(76, 21);
            this.uiLabel47.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel47.TabIndex = 100;
            this.uiLabel47.Text = "19日折扣";
            this.uiLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate18
            // 
            this.txtDiscountRate18.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate18.DoubleValue = 100D;
            this.txtDiscountRate18.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate18.HasMaximum = true;
            this.txtDiscountRate18.HasMinimum = true;
            this.txtDiscountRate18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate18.IntValue = 100;
            this.txtDiscountRate18.Location = new System.Drawing.Point(805, 192);
            this.txtDiscountRate18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate18.Maximum = 100D;
            this.txtDiscountRate18.Minimum = 0D;
            this.txtDiscountRate18.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate18.Name = "txtDiscountRate18";
            this.txtDiscountRate18.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate18.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate18.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate18.TabIndex = 99;
            this.txtDiscountRate18.Text = "100";
            this.txtDiscountRate18.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate18.Watermark = "请输入";
            // 
            // uiLabel42
            // 
            this.uiLabel42.AutoSize = true;
            this.uiLabel42.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel42.Location = new System.Drawing.Point(688, 195);
            this.uiLabel42.Name = "uiLabel42";
            this.uiLabel42.Size = new System.Drawing.Size(76, 21);
            this.uiLabel42.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel42.TabIndex = 98;
            this.uiLabel42.Text = "18日折扣";
            this.uiLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate17
            // 
            this.txtDiscountRate17.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate17.DoubleValue = 100D;
            this.txtDiscountRate17.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate17.HasMaximum = true;
            this.txtDiscountRate17.HasMinimum = true;
            this.txtDiscountRate17.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate17.IntValue = 100;
            this.txtDiscountRate17.Location = new System.Drawing.Point(470, 192);
            this.txtDiscountRate17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate17.Maximum = 100D;
            this.txtDiscountRate17.Minimum = 0D;
            this.txtDiscountRate17.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate17.Name = "txtDiscountRate17";
            this.txtDiscountRate17.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate17.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate17.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate17.TabIndex = 97;
            this.txtDiscountRate17.Text = "100";
            this.txtDiscountRate17.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate17.Watermark = "请输入";
            // 
            // uiLabel43
            // 
            this.uiLabel43.AutoSize = true;
            this.uiLabel43.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel43.Location = new System.Drawing.Point(353, 195);
            this.uiLabel43.Name = "uiLabel43";
            this.uiLabel43.Size = new System.Drawing.Size(76, 21);
            this.uiLabel43.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel43.TabIndex = 96;
            this.uiLabel43.Text = "17日折扣";
            this.uiLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate16
            // 
            this.txtDiscountRate16.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate16.DoubleValue = 100D;
            this.txtDiscountRate16.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate16.HasMaximum = true;
            this.txtDiscountRate16.HasMinimum = true;
            this.txtDiscountRate16.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate16.IntValue = 100;
            this.txtDiscountRate16.Location = new System.Drawing.Point(135, 192);
            this.txtDiscountRate16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate16.Maximum = 100D;
            this.txtDiscountRate16.Minimum = 0D;
            this.txtDiscountRate16.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate16.Name = "txtDiscountRate16";
            this.txtDiscountRate16.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate16.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate16.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate16.TabIndex = 95;
            this.txtDiscountRate16.Text = "100";
            this.txtDiscountRate16.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate16.Watermark = "请输入";
            // 
            // uiLabel44
            // 
            this.uiLabel44.AutoSize = true;
            this.uiLabel44.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel44.Location = new System.Drawing.Point(18, 195);
            this.uiLabel44.Name = "uiLabel44";
            this.uiLabel44.Size = new System.Drawing.Size(76, 21);
            this.uiLabel44.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel44.TabIndex = 94;
            this.uiLabel44.Text = "16日折扣";
            this.uiLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate15
            // 
            this.txtDiscountRate15.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate15.DoubleValue = 100D;
            this.txtDiscountRate15.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate15.HasMaximum = true;
            this.txtDiscountRate15.HasMinimum = true;
            this.txtDiscountRate15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate15.IntValue = 100;
            this.txtDiscountRate15.Location = new System.Drawing.Point(805, 153);
            this.txtDiscountRate15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate15.Maximum = 100D;
            this.txtDiscountRate15.Minimum = 0D;
            this.txtDiscountRate15.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate15.Name = "txtDiscountRate15";
            this.txtDiscountRate15.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate15.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate15.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate15.TabIndex = 93;
            this.txtDiscountRate15.Text = "100";
            this.txtDiscountRate15.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate15.Watermark = "请输入";
            // 
            // uiLabel39
            // 
            this.uiLabel39.AutoSize = true;
            this.uiLabel39.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel39.Location = new System.Drawing.Point(688, 156);
            this.uiLabel39.Name = "uiLabel39";
            this.uiLabel39.Size = new System.Drawing.Size(76, 21);
            this.uiLabel39.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel39.TabIndex = 92;
            this.uiLabel39.Text = "15日折扣";
            this.uiLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate14
            // 
            this.txtDiscountRate14.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate14.DoubleValue = 100D;
            this.txtDiscountRate14.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate14.HasMaximum = true;
            this.txtDiscountRate14.HasMinimum = true;
            this.txtDiscountRate14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate14.IntValue = 100;
            this.txtDiscountRate14.Location = new System.Drawing.Point(470, 153);
            this.txtDiscountRate14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate14.Maximum = 100D;
            this.txtDiscountRate14.Minimum = 0D;
            this.txtDiscountRate14.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate14.Name = "txtDiscountRate14";
            this.txtDiscountRate14.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate14.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate14.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate14.TabIndex = 91;
            this.txtDiscountRate14.Text = "100";
            this.txtDiscountRate14.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate14.Watermark = "请输入";
            // 
            // uiLabel40
            // 
            this.uiLabel40.AutoSize = true;
            this.uiLabel40.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel40.Location = new System.Drawing.Point(353, 156);
            this.uiLabel40.Name = "uiLabel40";
            this.uiLabel40.Size = new System.Drawing.Size(76, 21);
            this.uiLabel40.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel40.TabIndex = 90;
            this.uiLabel40.Text = "14日折扣";
            this.uiLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate13
            // 
            this.txtDiscountRate13.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate13.DoubleValue = 100D;
            this.txtDiscountRate13.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate13.HasMaximum = true;
            this.txtDiscountRate13.HasMinimum = true;
            this.txtDiscountRate13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate13.IntValue = 100;
            this.txtDiscountRate13.Location = new System.Drawing.Point(135, 153);
            this.txtDiscountRate13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate13.Maximum = 100D;
            this.txtDiscountRate13.Minimum = 0D;
            this.txtDiscountRate13.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate13.Name = "txtDiscountRate13";
            this.txtDiscountRate13.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate13.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate13.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate13.TabIndex = 89;
            this.txtDiscountRate13.Text = "100";
            this.txtDiscountRate13.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate13.Watermark = "请输入";
            // 
            // uiLabel41
            // 
            this.uiLabel41.AutoSize = true;
            this.uiLabel41.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel41.Location = new System.Drawing.Point(18, 156);
            this.uiLabel41.Name = "uiLabel41";
            this.uiLabel41.Size = new System.Drawing.Size(76, 21);
            this.uiLabel41.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel41.TabIndex = 88;
            this.uiLabel41.Text = "13日折扣";
            this.uiLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate12
            // 
            this.txtDiscountRate12.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate12.DoubleValue = 100D;
            this.txtDiscountRate12.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate12.HasMaximum = true;
            this.txtDiscountRate12.HasMinimum = true;
            this.txtDiscountRate12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate12.IntValue = 100;
            this.txtDiscountRate12.Location = new System.Drawing.Point(805, 116);
            this.txtDiscountRate12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate12.Maximum = 100D;
            this.txtDiscountRate12.Minimum = 0D;
            this.txtDiscountRate12.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate12.Name = "txtDiscountRate12";
            this.txtDiscountRate12.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate12.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate12.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate12.TabIndex = 87;
            this.txtDiscountRate12.Text = "100";
            this.txtDiscountRate12.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate12.Watermark = "请输入";
            // 
            // uiLabel36
            // 
            this.uiLabel36.AutoSize = true;
            this.uiLabel36.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel36.Location = new System.Drawing.Point(688, 119);
            this.uiLabel36.Name = "uiLabel36";
            this.uiLabel36.Size = new System.Drawing.Size(76, 21);
            this.uiLabel36.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel36.TabIndex = 86;
            this.uiLabel36.Text = "12日折扣";
            this.uiLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate11
            // 
            this.txtDiscountRate11.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate11.DoubleValue = 100D;
            this.txtDiscountRate11.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate11.HasMaximum = true;
            this.txtDiscountRate11.HasMinimum = true;
            this.txtDiscountRate11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate11.IntValue = 100;
            this.txtDiscountRate11.Location = new System.Drawing.Point(470, 116);
            this.txtDiscountRate11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate11.Maximum = 100D;
            this.txtDiscountRate11.Minimum = 0D;
            this.txtDiscountRate11.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate11.Name = "txtDiscountRate11";
            this.txtDiscountRate11.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate11.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate11.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate11.TabIndex = 85;
            this.txtDiscountRate11.Text = "100";
            this.txtDiscountRate11.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate11.Watermark = "请输入";
            // 
            // uiLabel37
            // 
            this.uiLabel37.AutoSize = true;
            this.uiLabel37.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel37.Location = new System.Drawing.Point(353, 119);
            this.uiLabel37.Name = "uiLabel37";
            this.uiLabel37.Size = new System.Drawing.Size(76, 21);
            this.uiLabel37.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel37.TabIndex = 84;
            this.uiLabel37.Text = "11日折扣";
            this.uiLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate10
            // 
            this.txtDiscountRate10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate10.DoubleValue = 100D;
            this.txtDiscountRate10.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate10.HasMaximum = true;
            this.txtDiscountRate10.HasMinimum = true;
            this.txtDiscountRate10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate10.IntValue = 100;
            this.txtDiscountRate10.Location = new System.Drawing.Point(135, 116);
            this.txtDiscountRate10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate10.Maximum = 100D;
            this.txtDiscountRate10.Minimum = 0D;
            this.txtDiscountRate10.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate10.Name = "txtDiscountRate10";
            this.txtDiscountRate10.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate10.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate10.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate10.TabIndex = 83;
            this.txtDiscountRate10.Text = "100";
            this.txtDiscountRate10.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate10.Watermark = "请输入";
            // 
            // uiLabel38
            // 
            this.uiLabel38.AutoSize = true;
            this.uiLabel38.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel38.Location = new System.Drawing.Point(18, 119);
            this.uiLabel38.Name = "uiLabel38";
            this.uiLabel38.Size = new System.Drawing.Size(76, 21);
            this.uiLabel38.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel38.TabIndex = 82;
            this.uiLabel38.Text = "10日折扣";
            this.uiLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate9
            // 
            this.txtDiscountRate9.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate9.DoubleValue = 100D;
            this.txtDiscountRate9.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate9.HasMaximum = true;
            this.txtDiscountRate9.HasMinimum = true;
            this.txtDiscountRate9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate9.IntValue = 100;
            this.txtDiscountRate9.Location = new System.Drawing.Point(805, 79);
            this.txtDiscountRate9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate9.Maximum = 100D;
            this.txtDiscountRate9.Minimum = 0D;
            this.txtDiscountRate9.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate9.Name = "txtDiscountRate9";
            this.txtDiscountRate9.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate9.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate9.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate9.TabIndex = 81;
            this.txtDiscountRate9.Text = "100";
            this.txtDiscountRate9.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate9.Watermark = "请输入";
            // 
            // uiLabel33
            // 
            this.uiLabel33.AutoSize = true;
            this.uiLabel33.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel33.Location = new System.Drawing.Point(688, 82);
            this.uiLabel33.Name = "uiLabel33";
            this.uiLabel33.Size = new System.Drawing.Size(67, 21);
            this.uiLabel33.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel33.TabIndex = 80;
            this.uiLabel33.Text = "9日折扣";
            this.uiLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate8
            // 
            this.txtDiscountRate8.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate8.DoubleValue = 100D;
            this.txtDiscountRate8.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate8.HasMaximum = true;
            this.txtDiscountRate8.HasMinimum = true;
            this.txtDiscountRate8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate8.IntValue = 100;
            this.txtDiscountRate8.Location = new System.Drawing.Point(470, 79);
            this.txtDiscountRate8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate8.Maximum = 100D;
            this.txtDiscountRate8.Minimum = 0D;
            this.txtDiscountRate8.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate8.Name = "txtDiscountRate8";
            this.txtDiscountRate8.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate8.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate8.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate8.TabIndex = 79;
            this.txtDiscountRate8.Text = "100";
            this.txtDiscountRate8.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate8.Watermark = "请输入";
            // 
            // uiLabel34
            // 
            this.uiLabel34.AutoSize = true;
            this.uiLabel34.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel34.Location = new System.Drawing.Point(353, 82);
            this.uiLabel34.Name = "uiLabel34";
            this.uiLabel34.Size = new System.Drawing.Size(67, 21);
            this.uiLabel34.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel34.TabIndex = 78;
            this.uiLabel34.Text = "8日折扣";
            this.uiLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate7
            // 
            this.txtDiscountRate7.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate7.DoubleValue = 100D;
            this.txtDiscountRate7.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate7.HasMaximum = true;
            this.txtDiscountRate7.HasMinimum = true;
            this.txtDiscountRate7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate7.IntValue = 100;
            this.txtDiscountRate7.Location = new System.Drawing.Point(135, 79);
            this.txtDiscountRate7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate7.Maximum = 100D;
            this.txtDiscountRate7.Minimum = 0D;
            this.txtDiscountRate7.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate7.Name = "txtDiscountRate7";
            this.txtDiscountRate7.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate7.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate7.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate7.TabIndex = 77;
            this.txtDiscountRate7.Text = "100";
            this.txtDiscountRate7.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate7.Watermark = "请输入";
            // 
            // uiLabel35
            // 
            this.uiLabel35.AutoSize = true;
            this.uiLabel35.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel35.Location = new System.Drawing.Point(18, 82);
            this.uiLabel35.Name = "uiLabel35";
            this.uiLabel35.Size = new System.Drawing.Size(67, 21);
            this.uiLabel35.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel35.TabIndex = 76;
            this.uiLabel35.Text = "7日折扣";
            this.uiLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate6
            // 
            this.txtDiscountRate6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate6.DoubleValue = 100D;
            this.txtDiscountRate6.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate6.HasMaximum = true;
            this.txtDiscountRate6.HasMinimum = true;
            this.txtDiscountRate6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate6.IntValue = 100;
            this.txtDiscountRate6.Location = new System.Drawing.Point(805, 42);
            this.txtDiscountRate6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate6.Maximum = 100D;
            this.txtDiscountRate6.Minimum = 0D;
            this.txtDiscountRate6.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate6.Name = "txtDiscountRate6";
            this.txtDiscountRate6.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate6.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate6.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate6.TabIndex = 75;
            this.txtDiscountRate6.Text = "100";
            this.txtDiscountRate6.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate6.Watermark = "请输入";
            // 
            // uiLabel32
            // 
            this.uiLabel32.AutoSize = true;
            this.uiLabel32.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel32.Location = new System.Drawing.Point(688, 45);
            this.uiLabel32.Name = "uiLabel32";
            this.uiLabel32.Size = new System.Drawing.Size(67, 21);
            this.uiLabel32.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel32.TabIndex = 74;
            this.uiLabel32.Text = "6日折扣";
            this.uiLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate5
            // 
            this.txtDiscountRate5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate5.DoubleValue = 100D;
            this.txtDiscountRate5.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate5.HasMaximum = true;
            this.txtDiscountRate5.HasMinimum = true;
            this.txtDiscountRate5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate5.IntValue = 100;
            this.txtDiscountRate5.Location = new System.Drawing.Point(470, 42);
            this.txtDiscountRate5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate5.Maximum = 100D;
            this.txtDiscountRate5.Minimum = 0D;
            this.txtDiscountRate5.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate5.Name = "txtDiscountRate5";
            this.txtDiscountRate5.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate5.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate5.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate5.TabIndex = 73;
            this.txtDiscountRate5.Text = "100";
            this.txtDiscountRate5.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate5.Watermark = "请输入";
            // 
            // uiLabel31
            // 
            this.uiLabel31.AutoSize = true;
            this.uiLabel31.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel31.Location = new System.Drawing.Point(353, 45);
            this.uiLabel31.Name = "uiLabel31";
            this.uiLabel31.Size = new System.Drawing.Size(67, 21);
            this.uiLabel31.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel31.TabIndex = 72;
            this.uiLabel31.Text = "5日折扣";
            this.uiLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate4
            // 
            this.txtDiscountRate4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate4.DoubleValue = 100D;
            this.txtDiscountRate4.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate4.HasMaximum = true;
            this.txtDiscountRate4.HasMinimum = true;
            this.txtDiscountRate4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate4.IntValue = 100;
            this.txtDiscountRate4.Location = new System.Drawing.Point(135, 42);
            this.txtDiscountRate4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate4.Maximum = 100D;
            this.txtDiscountRate4.Minimum = 0D;
            this.txtDiscountRate4.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate4.Name = "txtDiscountRate4";
            this.txtDiscountRate4.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate4.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate4.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate4.TabIndex = 71;
            this.txtDiscountRate4.Text = "100";
            this.txtDiscountRate4.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate4.Watermark = "请输入";
            // 
            // uiLabel30
            // 
            this.uiLabel30.AutoSize = true;
            this.uiLabel30.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel30.Location = new System.Drawing.Point(18, 45);
            this.uiLabel30.Name = "uiLabel30";
            this.uiLabel30.Size = new System.Drawing.Size(67, 21);
            this.uiLabel30.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel30.TabIndex = 70;
            this.uiLabel30.Text = "4日折扣";
            this.uiLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate3
            // 
            this.txtDiscountRate3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate3.DoubleValue = 100D;
            this.txtDiscountRate3.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate3.HasMaximum = true;
            this.txtDiscountRate3.HasMinimum = true;
            this.txtDiscountRate3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate3.IntValue = 100;
            this.txtDiscountRate3.Location = new System.Drawing.Point(805, 5);
            this.txtDiscountRate3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate3.Maximum = 100D;
            this.txtDiscountRate3.Minimum = 0D;
            this.txtDiscountRate3.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate3.Name = "txtDiscountRate3";
            this.txtDiscountRate3.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate3.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate3.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate3.TabIndex = 69;
            this.txtDiscountRate3.Text = "100";
            this.txtDiscountRate3.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate3.Watermark = "请输入";
            // 
            // uiLabel29
            // 
            this.uiLabel29.AutoSize = true;
            this.uiLabel29.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel29.Location = new System.Drawing.Point(688, 8);
            this.uiLabel29.Name = "uiLabel29";
            this.uiLabel29.Size = new System.Drawing.Size(67, 21);
            this.uiLabel29.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel29.TabIndex = 68;
            this.uiLabel29.Text = "3日折扣";
            this.uiLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate2
            // 
            this.txtDiscountRate2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate2.DoubleValue = 100D;
            this.txtDiscountRate2.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate2.HasMaximum = true;
            this.txtDiscountRate2.HasMinimum = true;
            this.txtDiscountRate2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate2.IntValue = 100;
            this.txtDiscountRate2.Location = new System.Drawing.Point(470, 5);
            this.txtDiscountRate2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate2.Maximum = 100D;
            this.txtDiscountRate2.Minimum = 0D;
            this.txtDiscountRate2.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate2.Name = "txtDiscountRate2";
            this.txtDiscountRate2.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate2.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate2.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate2.TabIndex = 67;
            this.txtDiscountRate2.Text = "100";
            this.txtDiscountRate2.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate2.Watermark = "请输入";
            // 
            // uiLabel28
            // 
            this.uiLabel28.AutoSize = true;
            this.uiLabel28.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel28.Location = new System.Drawing.Point(353, 8);
            this.uiLabel28.Name = "uiLabel28";
            this.uiLabel28.Size = new System.Drawing.Size(67, 21);
            this.uiLabel28.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel28.TabIndex = 66;
            this.uiLabel28.Text = "2日折扣";
            this.uiLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDiscountRate1
            // 
            this.txtDiscountRate1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiscountRate1.DoubleValue = 100D;
            this.txtDiscountRate1.FillColor = System.Drawing.Color.White;
            this.txtDiscountRate1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscountRate1.HasMaximum = true;
            this.txtDiscountRate1.HasMinimum = true;
            this.txtDiscountRate1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscountRate1.IntValue = 100;
            this.txtDiscountRate1.Location = new System.Drawing.Point(135, 5);
            this.txtDiscountRate1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiscountRate1.Maximum = 100D;
            this.txtDiscountRate1.Minimum = 0D;
            this.txtDiscountRate1.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiscountRate1.Name = "txtDiscountRate1";
            this.txtDiscountRate1.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiscountRate1.Size = new System.Drawing.Size(190, 29);
            this.txtDiscountRate1.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiscountRate1.TabIndex = 65;
            this.txtDiscountRate1.Text = "100";
            this.txtDiscountRate1.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtDiscountRate1.Watermark = "请输入";
            // 
            // uiLabel27
            // 
            this.uiLabel27.AutoSize = true;
            this.uiLabel27.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel27.Location = new System.Drawing.Point(18, 8);
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Size = new System.Drawing.Size(67, 21);
            this.uiLabel27.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel27.TabIndex = 64;
            this.uiLabel27.Text = "1日折扣";
            this.uiLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDisplay
            // 
            this.pnlDisplay.Controls.Add(this.txtLimitMoney);
            this.pnlDisplay.Controls.Add(this.cbSubsidyDay);
            this.pnlDisplay.Controls.Add(this.uiLabel3);
            this.pnlDisplay.Controls.Add(this.label1);
            this.pnlDisplay.Controls.Add(this.txtDeposit);
            this.pnlDisplay.Controls.Add(this.checkIsTrade);
            this.pnlDisplay.Controls.Add(this.uiLabel4);
            this.pnlDisplay.Controls.Add(this.checkIsSubsidy);
            this.pnlDisplay.Controls.Add(this.uiLabel5);
            this.pnlDisplay.Controls.Add(this.checkIsRefund);
            this.pnlDisplay.Controls.Add(this.txtLimitTime);
            this.pnlDisplay.Controls.Add(this.checkIsReturnDeposit);
            this.pnlDisplay.Controls.Add(this.uiLabel6);
            this.pnlDisplay.Controls.Add(this.checkIsDiscount);
            this.pnlDisplay.Controls.Add(this.txtMonLimitAmount);
            this.pnlDisplay.Controls.Add(this.checkIsRealName);
            this.pnlDisplay.Controls.Add(this.uiLabel7);
            this.pnlDisplay.Controls.Add(this.rbIsEnabled0);
            this.pnlDisplay.Controls.Add(this.txtMonLimitNumber);
            this.pnlDisplay.Controls.Add(this.rbIsEnabled1);
            this.pnlDisplay.Controls.Add(this.uiLabel8);
            this.pnlDisplay.Controls.Add(this.uiLabel26);
            this.pnlDisplay.Controls.Add(this.txtMaxSingles);
            this.pnlDisplay.Controls.Add(this.txtAlipayRate);
            this.pnlDisplay.Controls.Add(this.uiLabel9);
            this.pnlDisplay.Controls.Add(this.uiLabel25);
            this.pnlDisplay.Controls.Add(this.txtSingleTimeCount);
            this.pnlDisplay.Controls.Add(this.txtWechatRate);
            this.pnlDisplay.Controls.Add(this.uiLabel10);
            this.pnlDisplay.Controls.Add(this.uiLabel24);
            this.pnlDisplay.Controls.Add(this.txtPeriodDays);
            this.pnlDisplay.Controls.Add(this.cbZeroMode);
            this.pnlDisplay.Controls.Add(this.uiLabel11);
            this.pnlDisplay.Controls.Add(this.uiLabel23);
            this.pnlDisplay.Controls.Add(this.txtExCardFee);
            this.pnlDisplay.Controls.Add(this.uiLabel22);
            this.pnlDisplay.Controls.Add(this.uiLabel12);
            this.pnlDisplay.Controls.Add(this.tpSubsidyTime);
            this.pnlDisplay.Controls.Add(this.txtSubsidies);
            this.pnlDisplay.Controls.Add(this.uiLabel21);
            this.pnlDisplay.Controls.Add(this.uiLabel13);
            this.pnlDisplay.Controls.Add(this.uiLabel20);
            this.pnlDisplay.Controls.Add(this.txtReservedAmount);
            this.pnlDisplay.Controls.Add(this.dpEndSubsidyTime);
            this.pnlDisplay.Controls.Add(this.uiLabel14);
            this.pnlDisplay.Controls.Add(this.uiLabel19);
            this.pnlDisplay.Controls.Add(this.txtOverdraftAmount);
            this.pnlDisplay.Controls.Add(this.dpStartSubsidyTime);
            this.pnlDisplay.Controls.Add(this.uiLabel15);
            this.pnlDisplay.Controls.Add(this.cbSubsidyMode);
            this.pnlDisplay.Controls.Add(this.txtOrderingMealsRefunCount);
            this.pnlDisplay.Controls.Add(this.uiLabel18);
            this.pnlDisplay.Controls.Add(this.uiLabel16);
            this.pnlDisplay.Controls.Add(this.cbTradingTimeID);
            this.pnlDisplay.Controls.Add(this.cbDeductionPriority);
            this.pnlDisplay.Controls.Add(this.uiLabel17);
            this.pnlDisplay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlDisplay.Location = new System.Drawing.Point(6, 38);
            this.pnlDisplay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlDisplay.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlDisplay.Name = "pnlDisplay";
            this.pnlDisplay.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlDisplay.Size = new System.Drawing.Size(1006, 380);
            this.pnlDisplay.TabIndex = 77;
            this.pnlDisplay.Text = null;
            this.pnlDisplay.Visible = false;
            // 
            // BtnDisplay
            // 
            this.BtnDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDisplay.FillColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillDisableColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillHoverColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillPressColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillSelectedColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.BtnDisplay.ForeHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.BtnDisplay.ForePressColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.BtnDisplay.ForeSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.BtnDisplay.Location = new System.Drawing.Point(884, 4);
            this.BtnDisplay.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDisplay.Name = "BtnDisplay";
            this.BtnDisplay.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.BtnDisplay.RectColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectDisableColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectHoverColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectPressColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectSelectedColor = System.Drawing.Color.Empty;
            this.BtnDisplay.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.BtnDisplay.Size = new System.Drawing.Size(117, 27);
            this.BtnDisplay.Style = Sunny.UI.UIStyle.Custom;
            this.BtnDisplay.StyleCustomMode = true;
            this.BtnDisplay.Symbol = 61699;
            this.BtnDisplay.TabIndex = 117;
            this.BtnDisplay.Text = "展开非选项";
            this.BtnDisplay.Click += new System.EventHandler(this.BtnDisplay_Click);
            // 
            // tabCardType
            // 
            this.tabCardType.Controls.Add(this.tabp_base);
            this.tabCardType.Controls.Add(this.tabp_date);
            this.tabCardType.Controls.Add(this.tabp_water);
            this.tabCardType.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabCardType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCardType.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabCardType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabCardType.ItemSize = new System.Drawing.Size(100, 28);
            this.tabCardType.Location = new System.Drawing.Point(1, 1);
            this.tabCardType.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.tabCardType.Name = "tabCardType";
            this.tabCardType.SelectedIndex = 0;
            this.tabCardType.Size = new System.Drawing.Size(1022, 452);
            this.tabCardType.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCardType.Style = Sunny.UI.UIStyle.Custom;
            this.tabCardType.StyleCustomMode = true;
            this.tabCardType.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabCardType.TabIndex = 1;
            this.tabCardType.TabSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabCardType.TabSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.tabCardType.TabSelectedHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(220)))), ((int)(((byte)(200)))));
            this.tabCardType.TabUnSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabCardType.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            // 
            // tabp_base
            // 
            this.tabp_base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabp_base.Controls.Add(this.BtnDisplay);
            this.tabp_base.Controls.Add(this.txtNo);
            this.tabp_base.Controls.Add(this.pnlDisplay);
            this.tabp_base.Controls.Add(this.uiLabel1);
            this.tabp_base.Controls.Add(this.txtName);
            this.tabp_base.Controls.Add(this.uiLabel2);
            this.tabp_base.Location = new System.Drawing.Point(0, 28);
            this.tabp_base.Name = "tabp_base";
            this.tabp_base.Size = new System.Drawing.Size(1022, 424);
            this.tabp_base.TabIndex = 0;
            this.tabp_base.Text = "基础属性";
            // 
            // tabp_date
            // 
            this.tabp_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabp_date.Controls.Add(this.label2);
            this.tabp_date.Controls.Add(this.txtDiscountRate1);
            this.tabp_date.Controls.Add(this.txtDiscountRate31);
            this.tabp_date.Controls.Add(this.uiLabel27);
            this.tabp_date.Controls.Add(this.uiLabel57);
            this.tabp_date.Controls.Add(this.uiLabel28);
            this.tabp_date.Controls.Add(this.txtDiscountRate30);
            this.tabp_date.Controls.Add(this.txtDiscountRate2);
            this.tabp_date.Controls.Add(this.uiLabel54);
            this.tabp_date.Controls.Add(this.uiLabel29);
            this.tabp_date.Controls.Add(this.txtDiscountRate29);
            this.tabp_date.Controls.Add(this.txtDiscountRate3);
            this.tabp_date.Controls.Add(this.uiLabel55);
            this.tabp_date.Controls.Add(this.uiLabel30);
            this.tabp_date.Controls.Add(this.txtDiscountRate28);
            this.tabp_date.Controls.Add(this.txtDiscountRate4);
            this.tabp_date.Controls.Add(this.uiLabel56);
            this.tabp_date.Controls.Add(this.uiLabel31);
            this.tabp_date.Controls.Add(this.txtDiscountRate27);
            this.tabp_date.Controls.Add(this.txtDiscountRate5);
            this.tabp_date.Controls.Add(this.uiLabel51);
            this.tabp_date.Controls.Add(this.uiLabel32);
            this.tabp_date.Controls.Add(this.txtDiscountRate26);
            this.tabp_date.Controls.Add(this.txtDiscountRate6);
            this.tabp_date.Controls.Add(this.uiLabel52);
            this.tabp_date.Controls.Add(this.uiLabel35);
            this.tabp_date.Controls.Add(this.txtDiscountRate25);
            this.tabp_date.Controls.Add(this.txtDiscountRate7);
            this.tabp_date.Controls.Add(this.uiLabel53);
            this.tabp_date.Controls.Add(this.uiLabel34);
            this.tabp_date.Controls.Add(this.txtDiscountRate24);
            this.tabp_date.Controls.Add(this.txtDiscountRate8);
            this.tabp_date.Controls.Add(this.uiLabel48);
            this.tabp_date.Controls.Add(this.uiLabel33);
            this.tabp_date.Controls.Add(this.txtDiscountRate23);
            this.tabp_date.Controls.Add(this.txtDiscountRate9);
            this.tabp_date.Controls.Add(this.uiLabel49);
            this.tabp_date.Controls.Add(this.uiLabel38);
            this.tabp_date.Controls.Add(this.txtDiscountRate22);
            this.tabp_date.Controls.Add(this.txtDiscountRate10);
            this.tabp_date.Controls.Add(this.uiLabel50);
            this.tabp_date.Controls.Add(this.uiLabel37);
            this.tabp_date.Controls.Add(this.txtDiscountRate21);
            this.tabp_date.Controls.Add(this.txtDiscountRate11);
            this.tabp_date.Controls.Add(this.uiLabel45);
            this.tabp_date.Controls.Add(this.uiLabel36);
            this.tabp_date.Controls.Add(this.txtDiscountRate20);
            this.tabp_date.Controls.Add(this.txtDiscountRate12);
            this.tabp_date.Controls.Add(this.uiLabel46);
            this.tabp_date.Controls.Add(this.uiLabel41);
            this.tabp_date.Controls.Add(this.txtDiscountRate19);
            this.tabp_date.Controls.Add(this.txtDiscountRate13);
            this.tabp_date.Controls.Add(this.uiLabel47);
            this.tabp_date.Controls.Add(this.uiLabel40);
            this.tabp_date.Controls.Add(this.txtDiscountRate18);
            this.tabp_date.Controls.Add(this.txtDiscountRate14);
            this.tabp_date.Controls.Add(this.uiLabel42);
            this.tabp_date.Controls.Add(this.uiLabel39);
            this.tabp_date.Controls.Add(this.txtDiscountRate17);
            this.tabp_date.Controls.Add(this.txtDiscountRate15);
            this.tabp_date.Controls.Add(this.uiLabel43);
            this.tabp_date.Controls.Add(this.uiLabel44);
            this.tabp_date.Controls.Add(this.txtDiscountRate16);
            this.tabp_date.Location = new System.Drawing.Point(0, 28);
            this.tabp_date.Name = "tabp_date";
            this.tabp_date.Size = new System.Drawing.Size(1022, 424);
            this.tabp_date.TabIndex = 1;
            this.tabp_date.Text = "打折属性";
            // 
            // tabp_water
            // 
            this.tabp_water.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabp_water.Controls.Add(this.txtWaterLimitMoney);
            this.tabp_water.Controls.Add(this.lbWaterLimitMoney);
            this.tabp_water.Controls.Add(this.lbWaterLimitTime);
            this.tabp_water.Controls.Add(this.txtWaterLimitTime);
            this.tabp_water.Controls.Add(this.lbWaterMonLimitAmount);
            this.tabp_water.Controls.Add(this.txtWaterMonLimitAmount);
            this.tabp_water.Controls.Add(this.lbWaterMonLimitNumber);
            this.tabp_water.Controls.Add(this.txtWaterMonLimitNumber);
            this.tabp_water.Location = new System.Drawing.Point(0, 28);
            this.tabp_water.Name = "tabp_water";
            this.tabp_water.Size = new System.Drawing.Size(1022, 424);
            this.tabp_water.TabIndex = 2;
            this.tabp_water.Text = "水控属性";
            // 
            // txtWaterLimitMoney
            // 
            this.txtWaterLimitMoney.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWaterLimitMoney.DoubleValue = 50000D;
            this.txtWaterLimitMoney.FillColor = System.Drawing.Color.White;
            this.txtWaterLimitMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWaterLimitMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWaterLimitMoney.Location = new System.Drawing.Point(139, 19);
            this.txtWaterLimitMoney.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtWaterLimitMoney.Maximum = 2147483647D;
            this.txtWaterLimitMoney.Minimum = -2147483648D;
            this.txtWaterLimitMoney.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtWaterLimitMoney.Name = "txtWaterLimitMoney";
            this.txtWaterLimitMoney.Padding = new System.Windows.Forms.Padding(5);
            this.txtWaterLimitMoney.Size = new System.Drawing.Size(190, 29);
            this.txtWaterLimitMoney.TabIndex = 30;
            this.txtWaterLimitMoney.Text = "50000.00";
            this.txtWaterLimitMoney.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtWaterLimitMoney.Watermark = "请输入";
            // 
            // lbWaterLimitMoney
            // 
            this.lbWaterLimitMoney.AutoSize = true;
            this.lbWaterLimitMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbWaterLimitMoney.Location = new System.Drawing.Point(22, 19);
            this.lbWaterLimitMoney.Name = "lbWaterLimitMoney";
            this.lbWaterLimitMoney.Size = new System.Drawing.Size(58, 21);
            this.lbWaterLimitMoney.Style = Sunny.UI.UIStyle.Custom;
            this.lbWaterLimitMoney.TabIndex = 29;
            this.lbWaterLimitMoney.Text = "日限额";
            this.lbWaterLimitMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWaterLimitTime
            // 
            this.lbWaterLimitTime.AutoSize = true;
            this.lbWaterLimitTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbWaterLimitTime.Location = new System.Drawing.Point(357, 19);
            this.lbWaterLimitTime.Name = "lbWaterLimitTime";
            this.lbWaterLimitTime.Size = new System.Drawing.Size(58, 21);
            this.lbWaterLimitTime.Style = Sunny.UI.UIStyle.Custom;
            this.lbWaterLimitTime.TabIndex = 31;
            this.lbWaterLimitTime.Text = "日限次";
            this.lbWaterLimitTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWaterLimitTime
            // 
            this.txtWaterLimitTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWaterLimitTime.DoubleValue = 50000D;
            this.txtWaterLimitTime.FillColor = System.Drawing.Color.White;
            this.txtWaterLimitTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWaterLimitTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWaterLimitTime.IntValue = 50000;
            this.txtWaterLimitTime.Location = new System.Drawing.Point(474, 19);
            this.txtWaterLimitTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtWaterLimitTime.Maximum = 2147483647D;
            this.txtWaterLimitTime.Minimum = -2147483648D;
            this.txtWaterLimitTime.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtWaterLimitTime.Name = "txtWaterLimitTime";
            this.txtWaterLimitTime.Padding = new System.Windows.Forms.Padding(5);
            this.txtWaterLimitTime.Size = new System.Drawing.Size(190, 29);
            this.txtWaterLimitTime.TabIndex = 32;
            this.txtWaterLimitTime.Text = "50000";
            this.txtWaterLimitTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtWaterLimitTime.Watermark = "请输入";
            // 
            // lbWaterMonLimitAmount
            // 
            this.lbWaterMonLimitAmount.AutoSize = true;
            this.lbWaterMonLimitAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbWaterMonLimitAmount.Location = new System.Drawing.Point(698, 19);
            this.lbWaterMonLimitAmount.Name = "lbWaterMonLimitAmount";
            this.lbWaterMonLimitAmount.Size = new System.Drawing.Size(58, 21);
            this.lbWaterMonLimitAmount.Style = Sunny.UI.UIStyle.Custom;
            this.lbWaterMonLimitAmount.TabIndex = 33;
            this.lbWaterMonLimitAmount.Text = "月限额";
            this.lbWaterMonLimitAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWaterMonLimitAmount
            // 
            this.txtWaterMonLimitAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWaterMonLimitAmount.DoubleValue = 50000D;
            this.txtWaterMonLimitAmount.FillColor = System.Drawing.Color.White;
            this.txtWaterMonLimitAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWaterMonLimitAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWaterMonLimitAmount.Location = new System.Drawing.Point(815, 19);
            this.txtWaterMonLimitAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtWaterMonLimitAmount.Maximum = 2147483647D;
            this.txtWaterMonLimitAmount.Minimum = -2147483648D;
            this.txtWaterMonLimitAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtWaterMonLimitAmount.Name = "txtWaterMonLimitAmount";
            this.txtWaterMonLimitAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtWaterMonLimitAmount.Size = new System.Drawing.Size(190, 29);
            this.txtWaterMonLimitAmount.TabIndex = 34;
            this.txtWaterMonLimitAmount.Text = "50000.00";
            this.txtWaterMonLimitAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtWaterMonLimitAmount.Watermark = "请输入";
            // 
            // lbWaterMonLimitNumber
            // 
            this.lbWaterMonLimitNumber.AutoSize = true;
            this.lbWaterMonLimitNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbWaterMonLimitNumber.Location = new System.Drawing.Point(22, 58);
            this.lbWaterMonLimitNumber.Name = "lbWaterMonLimitNumber";
            this.lbWaterMonLimitNumber.Size = new System.Drawing.Size(58, 21);
            this.lbWaterMonLimitNumber.Style = Sunny.UI.UIStyle.Custom;
            this.lbWaterMonLimitNumber.TabIndex = 35;
            this.lbWaterMonLimitNumber.Text = "月限次";
            this.lbWaterMonLimitNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWaterMonLimitNumber
            // 
            this.txtWaterMonLimitNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWaterMonLimitNumber.DoubleValue = 50000D;
            this.txtWaterMonLimitNumber.FillColor = System.Drawing.Color.White;
            this.txtWaterMonLimitNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWaterMonLimitNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWaterMonLimitNumber.IntValue = 50000;
            this.txtWaterMonLimitNumber.Location = new System.Drawing.Point(139, 58);
            this.txtWaterMonLimitNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtWaterMonLimitNumber.Maximum = 2147483647D;
            this.txtWaterMonLimitNumber.Minimum = -2147483648D;
            this.txtWaterMonLimitNumber.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtWaterMonLimitNumber.Name = "txtWaterMonLimitNumber";
            this.txtWaterMonLimitNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtWaterMonLimitNumber.Size = new System.Drawing.Size(190, 29);
            this.txtWaterMonLimitNumber.TabIndex = 36;
            this.txtWaterMonLimitNumber.Text = "50000";
            this.txtWaterMonLimitNumber.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtWaterMonLimitNumber.Watermark = "请输入";
            // 
            // FrmCardTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(1024, 533);
            this.Name = "FrmCardTypeEdit";
            this.Text = "FrmCardTypeEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlDisplay.ResumeLayout(false);
            this.pnlDisplay.PerformLayout();
            this.tabCardType.ResumeLayout(false);
            this.tabp_base.ResumeLayout(false);
            this.tabp_base.PerformLayout();
            this.tabp_date.ResumeLayout(false);
            this.tabp_date.PerformLayout();
            this.tabp_water.ResumeLayout(false);
            this.tabp_water.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// DropDownList style, so a value can only be picked from the list and never typed.
        /// </summary>
        private Sunny.UI.UIComboBox cbSubsidyDay;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UICheckBox checkIsTrade;
        private Sunny.UI.UICheckBox checkIsSubsidy;
        private Sunny.UI.UICheckBox checkIsRefund;
        private Sunny.UI.UICheckBox checkIsReturnDeposit;
        private Sunny.UI.UICheckBox checkIsDiscount;
        private Sunny.UI.UICheckBox checkIsRealName;
        /// <summary>
        /// Shares GroupIndex 1 with rbIsEnabled1, so only one of the two can be checked. The
        /// enabled one starts checked.
        /// </summary>
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
        private Sunny.UI.UILabel uiLabel26;
        /// <summary>
        /// Integer box held to 0..100; the note label says 0 means no fee is charged.
        /// </summary>
        private Sunny.UI.UITextBox txtAlipayRate;
        private Sunny.UI.UILabel uiLabel25;
        private Sunny.UI.UITextBox txtWechatRate;
        private Sunny.UI.UILabel uiLabel24;
        private Sunny.UI.UIComboBox cbZeroMode;
        private Sunny.UI.UILabel uiLabel23;
        private Sunny.UI.UILabel uiLabel22;
        /// <summary>
        /// MaxLength 8 fits "HH:mm:ss", as in "23:41:39", so only the time of day is edited here.
        /// </summary>
        private Sunny.UI.UITimePicker tpSubsidyTime;
        private Sunny.UI.UILabel uiLabel21;
        private Sunny.UI.UILabel uiLabel20;
        /// <summary>
        /// MaxLength 19 fits "yyyy-MM-dd HH:mm:ss", as in "2020-06-02 17:57:28".
        /// </summary>
        private Sunny.UI.UIDatetimePicker dpEndSubsidyTime;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UIDatetimePicker dpStartSubsidyTime;
        private Sunny.UI.UIComboBox cbSubsidyMode;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UIComboBox cbTradingTimeID;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UIComboBox cbDeductionPriority;
        private Sunny.UI.UILabel uiLabel16;
        /// <summary>
        /// Integer box with bounds from int.MinValue to int.MaxValue and no HasMinimum set.
        /// </summary>
        private Sunny.UI.UITextBox txtOrderingMealsRefunCount;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UITextBox txtOverdraftAmount;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UITextBox txtReservedAmount;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox txtSubsidies;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UITextBox txtExCardFee;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox txtPeriodDays;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox txtSingleTimeCount;
        private Sunny.UI.UILabel uiLabel9;
        /// <summary>
        /// Money fields use the Double type while count fields use Integer. By the note label, 0 in
        /// any of these limits means no limit.
        /// </summary>
        private Sunny.UI.UITextBox txtMaxSingles;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UITextBox txtMonLimitNumber;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox txtMonLimitAmount;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox txtLimitTime;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox txtLimitMoney;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox txtDeposit;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox txtNo;
        private Sunny.UI.UILabel uiLabel1;
        /// <summary>
        /// Starts hidden, yet its controls keep their default values while hidden, for example
        /// limits of 50000 and rates of 0.
        /// </summary>
        private Sunny.UI.UIPanel pnlDisplay;
        private Sunny.UI.UISymbolButton BtnDisplay;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Range is 0..100 and the default is 100. The note label says 0 is free and 100 is no
        /// discount. The box number matches the day in its label, 1 to 31.
        /// </summary>
        private Sunny.UI.UITextBox txtDiscountRate31;
        private Sunny.UI.UILabel uiLabel57;
        private Sunny.UI.UITextBox txtDiscountRate30;
        private Sunny.UI.UILabel uiLabel54;
        private Sunny.UI.UITextBox txtDiscountRate29;
        private Sunny.UI.UILabel uiLabel55;
        private Sunny.UI.UITextBox txtDiscountRate28;
        private Sunny.UI.UILabel uiLabel56;
        private Sunny.UI.UITextBox txtDiscountRate27;
        private Sunny.UI.UILabel uiLabel51;
        private Sunny.UI.UITextBox txtDiscountRate26;
        private Sunny.UI.UILabel uiLabel52;
        private Sunny.UI.UITextBox txtDiscountRate25;
        private Sunny.UI.UILabel uiLabel53;
        private Sunny.UI.UITextBox txtDiscountRate24;
        private Sunny.UI.UILabel uiLabel48;
        private Sunny.UI.UITextBox txtDiscountRate23;
        private Sunny.UI.UILabel uiLabel49;
        private Sunny.UI.UITextBox txtDiscountRate22;
        private Sunny.UI.UILabel uiLabel50;
        private Sunny.UI.UITextBox txtDiscountRate21;
        private Sunny.UI.UILabel uiLabel45;
        private Sunny.UI.UITextBox txtDiscountRate20;
        private Sunny.UI.UILabel uiLabel46;
        private Sunny.UI.UITextBox txtDiscountRate19;
        private Sunny.UI.UILabel uiLabel47;
        private Sunny.UI.UITextBox txtDiscountRate18;
        private Sunny.UI.UILabel uiLabel42;
        private Sunny.UI.UITextBox txtDiscountRate17;
        private Sunny.UI.UILabel uiLabel43;
        private Sunny.UI.UITextBox txtDiscountRate16;
        private Sunny.UI.UILabel uiLabel44;
        private Sunny.UI.UITextBox txtDiscountRate15;
        private Sunny.UI.UILabel uiLabel39;
        private Sunny.UI.UITextBox txtDiscountRate14;
        private Sunny.UI.UILabel uiLabel40;
        private Sunny.UI.UITextBox txtDiscountRate13;
        private Sunny.UI.UILabel uiLabel41;
        private Sunny.UI.UITextBox txtDiscountRate12;
        private Sunny.UI.UILabel uiLabel36;
        private Sunny.UI.UITextBox txtDiscountRate11;
        private Sunny.UI.UILabel uiLabel37;
        private Sunny.UI.UITextBox txtDiscountRate10;
        private Sunny.UI.UILabel uiLabel38;
        private Sunny.UI.UITextBox txtDiscountRate9;
        private Sunny.UI.UILabel uiLabel33;
        private Sunny.UI.UITextBox txtDiscountRate8;
        private Sunny.UI.UILabel uiLabel34;
        private Sunny.UI.UITextBox txtDiscountRate7;
        private Sunny.UI.UILabel uiLabel35;
        private Sunny.UI.UITextBox txtDiscountRate6;
        private Sunny.UI.UILabel uiLabel32;
        private Sunny.UI.UITextBox txtDiscountRate5;
        private Sunny.UI.UILabel uiLabel31;
        private Sunny.UI.UITextBox txtDiscountRate4;
        private Sunny.UI.UILabel uiLabel30;
        private Sunny.UI.UITextBox txtDiscountRate3;
        private Sunny.UI.UILabel uiLabel29;
        private Sunny.UI.UITextBox txtDiscountRate2;
        private Sunny.UI.UILabel uiLabel28;
        private Sunny.UI.UITextBox txtDiscountRate1;
        private Sunny.UI.UILabel uiLabel27;
        private Sunny.UI.UITabControl tabCardType;
        private System.Windows.Forms.TabPage tabp_base;
        private System.Windows.Forms.TabPage tabp_date;
        private System.Windows.Forms.TabPage tabp_water;
        /// <summary>
        /// Water terminal limits are kept apart from the base limits, with the same defaults of
        /// 50000.
        /// </summary>
        private Sunny.UI.UITextBox txtWaterLimitMoney;
        private Sunny.UI.UILabel lbWaterLimitMoney;
        private Sunny.UI.UILabel lbWaterLimitTime;
        private Sunny.UI.UITextBox txtWaterLimitTime;
        private Sunny.UI.UILabel lbWaterMonLimitAmount;
        private Sunny.UI.UITextBox txtWaterMonLimitAmount;
        private Sunny.UI.UILabel lbWaterMonLimitNumber;
        private Sunny.UI.UITextBox txtWaterMonLimitNumber;
    }
}
