namespace JALVIVIK.WinForms
{
    partial class FrmRechargeGiftEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.cbCardTypeID = new Sunny.UI.UIComboBox();
            this.lbCardTypeID = new System.Windows.Forms.Label();
            this.cbGiftType = new Sunny.UI.UIComboBox();
            this.lbGiftType = new System.Windows.Forms.Label();
            this.cbTradingWallet = new Sunny.UI.UIComboBox();
            this.lbTradingWallet = new System.Windows.Forms.Label();
            this.cbGiftWallet = new Sunny.UI.UIComboBox();
            this.lbGiftWallet = new System.Windows.Forms.Label();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.lbEndTime = new System.Windows.Forms.Label();
            this.dpStartTime = new Sunny.UI.UIDatetimePicker();
            this.dpEndTime = new Sunny.UI.UIDatetimePicker();
            this.lbStartAmount = new System.Windows.Forms.Label();
            this.txtStartAmount = new Sunny.UI.UITextBox();
            this.lbEndAmount = new System.Windows.Forms.Label();
            this.txtEndAmount = new Sunny.UI.UITextBox();
            this.lbGiftRatio = new System.Windows.Forms.Label();
            this.txtGiftRatio = new Sunny.UI.UITextBox();
            this.lbGiftAmount = new System.Windows.Forms.Label();
            this.txtGiftAmount = new Sunny.UI.UITextBox();
            this.lbIsEnabled = new System.Windows.Forms.Label();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.lbIsEnabled);
            this.pnlMain.Controls.Add(this.rbIsEnabled0);
            this.pnlMain.Controls.Add(this.rbIsEnabled1);
            this.pnlMain.Controls.Add(this.lbGiftRatio);
            this.pnlMain.Controls.Add(this.txtGiftRatio);
            this.pnlMain.Controls.Add(this.lbGiftAmount);
            this.pnlMain.Controls.Add(this.txtGiftAmount);
            this.pnlMain.Controls.Add(this.lbEndAmount);
            this.pnlMain.Controls.Add(this.txtEndAmount);
            this.pnlMain.Controls.Add(this.lbStartAmount);
            this.pnlMain.Controls.Add(this.txtStartAmount);
            this.pnlMain.Controls.Add(this.dpEndTime);
            this.pnlMain.Controls.Add(this.dpStartTime);
            this.pnlMain.Controls.Add(this.lbEndTime);
            this.pnlMain.Controls.Add(this.lbStartTime);
            this.pnlMain.Controls.Add(this.cbGiftWallet);
            this.pnlMain.Controls.Add(this.lbGiftWallet);
            this.pnlMain.Controls.Add(this.cbTradingWallet);
            this.pnlMain.Controls.Add(this.lbTradingWallet);
            this.pnlMain.Controls.Add(this.cbGiftType);
            this.pnlMain.Controls.Add(this.lbGiftType);
            this.pnlMain.Controls.Add(this.cbCardTypeID);
            this.pnlMain.Controls.Add(this.lbCardTypeID);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(420, 10);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 32;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(46, 10);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 31;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.CanEmpty = true;
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(533, 7);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 30;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(159, 7);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 29;
            this.txtNo.Watermark = "请输入";
            // 
            // cbCardTypeID
            // 
            this.cbCardTypeID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCardTypeID.FillColor = System.Drawing.Color.White;
            this.cbCardTypeID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbCardTypeID.Location = new System.Drawing.Point(159, 43);
            this.cbCardTypeID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCardTypeID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCardTypeID.Name = "cbCardTypeID";
            this.cbCardTypeID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCardTypeID.Size = new System.Drawing.Size(190, 29);
            this.cbCardTypeID.Style = Sunny.UI.UIStyle.Custom;
            this.cbCardTypeID.TabIndex = 51;
            this.cbCardTypeID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCardTypeID
            // 
            this.lbCardTypeID.AutoSize = true;
            this.lbCardTypeID.Location = new System.Drawing.Point(46, 46);
            this.lbCardTypeID.Name = "lbCardTypeID";
            this.lbCardTypeID.Size = new System.Drawing.Size(90, 21);
            this.lbCardTypeID.TabIndex = 50;
            this.lbCardTypeID.Text = "赠送卡级别";
            // 
            // cbGiftType
            // 
            this.cbGiftType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbGiftType.FillColor = System.Drawing.Color.White;
            this.cbGiftType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbGiftType.Location = new System.Drawing.Point(533, 43);
            this.cbGiftType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGiftType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbGiftType.Name = "cbGiftType";
            this.cbGiftType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbGiftType.Size = new System.Drawing.Size(190, 29);
            this.cbGiftType.Style = Sunny.UI.UIStyle.Custom;
            this.cbGiftType.TabIndex = 53;
            this.cbGiftType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGiftType
            // 
            this.lbGiftType.AutoSize = true;
            this.lbGiftType.Location = new System.Drawing.Point(420, 46);
            this.lbGiftType.Name = "lbGiftType";
            this.lbGiftType.Size = new System.Drawing.Size(74, 21);
            this.lbGiftType.TabIndex = 52;
            this.lbGiftType.Text = "赠送类型";
            // 
            // cbTradingWallet
            // 
            this.cbTradingWallet.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbTradingWallet.FillColor = System.Drawing.Color.White;
            this.cbTradingWallet.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbTradingWallet.Location = new System.Drawing.Point(159, 79);
            this.cbTradingWallet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTradingWallet.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbTradingWallet.Name = "cbTradingWallet";
            this.cbTradingWallet.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbTradingWallet.Size = new System.Drawing.Size(190, 29);
            this.cbTradingWallet.Style = Sunny.UI.UIStyle.Custom;
            this.cbTradingWallet.TabIndex = 55;
            this.cbTradingWallet.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTradingWallet
            // 
            this.lbTradingWallet.AutoSize = true;
            this.lbTradingWallet.Location = new System.Drawing.Point(46, 82);
            this.lbTradingWallet.Name = "lbTradingWallet";
            this.lbTradingWallet.Size = new System.Drawing.Size(106, 21);
            this.lbTradingWallet.TabIndex = 54;
            this.lbTradingWallet.Text = "交易入账钱包";
            // 
            // cbGiftWallet
            // 
            this.cbGiftWallet.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbGiftWallet.FillColor = System.Drawing.Color.White;
            this.cbGiftWallet.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbGiftWallet.Location = new System.Drawing.Point(533, 79);
            this.cbGiftWallet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGiftWallet.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbGiftWallet.Name = "cbGiftWallet";
            this.cbGiftWallet.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbGiftWallet.Size = new System.Drawing.Size(190, 29);
            this.cbGiftWallet.Style = Sunny.UI.UIStyle.Custom;
            this.cbGiftWallet.TabIndex = 57;
            this.cbGiftWallet.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGiftWallet
            // 
            this.lbGiftWallet.AutoSize = true;
            this.lbGiftWallet.Location = new System.Drawing.Point(420, 82);
            this.lbGiftWallet.Name = "lbGiftWallet";
            this.lbGiftWallet.Size = new System.Drawing.Size(106, 21);
            this.lbGiftWallet.TabIndex = 56;
            this.lbGiftWallet.Text = "赠送入账钱包";
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoSize = true;
            this.lbStartTime.Location = new System.Drawing.Point(46, 119);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(74, 21);
            this.lbStartTime.TabIndex = 58;
            this.lbStartTime.Text = "开始时间";
            // 
            // lbEndTime
            // 
            this.lbEndTime.AutoSize = true;
            this.lbEndTime.Location = new System.Drawing.Point(420, 119);
            this.lbEndTime.Name = "lbEndTime";
            this.lbEndTime.Size = new System.Drawing.Size(74, 21);
            this.lbEndTime.TabIndex = 59;
            this.lbEndTime.Text = "结束时间";
            // 
            // dpStartTime
            // 
            this.dpStartTime.FillColor = System.Drawing.Color.White;
            this.dpStartTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dpStartTime.Location = new System.Drawing.Point(159, 116);
            this.dpStartTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dpStartTime.MaxLength = 19;
            this.dpStartTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dpStartTime.Name = "dpStartTime";
            this.dpStartTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dpStartTime.Size = new System.Drawing.Size(190, 29);
            this.dpStartTime.Style = Sunny.UI.UIStyle.Custom;
            this.dpStartTime.SymbolDropDown = 61555;
            this.dpStartTime.SymbolNormal = 61555;
            this.dpStartTime.TabIndex = 61;
            this.dpStartTime.Text = "2021-01-11 15:27:00";
            this.dpStartTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpStartTime.Value = new System.DateTime(2021, 1, 11, 15, 27, 0, 0);
            // 
            // dpEndTime
            // 
            this.dpEndTime.FillColor = System.Drawing.Color.White;
            this.dpEndTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dpEndTime.Location = new System.Drawing.Point(533, 116);
            this.dpEndTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dpEndTime.MaxLength = 19;
            this.dpEndTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dpEndTime.Name = "dpEndTime";
            this.dpEndTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dpEndTime.Size = new System.Drawing.Size(190, 29);
            this.dpEndTime.Style = Sunny.UI.UIStyle.Custom;
            this.dpEndTime.SymbolDropDown = 61555;
            this.dpEndTime.SymbolNormal = 61555;
            this.dpEndTime.TabIndex = 62;
            this.dpEndTime.Text = "2021-01-11 15:27:00";
            this.dpEndTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpEndTime.Value = new System.DateTime(2021, 1, 11, 15, 27, 0, 0);
            // 
            // lbStartAmount
            // 
            this.lbStartAmount.AutoSize = true;
            this.lbStartAmount.Location = new System.Drawing.Point(46, 155);
            this.lbStartAmount.Name = "lbStartAmount";
            this.lbStartAmount.Size = new System.Drawing.Size(74, 21);
            this.lbStartAmount.TabIndex = 64;
            this.lbStartAmount.Text = "起始金额";
            // 
            // txtStartAmount
            // 
            this.txtStartAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStartAmount.FillColor = System.Drawing.Color.White;
            this.txtStartAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStartAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtStartAmount.Location = new System.Drawing.Point(159, 152);
            this.txtStartAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartAmount.Maximum = 2147483647D;
            this.txtStartAmount.Minimum = 0D;
            this.txtStartAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStartAmount.Name = "txtStartAmount";
            this.txtStartAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtStartAmount.Size = new System.Drawing.Size(190, 29);
            this.txtStartAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtStartAmount.TabIndex = 63;
            this.txtStartAmount.Text = "0.00";
            this.txtStartAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtStartAmount.Watermark = "请输入";
            // 
            // lbEndAmount
            // 
            this.lbEndAmount.AutoSize = true;
            this.lbEndAmount.Location = new System.Drawing.Point(420, 155);
            this.lbEndAmount.Name = "lbEndAmount";
            this.lbEndAmount.Size = new System.Drawing.Size(74, 21);
            this.lbEndAmount.TabIndex = 66;
            this.lbEndAmount.Text = "结束金额";
            // 
            // txtEndAmount
            // 
            this.txtEndAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEndAmount.FillColor = System.Drawing.Color.White;
            this.txtEndAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtEndAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtEndAmount.Location = new System.Drawing.Point(533, 152);
            this.txtEndAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtEndAmount.Maximum = 2147483647D;
            this.txtEndAmount.Minimum = 0D;
            this.txtEndAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtEndAmount.Name = "txtEndAmount";
            this.txtEndAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtEndAmount.Size = new System.Drawing.Size(190, 29);
            this.txtEndAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtEndAmount.TabIndex = 65;
            this.txtEndAmount.Text = "0.00";
            this.txtEndAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtEndAmount.Watermark = "请输入";
            // 
            // lbGiftRatio
            // 
            this.lbGiftRatio.AutoSize = true;
            this.lbGiftRatio.Location = new System.Drawing.Point(420, 191);
            this.lbGiftRatio.Name = "lbGiftRatio";
            this.lbGiftRatio.Size = new System.Drawing.Size(74, 21);
            this.lbGiftRatio.TabIndex = 70;
            this.lbGiftRatio.Text = "赠送比例";
            // 
            // txtGiftRatio
            // 
            this.txtGiftRatio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGiftRatio.FillColor = System.Drawing.Color.White;
            this.txtGiftRatio.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGiftRatio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtGiftRatio.Location = new System.Drawing.Point(533, 188);
            this.txtGiftRatio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtGiftRatio.Maximum = 100D;
            this.txtGiftRatio.Minimum = 0D;
            this.txtGiftRatio.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGiftRatio.Name = "txtGiftRatio";
            this.txtGiftRatio.Padding = new System.Windows.Forms.Padding(5);
            this.txtGiftRatio.Size = new System.Drawing.Size(190, 29);
            this.txtGiftRatio.Style = Sunny.UI.UIStyle.Custom;
            this.txtGiftRatio.TabIndex = 69;
            this.txtGiftRatio.Text = "0";
            this.txtGiftRatio.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtGiftRatio.Watermark = "请输入";
            // 
            // lbGiftAmount
            // 
            this.lbGiftAmount.AutoSize = true;
            this.lbGiftAmount.Location = new System.Drawing.Point(46, 191);
            this.lbGiftAmount.Name = "lbGiftAmount";
            this.lbGiftAmount.Size = new System.Drawing.Size(74, 21);
            this.lbGiftAmount.TabIndex = 68;
            this.lbGiftAmount.Text = "赠送金额";
            // 
            // txtGiftAmount
            // 
            this.txtGiftAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGiftAmount.FillColor = System.Drawing.Color.White;
            this.txtGiftAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGiftAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtGiftAmount.Location = new System.Drawing.Point(159, 188);
            this.txtGiftAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtGiftAmount.Maximum = 2147483647D;
            this.txtGiftAmount.Minimum = 0D;
            this.txtGiftAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGiftAmount.Name = "txtGiftAmount";
            this.txtGiftAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtGiftAmount.Size = new System.Drawing.Size(190, 29);
            this.txtGiftAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtGiftAmount.TabIndex = 67;
            this.txtGiftAmount.Text = "0.00";
            this.txtGiftAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtGiftAmount.Watermark = "请输入";
            // 
            // lbIsEnabled
            // 
            this.lbIsEnabled.AutoSize = true;
            this.lbIsEnabled.Location = new System.Drawing.Point(46, 226);
            this.lbIsEnabled.Name = "lbIsEnabled";
            this.lbIsEnabled.Size = new System.Drawing.Size(42, 21);
            this.lbIsEnabled.TabIndex = 93;
            this.lbIsEnabled.Text = "状态";
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(253, 226);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled0.TabIndex = 92;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(163, 226);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled1.TabIndex = 91;
            this.rbIsEnabled1.Text = "启用";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(46, 326);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(330, 21);
            this.label10.TabIndex = 94;
            this.label10.Text = "温馨提示：建议把扣费方式改为优先消费现金";
            // 
            // FrmRechargeGiftEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmRechargeGiftEdit";
            this.Text = "FrmRechargeGiftEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbNo;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UITextBox txtNo;
        private Sunny.UI.UIComboBox cbCardTypeID;
        private System.Windows.Forms.Label lbCardTypeID;
        private Sunny.UI.UIComboBox cbGiftWallet;
        private System.Windows.Forms.Label lbGiftWallet;
        private Sunny.UI.UIComboBox cbTradingWallet;
        private System.Windows.Forms.Label lbTradingWallet;
        private Sunny.UI.UIComboBox cbGiftType;
        private System.Windows.Forms.Label lbGiftType;
        private System.Windows.Forms.Label lbGiftRatio;
        private Sunny.UI.UITextBox txtGiftRatio;
        private System.Windows.Forms.Label lbGiftAmount;
        private Sunny.UI.UITextBox txtGiftAmount;
        private System.Windows.Forms.Label lbEndAmount;
        private Sunny.UI.UITextBox txtEndAmount;
        private System.Windows.Forms.Label lbStartAmount;
        private Sunny.UI.UITextBox txtStartAmount;
        private Sunny.UI.UIDatetimePicker dpEndTime;
        private Sunny.UI.UIDatetimePicker dpStartTime;
        private System.Windows.Forms.Label lbEndTime;
        private System.Windows.Forms.Label lbStartTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbIsEnabled;
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
    }
}
