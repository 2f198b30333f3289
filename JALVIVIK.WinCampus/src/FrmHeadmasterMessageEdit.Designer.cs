namespace JALVIVIK.WinForms
{
    partial class FrmHeadmasterMessageEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnSelectMember = new Sunny.UI.UIButton();
            this.cbHomeworkUserID = new Sunny.UI.UIComboTreeView();
            this.lbHomeworkUserID = new Sunny.UI.UILabel();
            this.uiGroupBox5 = new Sunny.UI.UIGroupBox();
            this.lbHomeworkPicFifth = new System.Windows.Forms.Label();
            this.pbHomeworkPicFifth = new System.Windows.Forms.PictureBox();
            this.uiGroupBox4 = new Sunny.UI.UIGroupBox();
            this.lbHomeworkPicFourth = new System.Windows.Forms.Label();
            this.pbHomeworkPicFourth = new System.Windows.Forms.PictureBox();
            this.uiGroupBox3 = new Sunny.UI.UIGroupBox();
            this.lbHomeworkPicThird = new System.Windows.Forms.Label();
            this.pbHomeworkPicThird = new System.Windows.Forms.PictureBox();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.lbHomeworkPicSecond = new System.Windows.Forms.Label();
            this.pbHomeworkPicSecond = new System.Windows.Forms.PictureBox();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.lbHomeworkPicFirst = new System.Windows.Forms.Label();
            this.pbHomeworkPicFirst = new System.Windows.Forms.PictureBox();
            this.txtHomeworkContent = new Sunny.UI.UITextBox();
            this.lbHomeworkContent = new Sunny.UI.UILabel();
            this.cbHomeworkUsers = new Sunny.UI.UIComboBox();
            this.lbHomeworkUsers = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicFifth)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicFourth)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicThird)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicSecond)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicFirst)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnSelectMember);
            this.pnlMain.Controls.Add(this.cbHomeworkUserID);
            this.pnlMain.Controls.Add(this.lbHomeworkUserID);
            this.pnlMain.Controls.Add(this.uiGroupBox5);
            this.pnlMain.Controls.Add(this.uiGroupBox4);
            this.pnlMain.Controls.Add(this.uiGroupBox3);
            this.pnlMain.Controls.Add(this.uiGroupBox2);
            this.pnlMain.Controls.Add(this.uiGroupBox1);
            this.pnlMain.Controls.Add(this.txtHomeworkContent);
            this.pnlMain.Controls.Add(this.lbHomeworkContent);
            this.pnlMain.Controls.Add(this.cbHomeworkUsers);
            this.pnlMain.Controls.Add(this.lbHomeworkUsers);
            this.pnlMain.Size = new System.Drawing.Size(808, 371);
            // 
            // btnSelectMember
            // 
            this.btnSelectMember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMember.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnSelectMember.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnSelectMember.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnSelectMember.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnSelectMember.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectMember.Location = new System.Drawing.Point(616, 19);
            this.btnSelectMember.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSelectMember.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectMember.Name = "btnSelectMember";
            this.btnSelectMember.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnSelectMember.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnSelectMember.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnSelectMember.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnSelectMember.Size = new System.Drawing.Size(70, 29);
            this.btnSelectMember.Style = Sunny.UI.UIStyle.Orange;
            this.btnSelectMember.StyleCustomMode = true;
            this.btnSelectMember.TabIndex = 159;
            this.btnSelectMember.Text = "选择人员";
            this.btnSelectMember.Click += new System.EventHandler(this.btnSelectMember_Click);
            // 
            // cbHomeworkUserID
            // 
            this.cbHomeworkUserID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbHomeworkUserID.FillColor = System.Drawing.Color.White;
            this.cbHomeworkUserID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbHomeworkUserID.Location = new System.Drawing.Point(372, 19);
            this.cbHomeworkUserID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbHomeworkUserID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbHomeworkUserID.Name = "cbHomeworkUserID";
            this.cbHomeworkUserID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbHomeworkUserID.ShowLines = true;
            this.cbHomeworkUserID.Size = new System.Drawing.Size(144, 29);
            this.cbHomeworkUserID.Style = Sunny.UI.UIStyle.Custom;
            this.cbHomeworkUserID.TabIndex = 156;
            this.cbHomeworkUserID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHomeworkUserID
            // 
            this.lbHomeworkUserID.AutoSize = true;
            this.lbHomeworkUserID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbHomeworkUserID.Location = new System.Drawing.Point(279, 22);
            this.lbHomeworkUserID.Name = "lbHomeworkUserID";
            this.lbHomeworkUserID.Size = new System.Drawing.Size(74, 21);
            this.lbHomeworkUserID.Style = Sunny.UI.UIStyle.Custom;
            this.lbHomeworkUserID.TabIndex = 155;
            this.lbHomeworkUserID.Text = "所属组织";
            this.lbHomeworkUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.lbHomeworkPicFifth);
            this.uiGroupBox5.Controls.Add(this.pbHomeworkPicFifth);
            this.uiGroupBox5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox5.Location = new System.Drawing.Point(646, 158);
            this.uiGroupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox5.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox5.TabIndex = 154;
            this.uiGroupBox5.Text = "留言图片";
            this.uiGroupBox5.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbHomeworkPicFifth
            // 
            this.lbHomeworkPicFifth.AutoSize = true;
            this.lbHomeworkPicFifth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHomeworkPicFifth.ForeColor = System.Drawing.Color.Gray;
            this.lbHomeworkPicFifth.Location = new System.Drawing.Point(48, 97);
            this.lbHomeworkPicFifth.Name = "lbHomeworkPicFifth";
            this.lbHomeworkPicFifth.Size = new System.Drawing.Size(65, 20);
            this.lbHomeworkPicFifth.TabIndex = 92;
            this.lbHomeworkPicFifth.Text = "添加图片";
            // 
            // pbHomeworkPicFifth
            // 
            this.pbHomeworkPicFifth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeworkPicFifth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbHomeworkPicFifth.Location = new System.Drawing.Point(1, 32);
            this.pbHomeworkPicFifth.Name = "pbHomeworkPicFifth";
            this.pbHomeworkPicFifth.Size = new System.Drawing.Size(151, 161);
            this.pbHomeworkPicFifth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHomeworkPicFifth.TabIndex = 0;
            this.pbHomeworkPicFifth.TabStop = false;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.lbHomeworkPicFourth);
            this.uiGroupBox4.Controls.Add(this.pbHomeworkPicFourth);
            this.uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox4.Location = new System.Drawing.Point(487, 158);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox4.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox4.TabIndex = 153;
            this.uiGroupBox4.Text = "留言图片";
            this.uiGroupBox4.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbHomeworkPicFourth
            // 
            this.lbHomeworkPicFourth.AutoSize = true;
            this.lbHomeworkPicFourth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHomeworkPicFourth.ForeColor = System.Drawing.Color.Gray;
            this.lbHomeworkPicFourth.Location = new System.Drawing.Point(48, 97);
            this.lbHomeworkPicFourth.Name = "lbHomeworkPicFourth";
            this.lbHomeworkPicFourth.Size = new System.Drawing.Size(65, 20);
            this.lbHomeworkPicFourth.TabIndex = 92;
            this.lbHomeworkPicFourth.Text = "添加图片";
            // 
            // pbHomeworkPicFourth
            // 
            this.pbHomeworkPicFourth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeworkPicFourth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbHomeworkPicFourth.Location = new System.Drawing.Point(1, 32);
            this.pbHomeworkPicFourth.Name = "pbHomeworkPicFourth";
            this.pbHomeworkPicFourth.Size = new System.Drawing.Size(151, 161);
            this.pbHomeworkPicFourth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHomeworkPicFourth.TabIndex = 0;
            this.pbHomeworkPicFourth.TabStop = false;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.lbHomeworkPicThird);
            this.uiGroupBox3.Controls.Add(this.pbHomeworkPicThird);
            this.uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox3.Location = new System.Drawing.Point(326, 158);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox3.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox3.TabIndex = 152;
            this.uiGroupBox3.Text = "留言图片";
            this.uiGroupBox3.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbHomeworkPicThird
            // 
            this.lbHomeworkPicThird.AutoSize = true;
            this.lbHomeworkPicThird.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHomeworkPicThird.ForeColor = System.Drawing.Color.Gray;
            this.lbHomeworkPicThird.Location = new System.Drawing.Point(47, 97);
            this.lbHomeworkPicThird.Name = "lbHomeworkPicThird";
            this.lbHomeworkPicThird.Size = new System.Drawing.Size(65, 20);
            this.lbHomeworkPicThird.TabIndex = 92;
            this.lbHomeworkPicThird.Text = "添加图片";
            // 
            // pbHomeworkPicThird
            // 
            this.pbHomeworkPicThird.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeworkPicThird.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbHomeworkPicThird.Location = new System.Drawing.Point(1, 32);
            this.pbHomeworkPicThird.Name = "pbHomeworkPicThird";
            this.pbHomeworkPicThird.Size = new System.Drawing.Size(151, 161);
            this.pbHomeworkPicThird.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHomeworkPicThird.TabIndex = 0;
            this.pbHomeworkPicThird.TabStop = false;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.lbHomeworkPicSecond);
            this.uiGroupBox2.Controls.Add(this.pbHomeworkPicSecond);
            this.uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox2.Location = new System.Drawing.Point(166, 158);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox2.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox2.TabIndex = 151;
            this.uiGroupBox2.Text = "留言图片";
            this.uiGroupBox2.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbHomeworkPicSecond
            // 
            this.lbHomeworkPicSecond.AutoSize = true;
            this.lbHomeworkPicSecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHomeworkPicSecond.ForeColor = System.Drawing.Color.Gray;
            this.lbHomeworkPicSecond.Location = new System.Drawing.Point(50, 97);
            this.lbHomeworkPicSecond.Name = "lbHomeworkPicSecond";
            this.lbHomeworkPicSecond.Size = new System.Drawing.Size(65, 20);
            this.lbHomeworkPicSecond.TabIndex = 92;
            this.lbHomeworkPicSecond.Text = "添加图片";
            // 
            // pbHomeworkPicSecond
            // 
            this.pbHomeworkPicSecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeworkPicSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbHomeworkPicSecond.Location = new System.Drawing.Point(1, 32);
            this.pbHomeworkPicSecond.Name = "pbHomeworkPicSecond";
            this.pbHomeworkPicSecond.Size = new System.Drawing.Size(151, 161);
            this.pbHomeworkPicSecond.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHomeworkPicSecond.TabIndex = 0;
            this.pbHomeworkPicSecond.TabStop = false;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.lbHomeworkPicFirst);
            this.uiGroupBox1.Controls.Add(this.pbHomeworkPicFirst);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(7, 158);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 150;
            this.uiGroupBox1.Text = "留言图片";
            this.uiGroupBox1.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbHomeworkPicFirst
            // 
            this.lbHomeworkPicFirst.AutoSize = true;
            this.lbHomeworkPicFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHomeworkPicFirst.ForeColor = System.Drawing.Color.Gray;
            this.lbHomeworkPicFirst.Location = new System.Drawing.Point(42, 97);
            this.lbHomeworkPicFirst.Name = "lbHomeworkPicFirst";
            this.lbHomeworkPicFirst.Size = new System.Drawing.Size(65, 20);
            this.lbHomeworkPicFirst.TabIndex = 92;
            this.lbHomeworkPicFirst.Text = "添加图片";
            // 
            // pbHomeworkPicFirst
            // 
            this.pbHomeworkPicFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeworkPicFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbHomeworkPicFirst.Location = new System.Drawing.Point(1, 32);
            this.pbHomeworkPicFirst.Name = "pbHomeworkPicFirst";
            this.pbHomeworkPicFirst.Size = new System.Drawing.Size(151, 161);
            this.pbHomeworkPicFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHomeworkPicFirst.TabIndex = 0;
            this.pbHomeworkPicFirst.TabStop = false;
            // 
            // txtHomeworkContent
            // 
            this.txtHomeworkContent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtHomeworkContent.FillColor = System.Drawing.Color.White;
            this.txtHomeworkContent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtHomeworkContent.Location = new System.Drawing.Point(108, 58);
            this.txtHomeworkContent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtHomeworkContent.Maximum = 2147483647D;
            this.txtHomeworkContent.Minimum = -2147483648D;
            this.txtHomeworkContent.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtHomeworkContent.Multiline = true;
            this.txtHomeworkContent.Name = "txtHomeworkContent";
            this.txtHomeworkContent.Padding = new System.Windows.Forms.Padding(5);
            this.txtHomeworkContent.Size = new System.Drawing.Size(680, 92);
            this.txtHomeworkContent.Style = Sunny.UI.UIStyle.Custom;
            this.txtHomeworkContent.TabIndex = 149;
            this.txtHomeworkContent.Watermark = "请输入";
            // 
            // lbHomeworkContent
            // 
            this.lbHomeworkContent.AutoSize = true;
            this.lbHomeworkContent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbHomeworkContent.Location = new System.Drawing.Point(15, 58);
            this.lbHomeworkContent.Name = "lbHomeworkContent";
            this.lbHomeworkContent.Size = new System.Drawing.Size(74, 21);
            this.lbHomeworkContent.Style = Sunny.UI.UIStyle.Custom;
            this.lbHomeworkContent.TabIndex = 148;
            this.lbHomeworkContent.Text = "留言内容";
            this.lbHomeworkContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbHomeworkUsers
            // 
            this.cbHomeworkUsers.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbHomeworkUsers.FillColor = System.Drawing.Color.White;
            this.cbHomeworkUsers.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbHomeworkUsers.Location = new System.Drawing.Point(108, 19);
            this.cbHomeworkUsers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbHomeworkUsers.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbHomeworkUsers.Name = "cbHomeworkUsers";
            this.cbHomeworkUsers.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbHomeworkUsers.Size = new System.Drawing.Size(144, 29);
            this.cbHomeworkUsers.Style = Sunny.UI.UIStyle.Custom;
            this.cbHomeworkUsers.TabIndex = 147;
            this.cbHomeworkUsers.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbHomeworkUsers.Watermark = "请选择";
            // 
            // lbHomeworkUsers
            // 
            this.lbHomeworkUsers.AutoSize = true;
            this.lbHomeworkUsers.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbHomeworkUsers.Location = new System.Drawing.Point(15, 22);
            this.lbHomeworkUsers.Name = "lbHomeworkUsers";
            this.lbHomeworkUsers.Size = new System.Drawing.Size(74, 21);
            this.lbHomeworkUsers.Style = Sunny.UI.UIStyle.Custom;
            this.lbHomeworkUsers.TabIndex = 146;
            this.lbHomeworkUsers.Text = "留言对象";
            this.lbHomeworkUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmHeadmasterMessageEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(808, 450);
            this.Name = "FrmHeadmasterMessageEdit";
            this.Text = "FrmHeadmasterMessageEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicFifth)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicFourth)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicThird)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicSecond)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeworkPicFirst)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIButton btnSelectMember;
        private Sunny.UI.UIComboTreeView cbHomeworkUserID;
        private Sunny.UI.UILabel lbHomeworkUserID;
        private Sunny.UI.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label lbHomeworkPicFifth;
        private System.Windows.Forms.PictureBox pbHomeworkPicFifth;
        private Sunny.UI.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.Label lbHomeworkPicFourth;
        private System.Windows.Forms.PictureBox pbHomeworkPicFourth;
        private Sunny.UI.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label lbHomeworkPicThird;
        private System.Windows.Forms.PictureBox pbHomeworkPicThird;
        private Sunny.UI.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.Label lbHomeworkPicSecond;
        private System.Windows.Forms.PictureBox pbHomeworkPicSecond;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label lbHomeworkPicFirst;
        private System.Windows.Forms.PictureBox pbHomeworkPicFirst;
        private Sunny.UI.UITextBox txtHomeworkContent;
        private Sunny.UI.UILabel lbHomeworkContent;
        private Sunny.UI.UIComboBox cbHomeworkUsers;
        private Sunny.UI.UILabel lbHomeworkUsers;
    }
}
