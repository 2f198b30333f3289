namespace JALVIVIK.WinForms
{
    partial class FrmIndividualMeal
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
            this.lbAmount = new System.Windows.Forms.Label();
            this.txtAmount = new Sunny.UI.UITextBox();
            this.lbOrderingMtealsType = new System.Windows.Forms.Label();
            this.cbMealType = new Sunny.UI.UIComboBox();
            this.lbMealType = new System.Windows.Forms.Label();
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
            this.btnSave = new Sunny.UI.UIButton();
            this.cbOrderingMtealsType = new Sunny.UI.UIComboBox();
            this.cbOrderingMealID = new Sunny.UI.UIComboBox();
            this.lbOrderingMealID = new System.Windows.Forms.Label();
            this.lbOrderingMtealsTime = new System.Windows.Forms.Label();
            this.dpOrderingMtealsTime = new Sunny.UI.UIDatePicker();
            this.lbSubsidies = new System.Windows.Forms.Label();
            this.txtSubsidies = new Sunny.UI.UITextBox();
            this.lbGiftBalance = new System.Windows.Forms.Label();
            this.txtGiftBalance = new Sunny.UI.UITextBox();
            this.SuspendLayout();
            // 
            // lbAmount
            // 
            this.lbAmount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbAmount.AutoSize = true;
            this.lbAmount.Location = new System.Drawing.Point(432, 297);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(74, 21);
            this.lbAmount.TabIndex = 72;
            this.lbAmount.Text = "订餐金额";
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAmount.FillColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAmount.Location = new System.Drawing.Point(545, 294);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAmount.Maximum = 2147483647D;
            this.txtAmount.Minimum = -2147483648D;
            this.txtAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAmount.Size = new System.Drawing.Size(190, 29);
            this.txtAmount.TabIndex = 71;
            this.txtAmount.Watermark = "0.00";
            // 
            // lbOrderingMtealsType
            // 
            this.lbOrderingMtealsType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbOrderingMtealsType.AutoSize = true;
            this.lbOrderingMtealsType.Location = new System.Drawing.Point(432, 257);
            this.lbOrderingMtealsType.Name = "lbOrderingMtealsType";
            this.lbOrderingMtealsType.Size = new System.Drawing.Size(74, 21);
            this.lbOrderingMtealsType.TabIndex = 70;
            this.lbOrderingMtealsType.Text = "订餐类型";
            // 
            // cbMealType
            // 
            this.cbMealType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbMealType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbMealType.FillColor = System.Drawing.Color.White;
            this.cbMealType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbMealType.Location = new System.Drawing.Point(192, 254);
            this.cbMealType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMealType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbMealType.Name = "cbMealType";
            this.cbMealType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbMealType.Size = new System.Drawing.Size(190, 29);
            this.cbMealType.TabIndex = 68;
            this.cbMealType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMealType
            // 
            this.lbMealType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMealType.AutoSize = true;
            this.lbMealType.Location = new System.Drawing.Point(79, 257);
            this.lbMealType.Name = "lbMealType";
            this.lbMealType.Size = new System.Drawing.Size(74, 21);
            this.lbMealType.TabIndex = 67;
            this.lbMealType.Text = "订餐餐别";
            // 
            // btnReadCard
            // 
            this.btnReadCard.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnReadCard.Location = new System.Drawing.Point(389, 164);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnReadCard.Size = new System.Drawing.Size(65, 29);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 66;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // lbMemberCardNo
            // 
            this.lbMemberCardNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberCardNo.AutoSize = true;
            this.lbMemberCardNo.Location = new System.Drawing.Point(79, 167);
            this.lbMemberCardNo.Name = "lbMemberCardNo";
            this.lbMemberCardNo.Size = new System.Drawing.Size(42, 21);
            this.lbMemberCardNo.TabIndex = 65;
            this.lbMemberCardNo.Text = "卡号";
            // 
            // txtMemberCardNo
            // 
            this.txtMemberCardNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMemberCardNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberCardNo.FillColor = System.Drawing.Color.White;
            this.txtMemberCardNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberCardNo.Location = new System.Drawing.Point(192, 164);
            this.txtMemberCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberCardNo.Maximum = 2147483647D;
            this.txtMemberCardNo.Minimum = -2147483648D;
            this.txtMemberCardNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberCardNo.Name = "txtMemberCardNo";
            this.txtMemberCardNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberCardNo.Size = new System.Drawing.Size(190, 29);
            this.txtMemberCardNo.TabIndex = 64;
            this.txtMemberCardNo.Watermark = "请输入卡号或读卡";
            // 
            // lbStatusName
            // 
            this.lbStatusName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbStatusName.AutoSize = true;
            this.lbStatusName.Location = new System.Drawing.Point(432, 126);
            this.lbStatusName.Name = "lbStatusName";
            this.lbStatusName.Size = new System.Drawing.Size(74, 21);
            this.lbStatusName.TabIndex = 63;
            this.lbStatusName.Text = "卡片状态";
            // 
            // txtStatusName
            // 
            this.txtStatusName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStatusName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStatusName.Enabled = false;
            this.txtStatusName.FillColor = System.Drawing.Color.White;
            this.txtStatusName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStatusName.Location = new System.Drawing.Point(545, 123);
            this.txtStatusName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStatusName.Maximum = 2147483647D;
            this.txtStatusName.Minimum = -2147483648D;
            this.txtStatusName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtStatusName.Name = "txtStatusName";
            this.txtStatusName.Padding = new System.Windows.Forms.Padding(5);
            this.txtStatusName.Size = new System.Drawing.Size(190, 29);
            this.txtStatusName.TabIndex = 62;
            this.txtStatusName.Watermark = "";
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbBalance.AutoSize = true;
            this.lbBalance.Location = new System.Drawing.Point(79, 88);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(74, 21);
            this.lbBalance.TabIndex = 61;
            this.lbBalance.Text = "现金钱包";
            // 
            // txtBalance
            // 
            this.txtBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBalance.Enabled = false;
            this.txtBalance.FillColor = System.Drawing.Color.White;
            this.txtBalance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBalance.Location = new System.Drawing.Point(192, 85);
            this.txtBalance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBalance.Maximum = 2147483647D;
            this.txtBalance.Minimum = 0D;
            this.txtBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Padding = new System.Windows.Forms.Padding(5);
            this.txtBalance.Size = new System.Drawing.Size(190, 29);
            this.txtBalance.TabIndex = 60;
            this.txtBalance.Watermark = "0.00";
            // 
            // lbMemberName
            // 
            this.lbMemberName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberName.AutoSize = true;
            this.lbMemberName.Location = new System.Drawing.Point(432, 49);
            this.lbMemberName.Name = "lbMemberName";
            this.lbMemberName.Size = new System.Drawing.Size(74, 21);
            this.lbMemberName.TabIndex = 59;
            this.lbMemberName.Text = "人员姓名";
            // 
            // lbMemberNo
            // 
            this.lbMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbMemberNo.AutoSize = true;
            this.lbMemberNo.Location = new System.Drawing.Point(79, 49);
            this.lbMemberNo.Name = "lbMemberNo";
            this.lbMemberNo.Size = new System.Drawing.Size(74, 21);
            this.lbMemberNo.TabIndex = 58;
            this.lbMemberNo.Text = "人员编号";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMemberName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberName.Enabled = false;
            this.txtMemberName.FillColor = System.Drawing.Color.White;
            this.txtMemberName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberName.Location = new System.Drawing.Point(545, 46);
            this.txtMemberName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberName.Maximum = 2147483647D;
            this.txtMemberName.Minimum = -2147483648D;
            this.txtMemberName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberName.Size = new System.Drawing.Size(190, 29);
            this.txtMemberName.TabIndex = 1;
            this.txtMemberName.Watermark = "";
            // 
            // txtMemberNo
            // 
            this.txtMemberNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMemberNo.CanEmpty = true;
            this.txtMemberNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberNo.Enabled = false;
            this.txtMemberNo.FillColor = System.Drawing.Color.White;
            this.txtMemberNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMemberNo.Location = new System.Drawing.Point(192, 46);
            this.txtMemberNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberNo.Maximum = 2147483647D;
            this.txtMemberNo.Minimum = 0D;
            this.txtMemberNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMemberNo.Name = "txtMemberNo";
            this.txtMemberNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberNo.Size = new System.Drawing.Size(190, 29);
            this.txtMemberNo.TabIndex = 0;
            this.txtMemberNo.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtMemberNo.Watermark = "";
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.Location = new System.Drawing.Point(61, 217);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(192, 29);
            this.uiLine2.TabIndex = 55;
            this.uiLine2.Text = "订餐信息";
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.Location = new System.Drawing.Point(61, 7);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(192, 29);
            this.uiLine1.TabIndex = 54;
            this.uiLine1.Text = "人事信息";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(389, 406);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 32);
            this.btnSave.TabIndex = 73;
            this.btnSave.Text = "确认订餐";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbOrderingMtealsType
            // 
            this.cbOrderingMtealsType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbOrderingMtealsType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOrderingMtealsType.FillColor = System.Drawing.Color.White;
            this.cbOrderingMtealsType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbOrderingMtealsType.Location = new System.Drawing.Point(545, 254);
            this.cbOrderingMtealsType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOrderingMtealsType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbOrderingMtealsType.Name = "cbOrderingMtealsType";
            this.cbOrderingMtealsType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOrderingMtealsType.Size = new System.Drawing.Size(190, 29);
            this.cbOrderingMtealsType.TabIndex = 74;
            this.cbOrderingMtealsType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOrderingMealID
            // 
            this.cbOrderingMealID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbOrderingMealID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbOrderingMealID.FillColor = System.Drawing.Color.White;
            this.cbOrderingMealID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbOrderingMealID.Location = new System.Drawing.Point(192, 294);
            this.cbOrderingMealID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbOrderingMealID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbOrderingMealID.Name = "cbOrderingMealID";
            this.cbOrderingMealID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbOrderingMealID.Size = new System.Drawing.Size(190, 29);
            this.cbOrderingMealID.TabIndex = 76;
            this.cbOrderingMealID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOrderingMealID
            // 
            this.lbOrderingMealID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbOrderingMealID.AutoSize = true;
            this.lbOrderingMealID.Location = new System.Drawing.Point(79, 297);
            this.lbOrderingMealID.Name = "lbOrderingMealID";
            this.lbOrderingMealID.Size = new System.Drawing.Size(74, 21);
            this.lbOrderingMealID.TabIndex = 75;
            this.lbOrderingMealID.Text = "订餐套餐";
            // 
            // lbOrderingMtealsTime
            // 
            this.lbOrderingMtealsTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbOrderingMtealsTime.AutoSize = true;
            this.lbOrderingMtealsTime.Location = new System.Drawing.Point(79, 336);
            this.lbOrderingMtealsTime.Name = "lbOrderingMtealsTime";
            this.lbOrderingMtealsTime.Size = new System.Drawing.Size(74, 21);
            this.lbOrderingMtealsTime.TabIndex = 77;
            this.lbOrderingMtealsTime.Text = "订餐时间";
            // 
            // dpOrderingMtealsTime
            // 
            this.dpOrderingMtealsTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dpOrderingMtealsTime.FillColor = System.Drawing.Color.White;
            this.dpOrderingMtealsTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dpOrderingMtealsTime.Location = new System.Drawing.Point(192, 333);
            this.dpOrderingMtealsTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dpOrderingMtealsTime.MaxLength = 10;
            this.dpOrderingMtealsTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dpOrderingMtealsTime.Name = "dpOrderingMtealsTime";
            this.dpOrderingMtealsTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dpOrderingMtealsTime.Size = new System.Drawing.Size(190, 29);
            this.dpOrderingMtealsTime.SymbolDropDown = 61555;
            this.dpOrderingMtealsTime.SymbolNormal = 61555;
            this.dpOrderingMtealsTime.TabIndex = 78;
            this.dpOrderingMtealsTime.Text = "2021-01-14";
            this.dpOrderingMtealsTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpOrderingMtealsTime.Value = new System.DateTime(2021, 1, 14, 10, 33, 53, 574);
            // 
            // lbSubsidies
            // 
            this.lbSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbSubsidies.AutoSize = true;
            this.lbSubsidies.Location = new System.Drawing.Point(432, 88);
            this.lbSubsidies.Name = "lbSubsidies";
            this.lbSubsidies.Size = new System.Drawing.Size(74, 21);
            this.lbSubsidies.TabIndex = 80;
            this.lbSubsidies.Text = "补贴钱包";
            // 
            // txtSubsidies
            // 
            this.txtSubsidies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSubsidies.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubsidies.Enabled = false;
            this.txtSubsidies.FillColor = System.Drawing.Color.White;
            this.txtSubsidies.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSubsidies.Location = new System.Drawing.Point(545, 85);
            this.txtSubsidies.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSubsidies.Maximum = 2147483647D;
            this.txtSubsidies.Minimum = 0D;
            this.txtSubsidies.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubsidies.Name = "txtSubsidies";
            this.txtSubsidies.Padding = new System.Windows.Forms.Padding(5);
            this.txtSubsidies.Size = new System.Drawing.Size(190, 29);
            this.txtSubsidies.TabIndex = 79;
            this.txtSubsidies.Watermark = "0.00";
            // 
            // lbGiftBalance
            // 
            this.lbGiftBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbGiftBalance.AutoSize = true;
            this.lbGiftBalance.Location = new System.Drawing.Point(79, 126);
            this.lbGiftBalance.Name = "lbGiftBalance";
            this.lbGiftBalance.Size = new System.Drawing.Size(74, 21);
            this.lbGiftBalance.TabIndex = 82;
            this.lbGiftBalance.Text = "赠送钱包";
            // 
            // txtGiftBalance
            // 
            this.txtGiftBalance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGiftBalance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGiftBalance.Enabled = false;
            this.txtGiftBalance.FillColor = System.Drawing.Color.White;
            this.txtGiftBalance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGiftBalance.Location = new System.Drawing.Point(192, 123);
            this.txtGiftBalance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtGiftBalance.Maximum = 2147483647D;
            this.txtGiftBalance.Minimum = 0D;
            this.txtGiftBalance.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtGiftBalance.Name = "txtGiftBalance";
            this.txtGiftBalance.Padding = new System.Windows.Forms.Padding(5);
            this.txtGiftBalance.Size = new System.Drawing.Size(190, 29);
            this.txtGiftBalance.TabIndex = 81;
            this.txtGiftBalance.Watermark = "0.00";
            // 
            // FrmIndividualMeal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lbGiftBalance);
            this.Controls.Add(this.txtGiftBalance);
            this.Controls.Add(this.lbSubsidies);
            this.Controls.Add(this.txtSubsidies);
            this.Controls.Add(this.dpOrderingMtealsTime);
            this.Controls.Add(this.lbOrderingMtealsTime);
            this.Controls.Add(this.cbOrderingMealID);
            this.Controls.Add(this.lbOrderingMealID);
            this.Controls.Add(this.cbOrderingMtealsType);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lbAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lbOrderingMtealsType);
            this.Controls.Add(this.cbMealType);
            this.Controls.Add(this.lbMealType);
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
            this.Name = "FrmIndividualMeal";
            this.Text = "FrmIndividualMeal";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAmount;
        private Sunny.UI.UITextBox txtAmount;
        private System.Windows.Forms.Label lbOrderingMtealsType;
        private Sunny.UI.UIComboBox cbMealType;
        private System.Windows.Forms.Label lbMealType;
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
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UIComboBox cbOrderingMtealsType;
        private Sunny.UI.UIComboBox cbOrderingMealID;
        private System.Windows.Forms.Label lbOrderingMealID;
        private System.Windows.Forms.Label lbOrderingMtealsTime;
        private Sunny.UI.UIDatePicker dpOrderingMtealsTime;
        private System.Windows.Forms.Label lbSubsidies;
        private Sunny.UI.UITextBox txtSubsidies;
        private System.Windows.Forms.Label lbGiftBalance;
        private Sunny.UI.UITextBox txtGiftBalance;
    }
}
