namespace JALVIVIK.WinForms
{
    partial class FrmCanteenMenuEdit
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
            this.uiGroupBox5 = new Sunny.UI.UIGroupBox();
            this.lbNoticePicFifth = new System.Windows.Forms.Label();
            this.pbNoticePicFifth = new System.Windows.Forms.PictureBox();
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
            this.txtCanteenMenuContent = new Sunny.UI.UITextBox();
            this.lbCanteenMenuContent = new Sunny.UI.UILabel();
            this.lbCanteenMenuDate = new System.Windows.Forms.Label();
            this.dateCanteenMenuDate = new Sunny.UI.UIDatePicker();
            this.cbCanteenMenuUserID = new Sunny.UI.UIComboTreeView();
            this.lbCanteenMenuUserID = new Sunny.UI.UILabel();
            this.cbCanteenMenuUsers = new Sunny.UI.UIComboBox();
            this.lbCanteenMenuUsers = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFifth)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFourth)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicThird)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicSecond)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFirst)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbCanteenMenuDate);
            this.pnlMain.Controls.Add(this.dateCanteenMenuDate);
            this.pnlMain.Controls.Add(this.cbCanteenMenuUserID);
            this.pnlMain.Controls.Add(this.lbCanteenMenuUserID);
            this.pnlMain.Controls.Add(this.cbCanteenMenuUsers);
            this.pnlMain.Controls.Add(this.lbCanteenMenuUsers);
            this.pnlMain.Controls.Add(this.uiGroupBox5);
            this.pnlMain.Controls.Add(this.uiGroupBox4);
            this.pnlMain.Controls.Add(this.uiGroupBox3);
            this.pnlMain.Controls.Add(this.uiGroupBox2);
            this.pnlMain.Controls.Add(this.uiGroupBox1);
            this.pnlMain.Controls.Add(this.txtCanteenMenuContent);
            this.pnlMain.Controls.Add(this.lbCanteenMenuContent);
            this.pnlMain.Size = new System.Drawing.Size(833, 371);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.lbNoticePicFifth);
            this.uiGroupBox5.Controls.Add(this.pbNoticePicFifth);
            this.uiGroupBox5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox5.Location = new System.Drawing.Point(660, 159);
            this.uiGroupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox5.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox5.TabIndex = 102;
            this.uiGroupBox5.Text = "菜谱图片";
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
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.lbNoticePicFourth);
            this.uiGroupBox4.Controls.Add(this.pbNoticePicFourth);
            this.uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox4.Location = new System.Drawing.Point(501, 159);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox4.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox4.TabIndex = 101;
            this.uiGroupBox4.Text = "菜谱图片";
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
            this.uiGroupBox3.Location = new System.Drawing.Point(340, 159);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox3.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox3.TabIndex = 100;
            this.uiGroupBox3.Text = "菜谱图片";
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
            this.uiGroupBox2.Location = new System.Drawing.Point(180, 159);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox2.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox2.TabIndex = 99;
            this.uiGroupBox2.Text = "菜谱图片";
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
            this.uiGroupBox1.Location = new System.Drawing.Point(21, 159);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
            this.uiGroupBox1.Size = new System.Drawing.Size(153, 194);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 98;
            this.uiGroupBox1.Text = "菜谱图片";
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
            // txtCanteenMenuContent
            // 
            this.txtCanteenMenuContent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCanteenMenuContent.FillColor = System.Drawing.Color.White;
            this.txtCanteenMenuContent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCanteenMenuContent.Location = new System.Drawing.Point(122, 57);
            this.txtCanteenMenuContent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCanteenMenuContent.Maximum = 2147483647D;
            this.txtCanteenMenuContent.Minimum = -2147483648D;
            this.txtCanteenMenuContent.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCanteenMenuContent.Multiline = true;
            this.txtCanteenMenuContent.Name = "txtCanteenMenuContent";
            this.txtCanteenMenuContent.Padding = new System.Windows.Forms.Padding(5);
            this.txtCanteenMenuContent.Size = new System.Drawing.Size(680, 92);
            this.txtCanteenMenuContent.Style = Sunny.UI.UIStyle.Custom;
            this.txtCanteenMenuContent.TabIndex = 97;
            this.txtCanteenMenuContent.Watermark = "请输入";
            // 
            // lbCanteenMenuContent
            // 
            this.lbCanteenMenuContent.AutoSize = true;
            this.lbCanteenMenuContent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbCanteenMenuContent.Location = new System.Drawing.Point(29, 57);
            this.lbCanteenMenuContent.Name = "lbCanteenMenuContent";
            this.lbCanteenMenuContent.Size = new System.Drawing.Size(74, 21);
            this.lbCanteenMenuContent.Style = Sunny.UI.UIStyle.Custom;
            this.lbCanteenMenuContent.TabIndex = 96;
            this.lbCanteenMenuContent.Text = "菜谱内容";
            this.lbCanteenMenuContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCanteenMenuDate
            // 
            this.lbCanteenMenuDate.AutoSize = true;
            this.lbCanteenMenuDate.Location = new System.Drawing.Point(565, 21);
            this.lbCanteenMenuDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCanteenMenuDate.Name = "lbCanteenMenuDate";
            this.lbCanteenMenuDate.Size = new System.Drawing.Size(74, 21);
            this.lbCanteenMenuDate.TabIndex = 118;
            this.lbCanteenMenuDate.Text = "发布日期";
            // 
            // dateCanteenMenuDate
            // 
            this.dateCanteenMenuDate.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.dateCanteenMenuDate.FillColor = System.Drawing.Color.White;
            this.dateCanteenMenuDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateCanteenMenuDate.Location = new System.Drawing.Point(658, 18);
            this.dateCanteenMenuDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateCanteenMenuDate.MaxLength = 10;
            this.dateCanteenMenuDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateCanteenMenuDate.Name = "dateCanteenMenuDate";
            this.dateCanteenMenuDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateCanteenMenuDate.Size = new System.Drawing.Size(144, 29);
            this.dateCanteenMenuDate.Style = Sunny.UI.UIStyle.Custom;
            this.dateCanteenMenuDate.SymbolDropDown = 61555;
            this.dateCanteenMenuDate.SymbolNormal = 61555;
            this.dateCanteenMenuDate.TabIndex = 117;
            this.dateCanteenMenuDate.Text = "2022-02-17";
            this.dateCanteenMenuDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateCanteenMenuDate.Value = new System.DateTime(2022, 2, 17, 14, 53, 41, 0);
            // 
            // cbCanteenMenuUserID
            // 
            this.cbCanteenMenuUserID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCanteenMenuUserID.FillColor = System.Drawing.Color.White;
            this.cbCanteenMenuUserID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbCanteenMenuUserID.Location = new System.Drawing.Point(386, 18);
            this.cbCanteenMenuUserID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCanteenMenuUserID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCanteenMenuUserID.Name = "cbCanteenMenuUserID";
            this.cbCanteenMenuUserID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCanteenMenuUserID.ShowLines = true;
            this.cbCanteenMenuUserID.Size = new System.Drawing.Size(144, 29);
            this.cbCanteenMenuUserID.Style = Sunny.UI.UIStyle.Custom;
            this.cbCanteenMenuUserID.TabIndex = 116;
            this.cbCanteenMenuUserID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCanteenMenuUserID
            // 
            this.lbCanteenMenuUserID.AutoSize = true;
            this.lbCanteenMenuUserID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbCanteenMenuUserID.Location = new System.Drawing.Point(293, 21);
            this.lbCanteenMenuUserID.Name = "lbCanteenMenuUserID";
            this.lbCanteenMenuUserID.Size = new System.Drawing.Size(74, 21);
            this.lbCanteenMenuUserID.Style = Sunny.UI.UIStyle.Custom;
            this.lbCanteenMenuUserID.TabIndex = 115;
            this.lbCanteenMenuUserID.Text = "所属组织";
            this.lbCanteenMenuUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbCanteenMenuUsers
            // 
            this.cbCanteenMenuUsers.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbCanteenMenuUsers.FillColor = System.Drawing.Color.White;
            this.cbCanteenMenuUsers.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbCanteenMenuUsers.Location = new System.Drawing.Point(122, 18);
            this.cbCanteenMenuUsers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbCanteenMenuUsers.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbCanteenMenuUsers.Name = "cbCanteenMenuUsers";
            this.cbCanteenMenuUsers.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbCanteenMenuUsers.Size = new System.Drawing.Size(144, 29);
            this.cbCanteenMenuUsers.Style = Sunny.UI.UIStyle.Custom;
            this.cbCanteenMenuUsers.TabIndex = 114;
            this.cbCanteenMenuUsers.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCanteenMenuUsers.Watermark = "请选择";
            // 
            // lbCanteenMenuUsers
            // 
            this.lbCanteenMenuUsers.AutoSize = true;
            this.lbCanteenMenuUsers.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbCanteenMenuUsers.Location = new System.Drawing.Point(29, 21);
            this.lbCanteenMenuUsers.Name = "lbCanteenMenuUsers";
            this.lbCanteenMenuUsers.Size = new System.Drawing.Size(74, 21);
            this.lbCanteenMenuUsers.Style = Sunny.UI.UIStyle.Custom;
            this.lbCanteenMenuUsers.TabIndex = 113;
            this.lbCanteenMenuUsers.Text = "发布对象";
            this.lbCanteenMenuUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCanteenMenuEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(833, 450);
            this.Name = "FrmCanteenMenuEdit";
            this.Text = "FrmCanteenMenuEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoticePicFifth)).EndInit();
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
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label lbNoticePicFifth;
        private System.Windows.Forms.PictureBox pbNoticePicFifth;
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
        private Sunny.UI.UITextBox txtCanteenMenuContent;
        private Sunny.UI.UILabel lbCanteenMenuContent;
        private System.Windows.Forms.Label lbCanteenMenuDate;
        private Sunny.UI.UIDatePicker dateCanteenMenuDate;
        private Sunny.UI.UIComboTreeView cbCanteenMenuUserID;
        private Sunny.UI.UILabel lbCanteenMenuUserID;
        private Sunny.UI.UIComboBox cbCanteenMenuUsers;
        private Sunny.UI.UILabel lbCanteenMenuUsers;
    }
}
