namespace JALVIVIK.WinForms
{
    partial class FrmManualDeduction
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
            this.lbGiftBalance = new System.Windows.Forms.Label();
            this.txtGiftBalance = new Sunny.UI.UITextBox();
            this.lbSubsidies = new System.Windows.Forms.Label();
            this.txtSubsidies = new Sunny.UI.UITextBox();
            this.btnReadCard = new Sunny.UI.UIButton();
            this.lbMemberCardNo = new System.Windows.Forms.Label();
            this.txtMemberCardNo = new Sunny.UI.UITextBox();
            this.lbStatusName = new System.Windows.Forms.Label();
            this.txtStatusName = new Sunny.UI.UITextBox();
            this.lbBalance = new System.Windows.Forms.Label();
            this.txtBalance = new Sunny.UI.UITextBox();
            this.lbMemberName = new System.Windows.Forms.Label();
            this.lbMemberNo = new System.Windows.Forms.Label();
            this.txtMemberName = new Sunny.UI.UITextBox();
            this.txtMemberNo = new Sunny.UI.UITextBox();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiLine1 = new Sunny.UI.UILine();
            this.lbTimes = new System.Windows.Forms.Label();
            this.txtTimes = new Sunny.UI.UITextBox();
            this.lbDeductionTimes = new System.Windows.Forms.Label();
            this.txtDeductionTimes = new Sunny.UI.UITextBox();
            this.lbDeductionGiftBalance = new System.Windows.Forms.Label();
            this.txtDeductionGiftBalance = new Sunny.UI.UITextBox();
            this.lbDeductionSubsidies = new System.Windows.Forms.Label();
            this.txtDeductionSubsidies = new Sunny.UI.UITextBox();
            this.lbDeductionBalance = new System.Windows.Forms.Label();
            this.txtDeductionBalance = new Sunny.UI.UITextBox();
            this.btnSave = new Sunny.UI.UIButton();
            this.lbReservedAmount = new System.Windows.Forms.Label();
            this.txtReservedAmount = new Sunny.UI.UITextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.checkPrintReceipts = new Sunny.UI.UICheckBox();
            this.cbDevice = new Sunny.UI.UIComboBox();
            this.lbno = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbGiftBalance
            // 
            this.lbGiftBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbGiftBalance.AutoSize = true;
            this.lbGiftBalance.Location = new System.Drawing.Point(41, 131);
            this.lbGiftBalance.Name = "lbGiftBalance";
            this.lbGiftBalance.Size = new System.Drawing.Size(74, 21);
            this.lbGiftBalance.TabIndex = 99;
            this.lbGiftBalance.Text = "赠送钱包";
            // 
            // txtGiftBalance
            // 
            this.txtGiftBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGiftBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGiftBalance.Enabled = false;
            this.txtGiftBalance.FillColor = System.Drawing.Color.White;
            this.txtGiftBalance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGiftBalance.Location = new System.Drawing.Point(154, 128);
            this.txtGiftBalance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtGiftBalance.Maximum = 2147483647D;
            this.txtGiftBalance.Minimum = 0D;
            this.txtGiftBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGiftBalance.Name = "txtGiftBalance";
            this.txtGiftBalance.Padding = new System.Windows.Forms.Padding(5);
            this.txtGiftBalance.ReadOnly = true;
            this.txtGiftBalance.Size = new System.Drawing.Size(190, 29);
            this.txtGiftBalance.TabIndex = 98;
            this.txtGiftBalance.Watermark = "0.00";
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.Location = new System.Drawing.Point(394, 93);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(74, 21);
            this.lbSubsidies.TabIndex = 97;
            this.lbSubsidies.Text = "补贴钱包";
            // 
            // txtSubsidies
            // 
            this.txtSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubsidies.Enabled = false;
            this.txtSubsidies.FillColor = System.Drawing.Color.White;
            this.txtSubsidies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubsidies.Location = new System.Drawing.Point(507, 90);
            this.txtSubsidies.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSubsidies.Maximum = 2147483647D;
            this.txtSubsidies.Minimum = 0D;
            this.txtSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubsidies.Name = "txtSubsidies";
            this.txtSubsidies.Padding = new System.Windows.Forms.Padding(5);
            this.txtSubsidies.ReadOnly = true;
            this.txtSubsidies.Size = new System.Drawing.Size(190, 29);
            this.txtSubsidies.TabIndex = 96;
            this.txtSubsidies.Watermark = "0.00";
            // 
            // btnReadCard
            // 
            this.btnReadCard.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnReadCard.Location = new System.Drawing.Point(704, 166);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Size = new System.Drawing.Size(65, 29);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 95;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // lbMemberCardNo
            // 
            this.lbMemberCardNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberCardNo.AutoSize = true;
            this.lbMemberCardNo.Location = new System.Drawing.Point(394, 169);
            this.lbMemberCardNo.Name = "lbMemberCardNo";
            this.lbMemberCardNo.Size = new System.Drawing.Size(42, 21);
            this.lbMemberCardNo.TabIndex = 94;
            this.lbMemberCardNo.Text = "卡号";
            // 
            // txtMemberCardNo
            // 
            this.txtMemberCardNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMemberCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardNo.FillColor = System.Drawing.Color.White;
            this.txtMemberCardNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberCardNo.Location = new System.Drawing.Point(507, 166);
            this.txtMemberCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberCardNo.Maximum = 2147483647D;
            this.txtMemberCardNo.Minimum = -2147483648D;
            this.txtMemberCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardNo.Name = "txtMemberCardNo";
            this.txtMemberCardNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberCardNo.Size = new System.Drawing.Size(190, 29);
            this.txtMemberCardNo.TabIndex = 93;
            this.txtMemberCardNo.Watermark = "请输入卡号或读卡";
            // 
            // lbStatusName
            // 
            this.lbStatusName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbStatusName.AutoSize = true;
            this.lbStatusName.Location = new System.Drawing.Point(41, 170);
            this.lbStatusName.Name = "lbStatusName";
            this.lbStatusName.Size = new System.Drawing.Size(74, 21);
            this.lbStatusName.TabIndex = 92;
            this.lbStatusName.Text = "卡片状态";
            // 
            // txtStatusName
            // 
            this.txtStatusName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStatusName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStatusName.Enabled = false;
            this.txtStatusName.FillColor = System.Drawing.Color.White;
            this.txtStatusName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStatusName.Location = new System.Drawing.Point(154, 167);
            this.txtStatusName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStatusName.Maximum = 2147483647D;
            this.txtStatusName.Minimum = -2147483648D;
            this.txtStatusName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStatusName.Name = "txtStatusName";
            this.txtStatusName.Padding = new System.Windows.Forms.Padding(5);
            this.txtStatusName.ReadOnly = true;
            this.txtStatusName.Size = new System.Drawing.Size(190, 29);
            this.txtStatusName.TabIndex = 91;
            this.txtStatusName.Watermark = "";
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbBalance.AutoSize = true;
            this.lbBalance.Location = new System.Drawing.Point(41, 93);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(74, 21);
            this.lbBalance.TabIndex = 90;
            this.lbBalance.Text = "现金钱包";
            // 
            // txtBalance
            // 
            this.txtBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBalance.Enabled = false;
            this.txtBalance.FillColor = System.Drawing.Color.White;
            this.txtBalance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBalance.Location = new System.Drawing.Point(154, 90);
            this.txtBalance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBalance.Maximum = 2147483647D;
            this.txtBalance.Minimum = 0D;
            this.txtBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Padding = new System.Windows.Forms.Padding(5);
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(190, 29);
            this.txtBalance.TabIndex = 89;
            this.txtBalance.Watermark = "0.00";
            // 
            // lbMemberName
            // 
            this.lbMemberName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberName.AutoSize = true;
            this.lbMemberName.Location = new System.Drawing.Point(394, 54);
            this.lbMemberName.Name = "lbMemberName";
            this.lbMemberName.Size = new System.Drawing.Size(74, 21);
            this.lbMemberName.TabIndex = 88;
            this.lbMemberName.Text = "人员姓名";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.Location = new System.Drawing.Point(41, 54);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(74, 21);
            this.lbMemberNo.TabIndex = 87;
            this.lbMemberNo.Text = "人员编号";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMemberName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberName.FillColor = System.Drawing.Color.White;
            this.txtMemberName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberName.Location = new System.Drawing.Point(507, 51);
            this.txtMemberName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberName.Maximum = 2147483647D;
            this.txtMemberName.Minimum = -2147483648D;
            this.txtMemberName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberName.Size = new System.Drawing.Size(190, 29);
            this.txtMemberName.TabIndex = 84;
            this.txtMemberName.Watermark = "请输入人员姓名";
            // 
            // txtMemberNo
            // 
            this.txtMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMemberNo.CanEmpty = true;
            this.txtMemberNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberNo.FillColor = System.Drawing.Color.White;
            this.txtMemberNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberNo.Location = new System.Drawing.Point(154, 51);
            this.txtMemberNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberNo.Maximum = 2147483647D;
            this.txtMemberNo.Minimum = 0D;
            this.txtMemberNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberNo.Name = "txtMemberNo";
            this.txtMemberNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberNo.Size = new System.Drawing.Size(190, 29);
            this.txtMemberNo.TabIndex = 83;
            this.txtMemberNo.Watermark = "请输入人员编号";
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.Location = new System.Drawing.Point(23, 247);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.TabIndex = 86;
            this.uiLine2.Text = "扣费信息";
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.Location = new System.Drawing.Point(23, 12);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(192, 29);
            this.uiLine1.TabIndex = 85;
            this.uiLine1.Text = "人事信息";
            // 
            // lbTimes
            // 
            this.lbTimes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbTimes.AutoSize = true;
            this.lbTimes.Location = new System.Drawing.Point(394, 131);
            this.lbTimes.Name = "lbTimes";
            this.lbTimes.Size = new System.Drawing.Size(74, 21);
            this.lbTimes.TabIndex = 101;
            this.lbTimes.Text = "次数钱包";
            // 
            // txtTimes
            // 
            this.txtTimes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTimes.Enabled = false;
            this.txtTimes.FillColor = System.Drawing.Color.White;
            this.txtTimes.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTimes.Location = new System.Drawing.Point(507, 128);
            this.txtTimes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTimes.Maximum = 2147483647D;
            this.txtTimes.Minimum = -2147483648D;
            this.txtTimes.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.Padding = new System.Windows.Forms.Padding(5);
            this.txtTimes.ReadOnly = true;
            this.txtTimes.Size = new System.Drawing.Size(190, 29);
            this.txtTimes.TabIndex = 100;
            this.txtTimes.Watermark = "";
            // 
            // lbDeductionTimes
            // 
            this.lbDeductionTimes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbDeductionTimes.AutoSize = true;
            this.lbDeductionTimes.Location = new System.Drawing.Point(394, 325);
            this.lbDeductionTimes.Name = "lbDeductionTimes";
            this.lbDeductionTimes.Size = new System.Drawing.Size(74, 21);
            this.lbDeductionTimes.TabIndex = 109;
            this.lbDeductionTimes.Text = "消费次数";
            // 
            // txtDeductionTimes
            // 
            this.txtDeductionTimes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDeductionTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeductionTimes.FillColor = System.Drawing.Color.White;
            this.txtDeductionTimes.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDeductionTimes.Location = new System.Drawing.Point(507, 322);
            this.txtDeductionTimes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDeductionTimes.Maximum = 2147483647D;
            this.txtDeductionTimes.Minimum = -2147483648D;
            this.txtDeductionTimes.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeductionTimes.Name = "txtDeductionTimes";
            this.txtDeductionTimes.Padding = new System.Windows.Forms.Padding(5);
            this.txtDeductionTimes.Size = new System.Drawing.Size(190, 29);
            this.txtDeductionTimes.TabIndex = 108;
            this.txtDeductionTimes.Watermark = "";
            // 
            // lbDeductionGiftBalance
            // 
            this.lbDeductionGiftBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbDeductionGiftBalance.AutoSize = true;
            this.lbDeductionGiftBalance.Location = new System.Drawing.Point(41, 325);
            this.lbDeductionGiftBalance.Name = "lbDeductionGiftBalance";
            this.lbDeductionGiftBalance.Size = new System.Drawing.Size(74, 21);
            this.lbDeductionGiftBalance.TabIndex = 107;
            this.lbDeductionGiftBalance.Text = "消费赠送";
            // 
            // txtDeductionGiftBalance
            // 
            this.txtDeductionGiftBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDeductionGiftBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeductionGiftBalance.FillColor = System.Drawing.Color.White;
            this.txtDeductionGiftBalance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDeductionGiftBalance.Location = new System.Drawing.Point(154, 322);
            this.txtDeductionGiftBalance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDeductionGiftBalance.Maximum = 2147483647D;
            this.txtDeductionGiftBalance.Minimum = 0D;
            this.txtDeductionGiftBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeductionGiftBalance.Name = "txtDeductionGiftBalance";
            this.txtDeductionGiftBalance.Padding = new System.Windows.Forms.Padding(5);
            this.txtDeductionGiftBalance.Size = new System.Drawing.Size(190, 29);
            this.txtDeductionGiftBalance.TabIndex = 106;
            this.txtDeductionGiftBalance.Watermark = "0.00";
            // 
            // lbDeductionSubsidies
            // 
            this.lbDeductionSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbDeductionSubsidies.AutoSize = true;
            this.lbDeductionSubsidies.Location = new System.Drawing.Point(394, 287);
            this.lbDeductionSubsidies.Name = "lbDeductionSubsidies";
            this.lbDeductionSubsidies.Size = new System.Drawing.Size(74, 21);
            this.lbDeductionSubsidies.TabIndex = 105;
            this.lbDeductionSubsidies.Text = "消费补贴";
            // 
            // txtDeductionSubsidies
            // 
            this.txtDeductionSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDeductionSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeductionSubsidies.FillColor = System.Drawing.Color.White;
            this.txtDeductionSubsidies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDeductionSubsidies.Location = new System.Drawing.Point(507, 284);
            this.txtDeductionSubsidies.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDeductionSubsidies.Maximum = 2147483647D;
            this.txtDeductionSubsidies.Minimum = 0D;
            this.txtDeductionSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeductionSubsidies.Name = "txtDeductionSubsidies";
            this.txtDeductionSubsidies.Padding = new System.Windows.Forms.Padding(5);
            this.txtDeductionSubsidies.Size = new System.Drawing.Size(190, 29);
            this.txtDeductionSubsidies.TabIndex = 104;
            this.txtDeductionSubsidies.Watermark = "0.00";
            // 
            // lbDeductionBalance
            // 
            this.lbDeductionBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbDeductionBalance.AutoSize = true;
            this.lbDeductionBalance.Location = new System.Drawing.Point(41, 287);
            this.lbDeductionBalance.Name = "lbDeductionBalance";
            this.lbDeductionBalance.Size = new System.Drawing.Size(74, 21);
            this.lbDeductionBalance.TabIndex = 103;
            this.lbDeductionBalance.Text = "消费现金";
            // 
            // txtDeductionBalance
            // 
            this.txtDeductionBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDeductionBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDeductionBalance.FillColor = System.Drawing.Color.White;
            this.txtDeductionBalance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDeductionBalance.Location = new System.Drawing.Point(154, 284);
            this.txtDeductionBalance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDeductionBalance.Maximum = 2147483647D;
            this.txtDeductionBalance.Minimum = 0D;
            this.txtDeductionBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDeductionBalance.Name = "txtDeductionBalance";
            this.txtDeductionBalance.Padding = new System.Windows.Forms.Padding(5);
            this.txtDeductionBalance.Size = new System.Drawing.Size(190, 29);
            this.txtDeductionBalance.TabIndex = 102;
            this.txtDeductionBalance.Watermark = "0.00";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(507, 396);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 32);
            this.btnSave.TabIndex = 110;
            this.btnSave.Text = "确认";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbReservedAmount
            // 
            this.lbReservedAmount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbReservedAmount.AutoSize = true;
            this.lbReservedAmount.Location = new System.Drawing.Point(41, 209);
            this.lbReservedAmount.Name = "lbReservedAmount";
            this.lbReservedAmount.Size = new System.Drawing.Size(74, 21);
            this.lbReservedAmount.TabIndex = 112;
            this.lbReservedAmount.Text = "保留金额";
            // 
            // txtReservedAmount
            // 
            this.txtReservedAmount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtReservedAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReservedAmount.Enabled = false;
            this.txtReservedAmount.FillColor = System.Drawing.Color.White;
            this.txtReservedAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtReservedAmount.Location = new System.Drawing.Point(154, 206);
            this.txtReservedAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtReservedAmount.Maximum = 2147483647D;
            this.txtReservedAmount.Minimum = 0D;
            this.txtReservedAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReservedAmount.Name = "txtReservedAmount";
            this.txtReservedAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtReservedAmount.ReadOnly = true;
            this.txtReservedAmount.Size = new System.Drawing.Size(190, 29);
            this.txtReservedAmount.TabIndex = 111;
            this.txtReservedAmount.Watermark = "0.00";
            // 
            // label55
            // 
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label55.Location = new System.Drawing.Point(492, 213);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(125, 21);
            this.label55.TabIndex = 142;
            this.label55.Text = "(F8设计 F9补打)";
            // 
            // checkPrintReceipts
            // 
            this.checkPrintReceipts.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkPrintReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkPrintReceipts.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkPrintReceipts.Location = new System.Drawing.Point(398, 213);
            this.checkPrintReceipts.MinimumSize = new System.Drawing.Size(1, 1);
            this.checkPrintReceipts.Name = "checkPrintReceipts";
            this.checkPrintReceipts.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.checkPrintReceipts.Size = new System.Drawing.Size(81, 22);
            this.checkPrintReceipts.TabIndex = 141;
            this.checkPrintReceipts.Text = "打印小票";
            // 
            // cbDevice
            // 
            this.cbDevice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbDevice.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDevice.FillColor = System.Drawing.Color.White;
            this.cbDevice.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDevice.Location = new System.Drawing.Point(154, 361);
            this.cbDevice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDevice.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDevice.Name = "cbDevice";
            this.cbDevice.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDevice.Size = new System.Drawing.Size(190, 29);
            this.cbDevice.TabIndex = 144;
            this.cbDevice.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbno
            // 
            this.lbno.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbno.AutoSize = true;
            this.lbno.Location = new System.Drawing.Point(41, 363);
            this.lbno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbno.Name = "lbno";
            this.lbno.Size = new System.Drawing.Size(74, 21);
            this.lbno.TabIndex = 143;
            this.lbno.Text = "消费终端";
            // 
            // FrmManualDeduction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cbDevice);
            this.Controls.Add(this.lbno);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.checkPrintReceipts);
            this.Controls.Add(this.lbReservedAmount);
            this.Controls.Add(this.txtReservedAmount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lbDeductionTimes);
            this.Controls.Add(this.txtDeductionTimes);
            this.Controls.Add(this.lbDeductionGiftBalance);
            this.Controls.Add(this.txtDeductionGiftBalance);
            this.Controls.Add(this.lbDeductionSubsidies);
            this.Controls.Add(this.txtDeductionSubsidies);
            this.Controls.Add(this.lbDeductionBalance);
            this.Controls.Add(this.txtDeductionBalance);
            this.Controls.Add(this.lbTimes);
            this.Controls.Add(this.txtTimes);
            this.Controls.Add(this.lbGiftBalance);
            this.Controls.Add(this.txtGiftBalance);
            this.Controls.Add(this.lbSubsidies);
            this.Controls.Add(this.txtSubsidies);
            this.Controls.Add(this.btnReadCard);
            this.Controls.Add(this.lbMemberCardNo);
            this.Controls.Add(this.txtMemberCardNo);
            this.Controls.Add(this.lbStatusName);
            this.Controls.Add(this.txtStatusName);
            this.Controls.Add(this.lbBalance);
            this.Controls.Add(this.txtBalance);
            this.Controls.Add(this.lbMemberName);
            this.Controls.Add(this.lbMemberNo);
            this.Controls.Add(this.txtMemberName);
            this.Controls.Add(this.txtMemberNo);
            this.Controls.Add(this.uiLine2);
            this.Controls.Add(this.uiLine1);
            this.Name = "FrmManualDeduction";
            this.Text = "FrmManualDeduction";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbGiftBalance;
        private Sunny.UI.UITextBox txtGiftBalance;
        private System.Windows.Forms.Label lbSubsidies;
        private Sunny.UI.UITextBox txtSubsidies;
        private Sunny.UI.UIButton btnReadCard;
        private System.Windows.Forms.Label lbMemberCardNo;
        private Sunny.UI.UITextBox txtMemberCardNo;
        private System.Windows.Forms.Label lbStatusName;
        private Sunny.UI.UITextBox txtStatusName;
        private System.Windows.Forms.Label lbBalance;
        private Sunny.UI.UITextBox txtBalance;
        private System.Windows.Forms.Label lbMemberName;
        private System.Windows.Forms.Label lbMemberNo;
        private Sunny.UI.UITextBox txtMemberName;
        private Sunny.UI.UITextBox txtMemberNo;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UILine uiLine1;
        private System.Windows.Forms.Label lbTimes;
        private Sunny.UI.UITextBox txtTimes;
        private System.Windows.Forms.Label lbDeductionTimes;
        private Sunny.UI.UITextBox txtDeductionTimes;
        private System.Windows.Forms.Label lbDeductionGiftBalance;
        private Sunny.UI.UITextBox txtDeductionGiftBalance;
        private System.Windows.Forms.Label lbDeductionSubsidies;
        private Sunny.UI.UITextBox txtDeductionSubsidies;
        private System.Windows.Forms.Label lbDeductionBalance;
        private Sunny.UI.UITextBox txtDeductionBalance;
        private Sunny.UI.UIButton btnSave;
        private System.Windows.Forms.Label lbReservedAmount;
        private Sunny.UI.UITextBox txtReservedAmount;
        private System.Windows.Forms.Label label55;
        private Sunny.UI.UICheckBox checkPrintReceipts;
        private Sunny.UI.UIComboBox cbDevice;
        private System.Windows.Forms.Label lbno;
    }
}
