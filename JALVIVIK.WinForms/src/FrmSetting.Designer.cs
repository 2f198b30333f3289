namespace JALVIVIK.WinForms
{
    partial class FrmSetting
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
            this.lbWcfPort = new System.Windows.Forms.Label();
            this.txtWcfPort = new Sunny.UI.UITextBox();
            this.txtApiPort = new Sunny.UI.UITextBox();
            this.lbApiPort = new System.Windows.Forms.Label();
            this.btnWcfTest = new Sunny.UI.UIButton();
            this.btnApiTest = new Sunny.UI.UIButton();
            this.txtServiceIP = new Sunny.UI.UITextBox();
            this.lbServiceIP = new System.Windows.Forms.Label();
            this.lbWcfType = new System.Windows.Forms.Label();
            this.cbWcfType = new Sunny.UI.UIComboBox();
            this.BtnDisplay = new Sunny.UI.UISymbolButton();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.uiButton2);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.uiButton1);
            this.pnlMain.Controls.Add(this.BtnDisplay);
            this.pnlMain.Controls.Add(this.cbWcfType);
            this.pnlMain.Controls.Add(this.lbWcfType);
            this.pnlMain.Controls.Add(this.txtServiceIP);
            this.pnlMain.Controls.Add(this.lbServiceIP);
            this.pnlMain.Controls.Add(this.btnApiTest);
            this.pnlMain.Controls.Add(this.btnWcfTest);
            this.pnlMain.Controls.Add(this.txtApiPort);
            this.pnlMain.Controls.Add(this.lbApiPort);
            this.pnlMain.Controls.Add(this.txtWcfPort);
            this.pnlMain.Controls.Add(this.lbWcfPort);
            this.pnlMain.Size = new System.Drawing.Size(480, 241);
            // 
            // lbWcfPort
            // 
            this.lbWcfPort.AutoSize = true;
            this.lbWcfPort.Location = new System.Drawing.Point(18, 98);
            this.lbWcfPort.Name = "lbWcfPort";
            this.lbWcfPort.Size = new System.Drawing.Size(138, 21);
            this.lbWcfPort.TabIndex = 0;
            this.lbWcfPort.Text = "与服务端连接端口";
            this.lbWcfPort.Visible = false;
            // 
            // txtWcfPort
            // 
            this.txtWcfPort.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWcfPort.FillColor = System.Drawing.Color.White;
            this.txtWcfPort.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWcfPort.Location = new System.Drawing.Point(162, 97);
            this.txtWcfPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtWcfPort.Maximum = 2147483647D;
            this.txtWcfPort.Minimum = -2147483648D;
            this.txtWcfPort.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtWcfPort.Name = "txtWcfPort";
            this.txtWcfPort.Padding = new System.Windows.Forms.Padding(5);
            this.txtWcfPort.Size = new System.Drawing.Size(221, 29);
            this.txtWcfPort.Style = Sunny.UI.UIStyle.Custom;
            this.txtWcfPort.TabIndex = 1;
            this.txtWcfPort.Visible = false;
            // 
            // txtApiPort
            // 
            this.txtApiPort.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtApiPort.FillColor = System.Drawing.Color.White;
            this.txtApiPort.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtApiPort.Location = new System.Drawing.Point(162, 136);
            this.txtApiPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtApiPort.Maximum = 2147483647D;
            this.txtApiPort.Minimum = -2147483648D;
            this.txtApiPort.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtApiPort.Name = "txtApiPort";
            this.txtApiPort.Padding = new System.Windows.Forms.Padding(5);
            this.txtApiPort.Size = new System.Drawing.Size(221, 29);
            this.txtApiPort.Style = Sunny.UI.UIStyle.Custom;
            this.txtApiPort.TabIndex = 3;
            this.txtApiPort.Visible = false;
            // 
            // lbApiPort
            // 
            this.lbApiPort.AutoSize = true;
            this.lbApiPort.Location = new System.Drawing.Point(17, 138);
            this.lbApiPort.Name = "lbApiPort";
            this.lbApiPort.Size = new System.Drawing.Size(138, 21);
            this.lbApiPort.TabIndex = 2;
            this.lbApiPort.Text = "设置机器参数端口";
            this.lbApiPort.Visible = false;
            // 
            // btnWcfTest
            // 
            this.btnWcfTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWcfTest.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnWcfTest.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnWcfTest.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnWcfTest.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnWcfTest.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWcfTest.Location = new System.Drawing.Point(390, 98);
            this.btnWcfTest.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnWcfTest.Name = "btnWcfTest";
            this.btnWcfTest.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnWcfTest.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnWcfTest.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnWcfTest.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnWcfTest.Size = new System.Drawing.Size(64, 26);
            this.btnWcfTest.Style = Sunny.UI.UIStyle.Green;
            this.btnWcfTest.StyleCustomMode = true;
            this.btnWcfTest.TabIndex = 144;
            this.btnWcfTest.Text = "测试连接";
            this.btnWcfTest.Visible = false;
            this.btnWcfTest.Click += new System.EventHandler(this.btnWcfTest_Click);
            // 
            // btnApiTest
            // 
            this.btnApiTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApiTest.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnApiTest.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnApiTest.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnApiTest.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnApiTest.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnApiTest.Location = new System.Drawing.Point(390, 138);
            this.btnApiTest.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnApiTest.Name = "btnApiTest";
            this.btnApiTest.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnApiTest.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnApiTest.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnApiTest.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnApiTest.Size = new System.Drawing.Size(64, 26);
            this.btnApiTest.Style = Sunny.UI.UIStyle.Green;
            this.btnApiTest.StyleCustomMode = true;
            this.btnApiTest.TabIndex = 145;
            this.btnApiTest.Text = "测试连接";
            this.btnApiTest.Visible = false;
            this.btnApiTest.Click += new System.EventHandler(this.btnApiTest_Click);
            // 
            // txtServiceIP
            // 
            this.txtServiceIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtServiceIP.FillColor = System.Drawing.Color.White;
            this.txtServiceIP.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtServiceIP.Location = new System.Drawing.Point(162, 20);
            this.txtServiceIP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtServiceIP.Maximum = 2147483647D;
            this.txtServiceIP.Minimum = -2147483648D;
            this.txtServiceIP.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtServiceIP.Name = "txtServiceIP";
            this.txtServiceIP.Padding = new System.Windows.Forms.Padding(5);
            this.txtServiceIP.Size = new System.Drawing.Size(221, 29);
            this.txtServiceIP.Style = Sunny.UI.UIStyle.Custom;
            this.txtServiceIP.TabIndex = 147;
            // 
            // lbServiceIP
            // 
            this.lbServiceIP.AutoSize = true;
            this.lbServiceIP.Location = new System.Drawing.Point(51, 22);
            this.lbServiceIP.Name = "lbServiceIP";
            this.lbServiceIP.Size = new System.Drawing.Size(105, 21);
            this.lbServiceIP.TabIndex = 146;
            this.lbServiceIP.Text = "服务端IP地址";
            // 
            // lbWcfType
            // 
            this.lbWcfType.AutoSize = true;
            this.lbWcfType.Location = new System.Drawing.Point(18, 61);
            this.lbWcfType.Name = "lbWcfType";
            this.lbWcfType.Size = new System.Drawing.Size(138, 21);
            this.lbWcfType.TabIndex = 148;
            this.lbWcfType.Text = "与服务端连接类型";
            // 
            // cbWcfType
            // 
            this.cbWcfType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbWcfType.FillColor = System.Drawing.Color.White;
            this.cbWcfType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbWcfType.Location = new System.Drawing.Point(163, 59);
            this.cbWcfType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbWcfType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbWcfType.Name = "cbWcfType";
            this.cbWcfType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbWcfType.Size = new System.Drawing.Size(220, 29);
            this.cbWcfType.Style = Sunny.UI.UIStyle.Custom;
            this.cbWcfType.TabIndex = 149;
            this.cbWcfType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnDisplay
            // 
            this.BtnDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDisplay.FillColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillDisableColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillHoverColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillPressColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.FillSelectedColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnDisplay.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.BtnDisplay.ForeHoverColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.BtnDisplay.ForePressColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.BtnDisplay.ForeSelectedColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.BtnDisplay.Location = new System.Drawing.Point(430, 64);
            this.BtnDisplay.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDisplay.Name = "BtnDisplay";
            this.BtnDisplay.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.BtnDisplay.RectColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectDisableColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectHoverColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectPressColor = System.Drawing.Color.Transparent;
            this.BtnDisplay.RectSelectedColor = System.Drawing.Color.Empty;
            this.BtnDisplay.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.BtnDisplay.Size = new System.Drawing.Size(24, 28);
            this.BtnDisplay.Style = Sunny.UI.UIStyle.Custom;
            this.BtnDisplay.StyleCustomMode = true;
            this.BtnDisplay.Symbol = 61699;
            this.BtnDisplay.TabIndex = 150;
            this.BtnDisplay.Click += new System.EventHandler(this.BtnDisplay_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.uiButton1.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.uiButton1.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.uiButton1.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.uiButton1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Location = new System.Drawing.Point(37, 179);
            this.uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.uiButton1.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.uiButton1.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.uiButton1.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.uiButton1.Size = new System.Drawing.Size(64, 26);
            this.uiButton1.Style = Sunny.UI.UIStyle.Green;
            this.uiButton1.StyleCustomMode = true;
            this.uiButton1.TabIndex = 151;
            this.uiButton1.Text = "测试";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(107, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 21);
            this.label1.TabIndex = 152;
            this.label1.Text = "test";
            // 
            // uiButton2
            // 
            this.uiButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton2.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.uiButton2.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.uiButton2.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.uiButton2.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.uiButton2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.Location = new System.Drawing.Point(37, 211);
            this.uiButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.uiButton2.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.uiButton2.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.uiButton2.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.uiButton2.Size = new System.Drawing.Size(64, 26);
            this.uiButton2.Style = Sunny.UI.UIStyle.Green;
            this.uiButton2.StyleCustomMode = true;
            this.uiButton2.TabIndex = 153;
            this.uiButton2.Text = "停止";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // FrmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Name = "FrmSetting";
            this.RectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmSetting";
            this.TitleColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbWcfPort;
        private Sunny.UI.UITextBox txtWcfPort;
        private Sunny.UI.UITextBox txtApiPort;
        private System.Windows.Forms.Label lbApiPort;
        private Sunny.UI.UIButton btnApiTest;
        private Sunny.UI.UIButton btnWcfTest;
        private Sunny.UI.UITextBox txtServiceIP;
        private System.Windows.Forms.Label lbServiceIP;
        private System.Windows.Forms.Label lbWcfType;
        private Sunny.UI.UIComboBox cbWcfType;
        private Sunny.UI.UISymbolButton BtnDisplay;
        private Sunny.UI.UIButton uiButton1;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UIButton uiButton2;
    }
}
