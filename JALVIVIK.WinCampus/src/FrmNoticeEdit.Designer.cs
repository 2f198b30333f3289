namespace JALVIVIK.WinForms
{
    partial class FrmNoticeEdit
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
            this.cbNoticeUsers = new Sunny.UI.UIComboBox();
            this.lbNoticeUsers = new Sunny.UI.UILabel();
            this.txtNoticeContent = new Sunny.UI.UITextBox();
            this.lbNoticeContent = new Sunny.UI.UILabel();
            this.uiGroupBox4 = new Sunny.UI.UIGroupBox();
            this.lbNoticePicFourth = new System.Windows.Forms.Label();
            this.pbNoticePicFourth = new System.Windows.Forms.PictureBox();
            this.uiGroupBox3 = new Sunny.UI.UIGroupBox();
            this.lbNoticePicThird = new System.Windows.Forms.Label();
            this.pbNoticePicThird = new System.Windows.Forms.PictureBox();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.lbNoticePicSecond = new System.Windows.Forms.Label();
            this.pbNoticePicSecond = new System.Windows.Forms.PictureBox();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.lbNoticePicFirst = new System.Windows.Forms.Label();
            this.pbNoticePicFirst = new System.Windows.Forms.PictureBox();
            this.uiGroupBox5 = new Sunny.UI.UIGroupBox();
            this.lbNoticePicFifth = new System.Windows.Forms.Label();
            this.pbNoticePicFifth = new System.Windows.Forms.PictureBox();
            this.cbNoticeUserID = new Sunny.UI.UIComboTreeView();
            this.lbNoticeUserID = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFourth)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicThird)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicSecond)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFirst)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFifth)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cbNoticeUserID);
            this.pnlMain.Controls.Add(this.lbNoticeUserID);
            this.pnlMain.Controls.Add(this.uiGroupBox5);
            this.pnlMain.Controls.Add(this.uiGroupBox4);
            this.pnlMain.Controls.Add(this.uiGroupBox3);
            this.pnlMain.Controls.Add(this.uiGroupBox2);
            this.pnlMain.Controls.Add(this.uiGroupBox1);
            this.pnlMain.Controls.Add(this.txtNoticeContent);
            this.pnlMain.Controls.Add(this.lbNoticeContent);
            this.pnlMain.Controls.Add(this.cbNoticeUsers);
            this.pnlMain.Controls.Add(this.lbNoticeUsers);
            this.pnlMain.Size = new System.Drawing.Size(833, 371);
            // 
            // cbNoticeUsers
            // 
            this.cbNoticeUsers.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbNoticeUsers.FillColor = System.Drawing.Color.White;
            this.cbNoticeUsers.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbNoticeUsers.Location = new System.Drawing.Point(134, 14);
            this.cbNoticeUsers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbNoticeUsers.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbNoticeUsers.Name = "cbNoticeUsers";
            this.cbNoticeUsers.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbNoticeUsers.Size = new System.Drawing.Size(245, 29);
            this.cbNoticeUsers.Style = Sunny.UI.UIStyle.Custom;
            this.cbNoticeUsers.TabIndex = 37;
            this.cbNoticeUsers.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbNoticeUsers.Watermark = "请选择";
            // 
            // lbNoticeUsers
            // 
            this.lbNoticeUsers.AutoSize = true;
            this.lbNoticeUsers.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbNoticeUsers.Location = new System.Drawing.Point(32, 16);
            this.lbNoticeUsers.Name = "lbNoticeUsers";
            this.lbNoticeUsers.Size = new System.Drawing.Size(74, 21);
            this.lbNoticeUsers.Style = Sunny.UI.UIStyle.Custom;
            this.lbNoticeUsers.TabIndex = 36;
            this.lbNoticeUsers.Text = "通知对象";
            this.lbNoticeUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNoticeContent
            // 
            this.txtNoticeContent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNoticeContent.FillColor = System.Drawing.Color.White;
            this.txtNoticeContent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNoticeContent.Location = new System.Drawing.Point(134, 53);
            this.txtNoticeContent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNoticeContent.Maximum = 2147483647D;
            this.txtNoticeContent.Minimum = -2147483648D;
            this.txtNoticeContent.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNoticeContent.Multiline = true;
            this.txtNoticeContent.Name = "txtNoticeContent";
            this.txtNoticeContent.Padding = new System.Windows.Forms.Padding(5);
            this.txtNoticeContent.Size = new System.Drawing.Size(640, 92);
            this.txtNoticeContent.Style = Sunny.UI.UIStyle.Custom;
            this.txtNoticeContent.TabIndex = 39;
            this.txtNoticeContent.Watermark = "请输入";
            // 
            // lbNoticeContent
            // 
            this.lbNoticeContent.AutoSize = true;
            this.lbNoticeContent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbNoticeContent.Location = new System.Drawing.Point(32, 55);
            this.lbNoticeContent.Name = "lbNoticeContent";
            this.lbNoticeContent.Size = new System.Drawing.Size(74, 21);
            this.lbNoticeContent.Style = Sunny.UI.UIStyle.Custom;
            this.lbNoticeContent.TabIndex = 38;
            this.lbNoticeContent.Text = "通知内容";
            this.lbNoticeContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.lbNoticePicFourth);
            this.uiGroupBox4.Controls.Add(this.pbNoticePicFourth);
            this.uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox4.Location = new System.Drawing.Point(502, 155);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox4.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox4.TabIndex = 90;
            this.uiGroupBox4.Text = "通知图片";
            this.uiGroupBox4.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbNoticePicFourth
            // 
            this.lbNoticePicFourth.AutoSize = true;
            this.lbNoticePicFourth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoticePicFourth.ForeColor = System.Drawing.Color.Gray;
            this.lbNoticePicFourth.Location = new System.Drawing.Point(48, 97);
            this.lbNoticePicFourth.Name = "lbNoticePicFourth";
            this.lbNoticePicFourth.Size = new System.Drawing.Size(65, 20);
            this.lbNoticePicFourth.TabIndex = 92;
            this.lbNoticePicFourth.Text = "添加图片";
            // 
            // pbNoticePicFourth
            // 
            this.pbNoticePicFourth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoticePicFourth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbNoticePicFourth.Location = new System.Drawing.Point(1, 32);
            this.pbNoticePicFourth.Name = "pbNoticePicFourth";
            this.pbNoticePicFourth.Size = new System.Drawing.Size(151, 161);
            this.pbNoticePicFourth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoticePicFourth.TabIndex = 0;
            this.pbNoticePicFourth.TabStop = false;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.lbNoticePicThird);
            this.uiGroupBox3.Controls.Add(this.pbNoticePicThird);
            this.uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox3.Location = new System.Drawing.Point(341, 155);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox3.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox3.TabIndex = 89;
            this.uiGroupBox3.Text = "通知图片";
            this.uiGroupBox3.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbNoticePicThird
            // 
            this.lbNoticePicThird.AutoSize = true;
            this.lbNoticePicThird.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoticePicThird.ForeColor = System.Drawing.Color.Gray;
            this.lbNoticePicThird.Location = new System.Drawing.Point(47, 97);
            this.lbNoticePicThird.Name = "lbNoticePicThird";
            this.lbNoticePicThird.Size = new System.Drawing.Size(65, 20);
            this.lbNoticePicThird.TabIndex = 92;
            this.lbNoticePicThird.Text = "添加图片";
            // 
            // pbNoticePicThird
            // 
            this.pbNoticePicThird.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoticePicThird.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbNoticePicThird.Location = new System.Drawing.Point(1, 32);
            this.pbNoticePicThird.Name = "pbNoticePicThird";
            this.pbNoticePicThird.Size = new System.Drawing.Size(151, 161);
            this.pbNoticePicThird.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoticePicThird.TabIndex = 0;
            this.pbNoticePicThird.TabStop = false;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.lbNoticePicSecond);
            this.uiGroupBox2.Controls.Add(this.pbNoticePicSecond);
            this.uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox2.Location = new System.Drawing.Point(181, 155);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox2.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox2.TabIndex = 88;
            this.uiGroupBox2.Text = "通知图片";
            this.uiGroupBox2.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbNoticePicSecond
            // 
            this.lbNoticePicSecond.AutoSize = true;
            this.lbNoticePicSecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoticePicSecond.ForeColor = System.Drawing.Color.Gray;
            this.lbNoticePicSecond.Location = new System.Drawing.Point(50, 97);
            this.lbNoticePicSecond.Name = "lbNoticePicSecond";
            this.lbNoticePicSecond.Size = new System.Drawing.Size(65, 20);
            this.lbNoticePicSecond.TabIndex = 92;
            this.lbNoticePicSecond.Text = "添加图片";
            // 
            // pbNoticePicSecond
            // 
            this.pbNoticePicSecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoticePicSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbNoticePicSecond.Location = new System.Drawing.Point(1, 32);
            this.pbNoticePicSecond.Name = "pbNoticePicSecond";
            this.pbNoticePicSecond.Size = new System.Drawing.Size(151, 161);
            this.pbNoticePicSecond.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoticePicSecond.TabIndex = 0;
            this.pbNoticePicSecond.TabStop = false;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.lbNoticePicFirst);
            this.uiGroupBox1.Controls.Add(this.pbNoticePicFirst);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(22, 155);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 87;
            this.uiGroupBox1.Text = "通知图片";
            this.uiGroupBox1.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbNoticePicFirst
            // 
            this.lbNoticePicFirst.AutoSize = true;
            this.lbNoticePicFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoticePicFirst.ForeColor = System.Drawing.Color.Gray;
            this.lbNoticePicFirst.Location = new System.Drawing.Point(42, 97);
            this.lbNoticePicFirst.Name = "lbNoticePicFirst";
            this.lbNoticePicFirst.Size = new System.Drawing.Size(65, 20);
            this.lbNoticePicFirst.TabIndex = 92;
            this.lbNoticePicFirst.Text = "添加图片";
            // 
            // pbNoticePicFirst
            // 
            this.pbNoticePicFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoticePicFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbNoticePicFirst.Location = new System.Drawing.Point(1, 32);
            this.pbNoticePicFirst.Name = "pbNoticePicFirst";
            this.pbNoticePicFirst.Size = new System.Drawing.Size(151, 161);
            this.pbNoticePicFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoticePicFirst.TabIndex = 0;
            this.pbNoticePicFirst.TabStop = false;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.lbNoticePicFifth);
            this.uiGroupBox5.Controls.Add(this.pbNoticePicFifth);
            this.uiGroupBox5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox5.Location = new System.Drawing.Point(661, 155);
            this.uiGroupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox5.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox5.TabIndex = 91;
            this.uiGroupBox5.Text = "通知图片";
            this.uiGroupBox5.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbNoticePicFifth
            // 
            this.lbNoticePicFifth.AutoSize = true;
            this.lbNoticePicFifth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNoticePicFifth.ForeColor = System.Drawing.Color.Gray;
            this.lbNoticePicFifth.Location = new System.Drawing.Point(48, 97);
            this.lbNoticePicFifth.Name = "lbNoticePicFifth";
            this.lbNoticePicFifth.Size = new System.Drawing.Size(65, 20);
            this.lbNoticePicFifth.TabIndex = 92;
            this.lbNoticePicFifth.Text = "添加图片";
            // 
            // pbNoticePicFifth
            // 
            this.pbNoticePicFifth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoticePicFifth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbNoticePicFifth.Location = new System.Drawing.Point(1, 32);
            this.pbNoticePicFifth.Name = "pbNoticePicFifth";
            this.pbNoticePicFifth.Size = new System.Drawing.Size(151, 161);
            this.pbNoticePicFifth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoticePicFifth.TabIndex = 0;
            this.pbNoticePicFifth.TabStop = false;
            // 
            // cbNoticeUserID
            // 
            this.cbNoticeUserID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbNoticeUserID.FillColor = System.Drawing.Color.White;
            this.cbNoticeUserID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbNoticeUserID.Location = new System.Drawing.Point(529, 14);
            this.cbNoticeUserID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbNoticeUserID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbNoticeUserID.Name = "cbNoticeUserID";
            this.cbNoticeUserID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbNoticeUserID.ShowLines = true;
            this.cbNoticeUserID.Size = new System.Drawing.Size(245, 29);
            this.cbNoticeUserID.Style = Sunny.UI.UIStyle.Custom;
            this.cbNoticeUserID.TabIndex = 93;
            this.cbNoticeUserID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNoticeUserID
            // 
            this.lbNoticeUserID.AutoSize = true;
            this.lbNoticeUserID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbNoticeUserID.Location = new System.Drawing.Point(420, 16);
            this.lbNoticeUserID.Name = "lbNoticeUserID";
            this.lbNoticeUserID.Size = new System.Drawing.Size(74, 21);
            this.lbNoticeUserID.Style = Sunny.UI.UIStyle.Custom;
            this.lbNoticeUserID.TabIndex = 92;
            this.lbNoticeUserID.Text = "所属组织";
            this.lbNoticeUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmNoticeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(833, 450);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FrmNoticeEdit";
            this.Text = "FrmNoticeEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFourth)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicThird)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicSecond)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFirst)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFifth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIComboBox cbNoticeUsers;
        private Sunny.UI.UILabel lbNoticeUsers;
        private Sunny.UI.UITextBox txtNoticeContent;
        private Sunny.UI.UILabel lbNoticeContent;
        private Sunny.UI.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.Label lbNoticePicFourth;
        private System.Windows.Forms.PictureBox pbNoticePicFourth;
        private Sunny.UI.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label lbNoticePicThird;
        private System.Windows.Forms.PictureBox pbNoticePicThird;
        private Sunny.UI.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.Label lbNoticePicSecond;
        private System.Windows.Forms.PictureBox pbNoticePicSecond;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label lbNoticePicFirst;
        private System.Windows.Forms.PictureBox pbNoticePicFirst;
        private Sunny.UI.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label lbNoticePicFifth;
        private System.Windows.Forms.PictureBox pbNoticePicFifth;
        private Sunny.UI.UIComboTreeView cbNoticeUserID;
        private Sunny.UI.UILabel lbNoticeUserID;
    }
}
