namespace JALVIVIK.WinForms
{
    partial class FrmParameters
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
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSave = new Sunny.UI.UIButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.uiTabControl1 = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.sys_69 = new Sunny.UI.UITextBox();
            this.lb69 = new System.Windows.Forms.Label();
            this.sys_68 = new Sunny.UI.UITextBox();
            this.lb68 = new System.Windows.Forms.Label();
            this.sys_64 = new Sunny.UI.UITextBox();
            this.lb64 = new System.Windows.Forms.Label();
            this.sys_63 = new Sunny.UI.UITextBox();
            this.lb63 = new System.Windows.Forms.Label();
            this.sys_62 = new Sunny.UI.UITextBox();
            this.lb62 = new System.Windows.Forms.Label();
            this.sys_61 = new Sunny.UI.UITextBox();
            this.lb61 = new System.Windows.Forms.Label();
            this.sys_60 = new Sunny.UI.UIComboBox();
            this.lb60 = new System.Windows.Forms.Label();
            this.sys_55 = new Sunny.UI.UIComboBox();
            this.lb55 = new System.Windows.Forms.Label();
            this.lbLogLevel = new System.Windows.Forms.Label();
            this.cbLogLevel = new Sunny.UI.UIComboBox();
            this.btnSearchCOM = new Sunny.UI.UIButton();
            this.lb54 = new System.Windows.Forms.Label();
            this.sys_54 = new Sunny.UI.UIComboBox();
            this.btnReadSecret = new Sunny.UI.UIButton();
            this.sys_19 = new Sunny.UI.UITextBox();
            this.lb19 = new System.Windows.Forms.Label();
            this.lb17 = new System.Windows.Forms.Label();
            this.sys_17 = new Sunny.UI.UIComboBox();
            this.lb16 = new System.Windows.Forms.Label();
            this.sys_16 = new Sunny.UI.UIComboBox();
            this.lb11 = new System.Windows.Forms.Label();
            this.sys_11 = new Sunny.UI.UIComboBox();
            this.sys_53 = new Sunny.UI.UITextBox();
            this.lb53 = new System.Windows.Forms.Label();
            this.sys_52 = new Sunny.UI.UITextBox();
            this.lb52 = new System.Windows.Forms.Label();
            this.lb51 = new System.Windows.Forms.Label();
            this.sys_51 = new Sunny.UI.UIComboBox();
            this.sys_48 = new Sunny.UI.UITextBox();
            this.lb48 = new System.Windows.Forms.Label();
            this.lb46 = new System.Windows.Forms.Label();
            this.sys_46 = new Sunny.UI.UIComboBox();
            this.lb41 = new System.Windows.Forms.Label();
            this.sys_41 = new Sunny.UI.UIComboBox();
            this.sys_6 = new Sunny.UI.UITextBox();
            this.lb6 = new System.Windows.Forms.Label();
            this.sys_5 = new Sunny.UI.UITextBox();
            this.lb5 = new System.Windows.Forms.Label();
            this.sys_4 = new Sunny.UI.UITextBox();
            this.lb4 = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.sys_3 = new Sunny.UI.UIComboBox();
            this.lb2 = new System.Windows.Forms.Label();
            this.sys_2 = new Sunny.UI.UIComboBox();
            this.lb1 = new System.Windows.Forms.Label();
            this.sys_1 = new Sunny.UI.UIComboBox();
            this.lb0 = new System.Windows.Forms.Label();
            this.sys_0 = new Sunny.UI.UIComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.sys_29 = new Sunny.UI.UITextBox();
            this.lb29 = new System.Windows.Forms.Label();
            this.btnUpload = new Sunny.UI.UIButton();
            this.lb23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.sys_23 = new Sunny.UI.UITextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lb24 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.sys_24 = new Sunny.UI.UITextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lb25 = new System.Windows.Forms.Label();
            this.sys_27 = new Sunny.UI.UITextBox();
            this.sys_25 = new Sunny.UI.UITextBox();
            this.lb28 = new System.Windows.Forms.Label();
            this.lb26 = new System.Windows.Forms.Label();
            this.sys_28 = new Sunny.UI.UITextBox();
            this.sys_26 = new Sunny.UI.UITextBox();
            this.lb27 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.lb31 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.sys_31 = new Sunny.UI.UITextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lb32 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.sys_32 = new Sunny.UI.UITextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lb33 = new System.Windows.Forms.Label();
            this.sys_36 = new Sunny.UI.UITextBox();
            this.sys_33 = new Sunny.UI.UITextBox();
            this.lb36 = new System.Windows.Forms.Label();
            this.lb34 = new System.Windows.Forms.Label();
            this.sys_35 = new Sunny.UI.UITextBox();
            this.sys_34 = new Sunny.UI.UITextBox();
            this.lb35 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.sys_47 = new Sunny.UI.UITextBox();
            this.lb47 = new System.Windows.Forms.Label();
            this.sys_45 = new Sunny.UI.UITextBox();
            this.lb45 = new System.Windows.Forms.Label();
            this.lb38 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.sys_38 = new Sunny.UI.UITextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lb39 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.sys_39 = new Sunny.UI.UITextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.lb40 = new System.Windows.Forms.Label();
            this.sys_40 = new Sunny.UI.UITextBox();
            this.lb44 = new System.Windows.Forms.Label();
            this.sys_44 = new Sunny.UI.UITextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnMakeGLC = new Sunny.UI.UIButton();
            this.sys_67 = new Sunny.UI.UIDatePicker();
            this.lb67 = new System.Windows.Forms.Label();
            this.sys_66 = new Sunny.UI.UITextBox();
            this.lb66 = new System.Windows.Forms.Label();
            this.sys_65 = new Sunny.UI.UITextBox();
            this.lb65 = new System.Windows.Forms.Label();
            this.cbGLCType = new Sunny.UI.UIComboBox();
            this.lbGLCType = new System.Windows.Forms.Label();
            this.sys_59 = new Sunny.UI.UITextBox();
            this.lb59 = new System.Windows.Forms.Label();
            this.sys_58 = new Sunny.UI.UITextBox();
            this.lb58 = new System.Windows.Forms.Label();
            this.sys_57 = new Sunny.UI.UITextBox();
            this.lb57 = new System.Windows.Forms.Label();
            this.sys_56 = new Sunny.UI.UIComboBox();
            this.lb56 = new System.Windows.Forms.Label();
            this.sys_70 = new Sunny.UI.UITextBox();
            this.lb70 = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.uiTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 450);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(15, 4, 15, 10);
            this.pnlBottom.Size = new System.Drawing.Size(824, 50);
            this.pnlBottom.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.FillColor = System.Drawing.Color.FromArgb(3, 150, 136);
            this.btnSave.FillHoverColor = System.Drawing.Color.FromArgb(3, 177, 166);
            this.btnSave.FillPressColor = System.Drawing.Color.FromArgb(3, 160, 146);
            this.btnSave.FillSelectedColor = System.Drawing.Color.FromArgb(3, 160, 146);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(15, 4);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.RectColor = System.Drawing.Color.FromArgb(3, 150, 136);
            this.btnSave.RectHoverColor = System.Drawing.Color.FromArgb(3, 177, 166);
            this.btnSave.RectPressColor = System.Drawing.Color.FromArgb(3, 160, 146);
            this.btnSave.RectSelectedColor = System.Drawing.Color.FromArgb(3, 160, 146);
            this.btnSave.Size = new System.Drawing.Size(794, 36);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.StyleCustomMode = true;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.uiTabControl1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(824, 450);
            this.pnlMain.TabIndex = 1;
            // 
            // uiTabControl1
            // 
            this.uiTabControl1.Controls.Add(this.tabPage1);
            this.uiTabControl1.Controls.Add(this.tabPage2);
            this.uiTabControl1.Controls.Add(this.tabPage3);
            this.uiTabControl1.Controls.Add(this.tabPage4);
            this.uiTabControl1.Controls.Add(this.tabPage5);
            this.uiTabControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTabControl1.ItemSize = new System.Drawing.Size(100, 40);
            this.uiTabControl1.Location = new System.Drawing.Point(0, 0);
            this.uiTabControl1.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.uiTabControl1.Name = "uiTabControl1";
            this.uiTabControl1.SelectedIndex = 0;
            this.uiTabControl1.Size = new System.Drawing.Size(824, 450);
            this.uiTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControl1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTabControl1.StyleCustomMode = true;
            this.uiTabControl1.TabBackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiTabControl1.TabIndex = 0;
            this.uiTabControl1.TabSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiTabControl1.TabSelectedForeColor = System.Drawing.Color.FromArgb(3, 150, 136);
            this.uiTabControl1.TabSelectedHighColor = System.Drawing.Color.FromArgb(8, 195, 186);
            this.uiTabControl1.TabUnSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiTabControl1.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.tabPage1.Controls.Add(this.sys_69);
            this.tabPage1.Controls.Add(this.lb69);
            this.tabPage1.Controls.Add(this.sys_68);
            this.tabPage1.Controls.Add(this.lb68);
            this.tabPage1.Controls.Add(this.sys_64);
            this.tabPage1.Controls.Add(this.lb64);
            this.tabPage1.Controls.Add(this.sys_63);
            this.tabPage1.Controls.Add(this.lb63);
            this.tabPage1.Controls.Add(this.sys_62);
            this.tabPage1.Controls.Add(this.lb62);
            this.tabPage1.Controls.Add(this.sys_61);
            this.tabPage1.Controls.Add(this.lb61);
            this.tabPage1.Controls.Add(this.sys_60);
            this.tabPage1.Controls.Add(this.lb60);
            this.tabPage1.Controls.Add(this.sys_55);
            this.tabPage1.Controls.Add(this.lb55);
            this.tabPage1.Controls.Add(this.lbLogLevel);
            this.tabPage1.Controls.Add(this.cbLogLevel);
            this.tabPage1.Controls.Add(this.btnSearchCOM);
            this.tabPage1.Controls.Add(this.lb54);
            this.tabPage1.Controls.Add(this.sys_54);
            this.tabPage1.Controls.Add(this.btnReadSecret);
            this.tabPage1.Controls.Add(this.sys_19);
            this.tabPage1.Controls.Add(this.lb19);
            this.tabPage1.Controls.Add(this.lb17);
            this.tabPage1.Controls.Add(this.sys_17);
            this.tabPage1.Controls.Add(this.lb16);
            this.tabPage1.Controls.Add(this.sys_16);
            this.tabPage1.Controls.Add(this.lb11);
            this.tabPage1.Controls.Add(this.sys_11);
            this.tabPage1.Controls.Add(this.sys_53);
            this.tabPage1.Controls.Add(this.lb53);
            this.tabPage1.Controls.Add(this.sys_52);
            this.tabPage1.Controls.Add(this.lb52);
            this.tabPage1.Controls.Add(this.lb51);
            this.tabPage1.Controls.Add(this.sys_51);
            this.tabPage1.Controls.Add(this.sys_48);
            this.tabPage1.Controls.Add(this.lb48);
            this.tabPage1.Controls.Add(this.lb46);
            this.tabPage1.Controls.Add(this.sys_46);
            this.tabPage1.Controls.Add(this.lb41);
            this.tabPage1.Controls.Add(this.sys_41);
            this.tabPage1.Controls.Add(this.sys_6);
            this.tabPage1.Controls.Add(this.lb6);
            this.tabPage1.Controls.Add(this.sys_5);
            this.tabPage1.Controls.Add(this.lb5);
            this.tabPage1.Controls.Add(this.sys_4);
            this.tabPage1.Controls.Add(this.lb4);
            this.tabPage1.Controls.Add(this.lb3);
            this.tabPage1.Controls.Add(this.sys_3);
            this.tabPage1.Controls.Add(this.lb2);
            this.tabPage1.Controls.Add(this.sys_2);
            this.tabPage1.Controls.Add(this.lb1);
            this.tabPage1.Controls.Add(this.sys_1);
            this.tabPage1.Controls.Add(this.lb0);
            this.tabPage1.Controls.Add(this.sys_0);
            this.tabPage1.Location = new System.Drawing.Point(0, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(824, 410);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "系统";
            // 
            // sys_69
            // 
            this.sys_69.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_69.FillColor = System.Drawing.Color.White;
            this.sys_69.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_69.HasMinimum = true;
            this.sys_69.Location = new System.Drawing.Point(663, 318);
            this.sys_69.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_69.Maximum = 2147483647D;
            this.sys_69.Minimum = 0D;
            this.sys_69.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_69.Name = "sys_69";
            this.sys_69.Padding = new System.Windows.Forms.Padding(5);
            this.sys_69.Size = new System.Drawing.Size(150, 29);
            this.sys_69.TabIndex = 132;
            // 
            // lb69
            // 
            this.lb69.AutoSize = true;
            this.lb69.Location = new System.Drawing.Point(551, 322);
            this.lb69.Name = "lb69";
            this.lb69.Size = new System.Drawing.Size(74, 21);
            this.lb69.TabIndex = 131;
            this.lb69.Text = "编号位数";
            // 
            // sys_68
            // 
            this.sys_68.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_68.FillColor = System.Drawing.Color.White;
            this.sys_68.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_68.HasMinimum = true;
            this.sys_68.Location = new System.Drawing.Point(393, 318);
            this.sys_68.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_68.Maximum = 2147483647D;
            this.sys_68.Minimum = 0D;
            this.sys_68.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_68.Name = "sys_68";
            this.sys_68.Padding = new System.Windows.Forms.Padding(5);
            this.sys_68.Size = new System.Drawing.Size(150, 29);
            this.sys_68.TabIndex = 130;
            // 
            // lb68
            // 
            this.lb68.AutoSize = true;
            this.lb68.Location = new System.Drawing.Point(281, 322);
            this.lb68.Name = "lb68";
            this.lb68.Size = new System.Drawing.Size(74, 21);
            this.lb68.TabIndex = 129;
            this.lb68.Text = "编号前缀";
            // 
            // sys_64
            // 
            this.sys_64.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_64.FillColor = System.Drawing.Color.White;
            this.sys_64.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_64.HasMinimum = true;
            this.sys_64.Location = new System.Drawing.Point(663, 279);
            this.sys_64.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_64.Maximum = 2147483647D;
            this.sys_64.Minimum = 0D;
            this.sys_64.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_64.Name = "sys_64";
            this.sys_64.Padding = new System.Windows.Forms.Padding(5);
            this.sys_64.Size = new System.Drawing.Size(150, 29);
            this.sys_64.TabIndex = 128;
            // 
            // lb64
            // 
            this.lb64.AutoSize = true;
            this.lb64.Location = new System.Drawing.Point(551, 283);
            this.lb64.Name = "lb64";
            this.lb64.Size = new System.Drawing.Size(74, 21);
            this.lb64.TabIndex = 127;
            this.lb64.Text = "单位地址";
            // 
            // sys_63
            // 
            this.sys_63.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_63.FillColor = System.Drawing.Color.White;
            this.sys_63.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_63.HasMinimum = true;
            this.sys_63.Location = new System.Drawing.Point(393, 279);
            this.sys_63.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_63.Maximum = 2147483647D;
            this.sys_63.Minimum = 0D;
            this.sys_63.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_63.Name = "sys_63";
            this.sys_63.Padding = new System.Windows.Forms.Padding(5);
            this.sys_63.Size = new System.Drawing.Size(150, 29);
            this.sys_63.TabIndex = 126;
            // 
            // lb63
            // 
            this.lb63.AutoSize = true;
            this.lb63.Location = new System.Drawing.Point(281, 283);
            this.lb63.Name = "lb63";
            this.lb63.Size = new System.Drawing.Size(74, 21);
            this.lb63.TabIndex = 125;
            this.lb63.Text = "单位电话";
            // 
            // sys_62
            // 
            this.sys_62.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_62.FillColor = System.Drawing.Color.White;
            this.sys_62.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_62.HasMinimum = true;
            this.sys_62.Location = new System.Drawing.Point(124, 318);
            this.sys_62.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_62.Maximum = 2147483647D;
            this.sys_62.Minimum = 0D;
            this.sys_62.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_62.Name = "sys_62";
            this.sys_62.Padding = new System.Windows.Forms.Padding(5);
            this.sys_62.Size = new System.Drawing.Size(150, 29);
            this.sys_62.TabIndex = 124;
            this.sys_62.Text = "0";
            this.sys_62.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // 
            // lb62
            // 
            this.lb62.Location = new System.Drawing.Point(12, 311);
            this.lb62.Name = "lb62";
            this.lb62.Size = new System.Drawing.Size(106, 47);
            this.lb62.TabIndex = 123;
            this.lb62.Text = "无消费注销账户(连续天数)";
            // 
            // sys_61
            // 
            this.sys_61.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_61.FillColor = System.Drawing.Color.White;
            this.sys_61.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_61.HasMinimum = true;
            this.sys_61.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sys_61.Location = new System.Drawing.Point(393, 240);
            this.sys_61.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_61.Maximum = 2147483647D;
            this.sys_61.Minimum = 0D;
            this.sys_61.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_61.Name = "sys_61";
            this.sys_61.Padding = new System.Windows.Forms.Padding(5);
            this.sys_61.Size = new System.Drawing.Size(150, 29);
            this.sys_61.TabIndex = 122;
            this.sys_61.Watermark = "用'|'分割,例:50|100";
            // 
            // lb61
            // 
            this.lb61.AutoSize = true;
            this.lb61.Location = new System.Drawing.Point(281, 244);
            this.lb61.Name = "lb61";
            this.lb61.Size = new System.Drawing.Size(90, 21);
            this.lb61.TabIndex = 121;
            this.lb61.Text = "充值金额值";
            // 
            // sys_60
            // 
            this.sys_60.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_60.FillColor = System.Drawing.Color.White;
            this.sys_60.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_60.Location = new System.Drawing.Point(663, 240);
            this.sys_60.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_60.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_60.Name = "sys_60";
            this.sys_60.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_60.Size = new System.Drawing.Size(150, 29);
            this.sys_60.TabIndex = 120;
            this.sys_60.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb60
            // 
            this.lb60.AutoSize = true;
            this.lb60.Location = new System.Drawing.Point(551, 244);
            this.lb60.Name = "lb60";
            this.lb60.Size = new System.Drawing.Size(106, 21);
            this.lb60.TabIndex = 119;
            this.lb60.Text = "是否启用水控";
            // 
            // sys_55
            // 
            this.sys_55.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_55.FillColor = System.Drawing.Color.White;
            this.sys_55.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_55.Location = new System.Drawing.Point(663, 124);
            this.sys_55.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_55.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_55.Name = "sys_55";
            this.sys_55.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_55.Size = new System.Drawing.Size(150, 29);
            this.sys_55.TabIndex = 110;
            this.sys_55.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb55
            // 
            this.lb55.AutoSize = true;
            this.lb55.Location = new System.Drawing.Point(551, 128);
            this.lb55.Name = "lb55";
            this.lb55.Size = new System.Drawing.Size(74, 21);
            this.lb55.TabIndex = 109;
            this.lb55.Text = "是否读卡";
            // 
            // lbLogLevel
            // 
            this.lbLogLevel.AutoSize = true;
            this.lbLogLevel.Location = new System.Drawing.Point(12, 244);
            this.lbLogLevel.Name = "lbLogLevel";
            this.lbLogLevel.Size = new System.Drawing.Size(74, 21);
            this.lbLogLevel.TabIndex = 107;
            this.lbLogLevel.Text = "日志等级";
            // 
            // cbLogLevel
            // 
            this.cbLogLevel.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbLogLevel.FillColor = System.Drawing.Color.White;
            this.cbLogLevel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbLogLevel.Location = new System.Drawing.Point(124, 240);
            this.cbLogLevel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbLogLevel.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbLogLevel.Name = "cbLogLevel";
            this.cbLogLevel.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbLogLevel.Size = new System.Drawing.Size(150, 29);
            this.cbLogLevel.TabIndex = 106;
            this.cbLogLevel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearchCOM
            // 
            this.btnSearchCOM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchCOM.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnSearchCOM.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnSearchCOM.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnSearchCOM.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnSearchCOM.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearchCOM.Location = new System.Drawing.Point(481, 84);
            this.btnSearchCOM.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSearchCOM.Name = "btnSearchCOM";
            this.btnSearchCOM.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnSearchCOM.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnSearchCOM.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnSearchCOM.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnSearchCOM.Size = new System.Drawing.Size(64, 29);
            this.btnSearchCOM.Style = Sunny.UI.UIStyle.Orange;
            this.btnSearchCOM.StyleCustomMode = true;
            this.btnSearchCOM.TabIndex = 105;
            this.btnSearchCOM.Text = "搜索串口";
            this.btnSearchCOM.Click += new System.EventHandler(this.btnSearchCOM_Click);
            // 
            // lb54
            // 
            this.lb54.AutoSize = true;
            this.lb54.Location = new System.Drawing.Point(551, 205);
            this.lb54.Name = "lb54";
            this.lb54.Size = new System.Drawing.Size(74, 21);
            this.lb54.TabIndex = 104;
            this.lb54.Text = "消费语音";
            // 
            // sys_54
            // 
            this.sys_54.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_54.FillColor = System.Drawing.Color.White;
            this.sys_54.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_54.Location = new System.Drawing.Point(663, 201);
            this.sys_54.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_54.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_54.Name = "sys_54";
            this.sys_54.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_54.Size = new System.Drawing.Size(150, 29);
            this.sys_54.TabIndex = 103;
            this.sys_54.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReadSecret
            // 
            this.btnReadSecret.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadSecret.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnReadSecret.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnReadSecret.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnReadSecret.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnReadSecret.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadSecret.Location = new System.Drawing.Point(481, 124);
            this.btnReadSecret.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadSecret.Name = "btnReadSecret";
            this.btnReadSecret.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnReadSecret.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnReadSecret.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnReadSecret.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnReadSecret.Size = new System.Drawing.Size(64, 29);
            this.btnReadSecret.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadSecret.StyleCustomMode = true;
            this.btnReadSecret.TabIndex = 102;
            this.btnReadSecret.Text = "读密码卡";
            this.btnReadSecret.Click += new System.EventHandler(this.btnReadSecret_Click);
            // 
            // sys_19
            // 
            this.sys_19.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_19.FillColor = System.Drawing.Color.White;
            this.sys_19.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_19.HasMinimum = true;
            this.sys_19.Location = new System.Drawing.Point(393, 124);
            this.sys_19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_19.Maximum = 2147483647D;
            this.sys_19.Minimum = 0D;
            this.sys_19.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_19.Name = "sys_19";
            this.sys_19.Padding = new System.Windows.Forms.Padding(5);
            this.sys_19.PasswordChar = '*';
            this.sys_19.ReadOnly = true;
            this.sys_19.Size = new System.Drawing.Size(81, 29);
            this.sys_19.TabIndex = 101;
            this.sys_19.Text = "FFFFFFFFFFFF";
            // 
            // lb19
            // 
            this.lb19.AutoSize = true;
            this.lb19.Location = new System.Drawing.Point(281, 128);
            this.lb19.Name = "lb19";
            this.lb19.Size = new System.Drawing.Size(74, 21);
            this.lb19.TabIndex = 100;
            this.lb19.Text = "扇区密钥";
            // 
            // lb17
            // 
            this.lb17.AutoSize = true;
            this.lb17.Location = new System.Drawing.Point(12, 127);
            this.lb17.Name = "lb17";
            this.lb17.Size = new System.Drawing.Size(74, 21);
            this.lb17.TabIndex = 99;
            this.lb17.Text = "使用扇区";
            // 
            // sys_17
            // 
            this.sys_17.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_17.FillColor = System.Drawing.Color.White;
            this.sys_17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_17.Location = new System.Drawing.Point(124, 123);
            this.sys_17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_17.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_17.Name = "sys_17";
            this.sys_17.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_17.Size = new System.Drawing.Size(150, 29);
            this.sys_17.TabIndex = 98;
            this.sys_17.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb16
            // 
            this.lb16.AutoSize = true;
            this.lb16.Location = new System.Drawing.Point(551, 88);
            this.lb16.Name = "lb16";
            this.lb16.Size = new System.Drawing.Size(74, 21);
            this.lb16.TabIndex = 97;
            this.lb16.Text = "是否写卡";
            // 
            // sys_16
            // 
            this.sys_16.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_16.FillColor = System.Drawing.Color.White;
            this.sys_16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_16.Location = new System.Drawing.Point(663, 84);
            this.sys_16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_16.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_16.Name = "sys_16";
            this.sys_16.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_16.Size = new System.Drawing.Size(150, 29);
            this.sys_16.TabIndex = 96;
            this.sys_16.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb11
            // 
            this.lb11.AutoSize = true;
            this.lb11.Location = new System.Drawing.Point(281, 88);
            this.lb11.Name = "lb11";
            this.lb11.Size = new System.Drawing.Size(58, 21);
            this.lb11.TabIndex = 95;
            this.lb11.Text = "串口号";
            // 
            // sys_11
            // 
            this.sys_11.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_11.FillColor = System.Drawing.Color.White;
            this.sys_11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_11.Location = new System.Drawing.Point(393, 84);
            this.sys_11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_11.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_11.Name = "sys_11";
            this.sys_11.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_11.Size = new System.Drawing.Size(81, 29);
            this.sys_11.TabIndex = 94;
            this.sys_11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sys_53
            // 
            this.sys_53.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_53.FillColor = System.Drawing.Color.White;
            this.sys_53.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_53.HasMinimum = true;
            this.sys_53.Location = new System.Drawing.Point(393, 201);
            this.sys_53.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_53.Maximum = 2147483647D;
            this.sys_53.Minimum = 0D;
            this.sys_53.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_53.Name = "sys_53";
            this.sys_53.Padding = new System.Windows.Forms.Padding(5);
            this.sys_53.PasswordChar = '*';
            this.sys_53.Size = new System.Drawing.Size(150, 29);
            this.sys_53.TabIndex = 93;
            this.sys_53.Watermark = "不支持逗号";
            // 
            // lb53
            // 
            this.lb53.AutoSize = true;
            this.lb53.Location = new System.Drawing.Point(281, 205);
            this.lb53.Name = "lb53";
            this.lb53.Size = new System.Drawing.Size(75, 21);
            this.lb53.TabIndex = 92;
            this.lb53.Text = "WiFi密码";
            // 
            // sys_52
            // 
            this.sys_52.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_52.FillColor = System.Drawing.Color.White;
            this.sys_52.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_52.HasMinimum = true;
            this.sys_52.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sys_52.Location = new System.Drawing.Point(124, 201);
            this.sys_52.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_52.Maximum = 2147483647D;
            this.sys_52.Minimum = 0D;
            this.sys_52.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_52.Name = "sys_52";
            this.sys_52.Padding = new System.Windows.Forms.Padding(5);
            this.sys_52.Size = new System.Drawing.Size(150, 29);
            this.sys_52.TabIndex = 91;
            this.sys_52.Watermark = "不支持中文,空格,特殊字符";
            // 
            // lb52
            // 
            this.lb52.AutoSize = true;
            this.lb52.Location = new System.Drawing.Point(12, 205);
            this.lb52.Name = "lb52";
            this.lb52.Size = new System.Drawing.Size(75, 21);
            this.lb52.TabIndex = 90;
            this.lb52.Text = "WiFi名称";
            // 
            // lb51
            // 
            this.lb51.AutoSize = true;
            this.lb51.Location = new System.Drawing.Point(551, 166);
            this.lb51.Name = "lb51";
            this.lb51.Size = new System.Drawing.Size(74, 21);
            this.lb51.TabIndex = 89;
            this.lb51.Text = "播报余额";
            // 
            // sys_51
            // 
            this.sys_51.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_51.FillColor = System.Drawing.Color.White;
            this.sys_51.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_51.Location = new System.Drawing.Point(663, 162);
            this.sys_51.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_51.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_51.Name = "sys_51";
            this.sys_51.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_51.Size = new System.Drawing.Size(150, 29);
            this.sys_51.TabIndex = 88;
            this.sys_51.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sys_48
            // 
            this.sys_48.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_48.FillColor = System.Drawing.Color.White;
            this.sys_48.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_48.HasMinimum = true;
            this.sys_48.Location = new System.Drawing.Point(124, 279);
            this.sys_48.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_48.Maximum = 2147483647D;
            this.sys_48.Minimum = 0D;
            this.sys_48.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_48.Name = "sys_48";
            this.sys_48.Padding = new System.Windows.Forms.Padding(5);
            this.sys_48.Size = new System.Drawing.Size(150, 29);
            this.sys_48.TabIndex = 87;
            // 
            // lb48
            // 
            this.lb48.AutoSize = true;
            this.lb48.Location = new System.Drawing.Point(12, 283);
            this.lb48.Name = "lb48";
            this.lb48.Size = new System.Drawing.Size(74, 21);
            this.lb48.TabIndex = 86;
            this.lb48.Text = "单位名称";
            // 
            // lb46
            // 
            this.lb46.AutoSize = true;
            this.lb46.Location = new System.Drawing.Point(12, 166);
            this.lb46.Name = "lb46";
            this.lb46.Size = new System.Drawing.Size(106, 21);
            this.lb46.TabIndex = 85;
            this.lb46.Text = "扫码支付渠道";
            // 
            // sys_46
            // 
            this.sys_46.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_46.FillColor = System.Drawing.Color.White;
            this.sys_46.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_46.Location = new System.Drawing.Point(124, 162);
            this.sys_46.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_46.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_46.Name = "sys_46";
            this.sys_46.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_46.Size = new System.Drawing.Size(150, 29);
            this.sys_46.TabIndex = 84;
            this.sys_46.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb41
            // 
            this.lb41.AutoSize = true;
            this.lb41.Location = new System.Drawing.Point(281, 166);
            this.lb41.Name = "lb41";
            this.lb41.Size = new System.Drawing.Size(74, 21);
            this.lb41.TabIndex = 83;
            this.lb41.Text = "充值赠送";
            // 
            // sys_41
            // 
            this.sys_41.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_41.FillColor = System.Drawing.Color.White;
            this.sys_41.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_41.Location = new System.Drawing.Point(393, 162);
            this.sys_41.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_41.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_41.Name = "sys_41";
            this.sys_41.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_41.Size = new System.Drawing.Size(150, 29);
            this.sys_41.TabIndex = 82;
            this.sys_41.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sys_6
            // 
            this.sys_6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_6.DoubleValue = 3000D;
            this.sys_6.FillColor = System.Drawing.Color.White;
            this.sys_6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_6.IntValue = 3000;
            this.sys_6.Location = new System.Drawing.Point(124, 84);
            this.sys_6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_6.Maximum = 2147483647D;
            this.sys_6.Minimum = 0D;
            this.sys_6.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_6.Name = "sys_6";
            this.sys_6.Padding = new System.Windows.Forms.Padding(5);
            this.sys_6.Size = new System.Drawing.Size(150, 29);
            this.sys_6.TabIndex = 81;
            this.sys_6.Text = "3000";
            this.sys_6.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // 
            // lb6
            // 
            this.lb6.AutoSize = true;
            this.lb6.Location = new System.Drawing.Point(12, 88);
            this.lb6.Name = "lb6";
            this.lb6.Size = new System.Drawing.Size(106, 21);
            this.lb6.TabIndex = 80;
            this.lb6.Text = "最大充值金额";
            // 
            // sys_5
            // 
            this.sys_5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_5.FillColor = System.Drawing.Color.White;
            this.sys_5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_5.HasMinimum = true;
            this.sys_5.Location = new System.Drawing.Point(663, 45);
            this.sys_5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_5.Maximum = 2147483647D;
            this.sys_5.Minimum = 0D;
            this.sys_5.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_5.Name = "sys_5";
            this.sys_5.Padding = new System.Windows.Forms.Padding(5);
            this.sys_5.Size = new System.Drawing.Size(150, 29);
            this.sys_5.TabIndex = 79;
            this.sys_5.Text = "0";
            this.sys_5.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // 
            // lb5
            // 
            this.lb5.AutoSize = true;
            this.lb5.Location = new System.Drawing.Point(551, 49);
            this.lb5.Name = "lb5";
            this.lb5.Size = new System.Drawing.Size(106, 21);
            this.lb5.TabIndex = 78;
            this.lb5.Text = "查询数据天数";
            // 
            // sys_4
            // 
            this.sys_4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_4.FillColor = System.Drawing.Color.White;
            this.sys_4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_4.HasMinimum = true;
            this.sys_4.Location = new System.Drawing.Point(393, 45);
            this.sys_4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_4.Maximum = 2147483647D;
            this.sys_4.Minimum = 0D;
            this.sys_4.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_4.Name = "sys_4";
            this.sys_4.Padding = new System.Windows.Forms.Padding(5);
            this.sys_4.Size = new System.Drawing.Size(150, 29);
            this.sys_4.TabIndex = 77;
            this.sys_4.Text = "0";
            this.sys_4.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            // 
            // lb4
            // 
            this.lb4.AutoSize = true;
            this.lb4.Location = new System.Drawing.Point(281, 49);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(106, 21);
            this.lb4.TabIndex = 76;
            this.lb4.Text = "有效补卡天数";
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Location = new System.Drawing.Point(12, 48);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(74, 21);
            this.lb3.TabIndex = 75;
            this.lb3.Text = "打印小票";
            // 
            // sys_3
            // 
            this.sys_3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_3.FillColor = System.Drawing.Color.White;
            this.sys_3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_3.Location = new System.Drawing.Point(124, 45);
            this.sys_3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_3.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_3.Name = "sys_3";
            this.sys_3.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_3.Size = new System.Drawing.Size(150, 29);
            this.sys_3.TabIndex = 74;
            this.sys_3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(551, 10);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(74, 21);
            this.lb2.TabIndex = 73;
            this.lb2.Text = "扫码支付";
            // 
            // sys_2
            // 
            this.sys_2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_2.FillColor = System.Drawing.Color.White;
            this.sys_2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_2.Location = new System.Drawing.Point(663, 7);
            this.sys_2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_2.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_2.Name = "sys_2";
            this.sys_2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_2.Size = new System.Drawing.Size(150, 29);
            this.sys_2.TabIndex = 72;
            this.sys_2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(281, 10);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(74, 21);
            this.lb1.TabIndex = 71;
            this.lb1.Text = "钱包类型";
            // 
            // sys_1
            // 
            this.sys_1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_1.FillColor = System.Drawing.Color.White;
            this.sys_1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_1.Location = new System.Drawing.Point(393, 6);
            this.sys_1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_1.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_1.Name = "sys_1";
            this.sys_1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_1.Size = new System.Drawing.Size(150, 29);
            this.sys_1.TabIndex = 70;
            this.sys_1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb0
            // 
            this.lb0.AutoSize = true;
            this.lb0.Location = new System.Drawing.Point(12, 10);
            this.lb0.Name = "lb0";
            this.lb0.Size = new System.Drawing.Size(74, 21);
            this.lb0.TabIndex = 69;
            this.lb0.Text = "积分状态";
            // 
            // sys_0
            // 
            this.sys_0.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_0.FillColor = System.Drawing.Color.White;
            this.sys_0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_0.Location = new System.Drawing.Point(124, 6);
            this.sys_0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_0.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_0.Name = "sys_0";
            this.sys_0.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_0.Size = new System.Drawing.Size(150, 29);
            this.sys_0.TabIndex = 68;
            this.sys_0.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.tabPage2.Controls.Add(this.sys_29);
            this.tabPage2.Controls.Add(this.lb29);
            this.tabPage2.Controls.Add(this.btnUpload);
            this.tabPage2.Controls.Add(this.lb23);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.sys_23);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.lb24);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.sys_24);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.lb25);
            this.tabPage2.Controls.Add(this.sys_27);
            this.tabPage2.Controls.Add(this.sys_25);
            this.tabPage2.Controls.Add(this.lb28);
            this.tabPage2.Controls.Add(this.lb26);
            this.tabPage2.Controls.Add(this.sys_28);
            this.tabPage2.Controls.Add(this.sys_26);
            this.tabPage2.Controls.Add(this.lb27);
            this.tabPage2.Location = new System.Drawing.Point(0, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(824, 410);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "微信";
            // 
            // sys_29
            // 
            this.sys_29.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_29.FillColor = System.Drawing.Color.White;
            this.sys_29.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_29.Location = new System.Drawing.Point(156, 247);
            this.sys_29.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_29.Maximum = 2147483647D;
            this.sys_29.Minimum = -2147483648D;
            this.sys_29.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_29.Name = "sys_29";
            this.sys_29.Padding = new System.Windows.Forms.Padding(5);
            this.sys_29.Size = new System.Drawing.Size(524, 29);
            this.sys_29.TabIndex = 97;
            // 
            // lb29
            // 
            this.lb29.AutoSize = true;
            this.lb29.Location = new System.Drawing.Point(53, 249);
            this.lb29.Name = "lb29";
            this.lb29.Size = new System.Drawing.Size(74, 21);
            this.lb29.TabIndex = 96;
            this.lb29.Text = "回调地址";
            // 
            // btnUpload
            // 
            this.btnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnUpload.Location = new System.Drawing.Point(698, 169);
            this.btnUpload.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(50, 29);
            this.btnUpload.TabIndex = 95;
            this.btnUpload.Text = "上传";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // lb23
            // 
            this.lb23.AutoSize = true;
            this.lb23.Location = new System.Drawing.Point(69, 15);
            this.lb23.Name = "lb23";
            this.lb23.Size = new System.Drawing.Size(58, 21);
            this.lb23.TabIndex = 79;
            this.lb23.Text = "AppID";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(127, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 21);
            this.label19.TabIndex = 94;
            this.label19.Text = "*";
            // 
            // sys_23
            // 
            this.sys_23.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_23.FillColor = System.Drawing.Color.White;
            this.sys_23.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_23.Location = new System.Drawing.Point(156, 13);
            this.sys_23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_23.Maximum = 2147483647D;
            this.sys_23.Minimum = -2147483648D;
            this.sys_23.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_23.Name = "sys_23";
            this.sys_23.Padding = new System.Windows.Forms.Padding(5);
            this.sys_23.Size = new System.Drawing.Size(524, 29);
            this.sys_23.TabIndex = 80;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(127, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 21);
            this.label18.TabIndex = 93;
            this.label18.Text = "*";
            // 
            // lb24
            // 
            this.lb24.AutoSize = true;
            this.lb24.Location = new System.Drawing.Point(69, 54);
            this.lb24.Name = "lb24";
            this.lb24.Size = new System.Drawing.Size(58, 21);
            this.lb24.TabIndex = 81;
            this.lb24.Text = "商户号";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(127, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 21);
            this.label17.TabIndex = 92;
            this.label17.Text = "*";
            // 
            // sys_24
            // 
            this.sys_24.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_24.FillColor = System.Drawing.Color.White;
            this.sys_24.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_24.Location = new System.Drawing.Point(156, 52);
            this.sys_24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_24.Maximum = 2147483647D;
            this.sys_24.Minimum = -2147483648D;
            this.sys_24.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_24.Name = "sys_24";
            this.sys_24.Padding = new System.Windows.Forms.Padding(5);
            this.sys_24.Size = new System.Drawing.Size(524, 29);
            this.sys_24.TabIndex = 82;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(127, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 21);
            this.label16.TabIndex = 91;
            this.label16.Text = "*";
            // 
            // lb25
            // 
            this.lb25.AutoSize = true;
            this.lb25.Location = new System.Drawing.Point(53, 93);
            this.lb25.Name = "lb25";
            this.lb25.Size = new System.Drawing.Size(74, 21);
            this.lb25.TabIndex = 83;
            this.lb25.Text = "支付密钥";
            // 
            // sys_27
            // 
            this.sys_27.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_27.FillColor = System.Drawing.Color.White;
            this.sys_27.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_27.Location = new System.Drawing.Point(156, 208);
            this.sys_27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_27.Maximum = 2147483647D;
            this.sys_27.Minimum = -2147483648D;
            this.sys_27.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_27.Name = "sys_27";
            this.sys_27.Padding = new System.Windows.Forms.Padding(5);
            this.sys_27.PasswordChar = '*';
            this.sys_27.Size = new System.Drawing.Size(524, 29);
            this.sys_27.TabIndex = 90;
            // 
            // sys_25
            // 
            this.sys_25.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_25.FillColor = System.Drawing.Color.White;
            this.sys_25.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_25.Location = new System.Drawing.Point(156, 91);
            this.sys_25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_25.Maximum = 2147483647D;
            this.sys_25.Minimum = -2147483648D;
            this.sys_25.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_25.Name = "sys_25";
            this.sys_25.Padding = new System.Windows.Forms.Padding(5);
            this.sys_25.PasswordChar = '*';
            this.sys_25.Size = new System.Drawing.Size(524, 29);
            this.sys_25.TabIndex = 84;
            // 
            // lb28
            // 
            this.lb28.AutoSize = true;
            this.lb28.Location = new System.Drawing.Point(53, 210);
            this.lb28.Name = "lb28";
            this.lb28.Size = new System.Drawing.Size(74, 21);
            this.lb28.TabIndex = 89;
            this.lb28.Text = "证书密钥";
            // 
            // lb26
            // 
            this.lb26.AutoSize = true;
            this.lb26.Location = new System.Drawing.Point(53, 132);
            this.lb26.Name = "lb26";
            this.lb26.Size = new System.Drawing.Size(74, 21);
            this.lb26.TabIndex = 85;
            this.lb26.Text = "应用密钥";
            // 
            // sys_28
            // 
            this.sys_28.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_28.FillColor = System.Drawing.Color.White;
            this.sys_28.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_28.Location = new System.Drawing.Point(156, 169);
            this.sys_28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_28.Maximum = 2147483647D;
            this.sys_28.Minimum = -2147483648D;
            this.sys_28.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_28.Name = "sys_28";
            this.sys_28.Padding = new System.Windows.Forms.Padding(5);
            this.sys_28.ReadOnly = true;
            this.sys_28.Size = new System.Drawing.Size(524, 29);
            this.sys_28.TabIndex = 88;
            // 
            // sys_26
            // 
            this.sys_26.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_26.FillColor = System.Drawing.Color.White;
            this.sys_26.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_26.Location = new System.Drawing.Point(156, 130);
            this.sys_26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_26.Maximum = 2147483647D;
            this.sys_26.Minimum = -2147483648D;
            this.sys_26.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_26.Name = "sys_26";
            this.sys_26.Padding = new System.Windows.Forms.Padding(5);
            this.sys_26.PasswordChar = '*';
            this.sys_26.Size = new System.Drawing.Size(524, 29);
            this.sys_26.TabIndex = 86;
            // 
            // lb27
            // 
            this.lb27.AutoSize = true;
            this.lb27.Location = new System.Drawing.Point(53, 171);
            this.lb27.Name = "lb27";
            this.lb27.Size = new System.Drawing.Size(74, 21);
            this.lb27.TabIndex = 87;
            this.lb27.Text = "证书路径";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.lb31);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.sys_31);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.lb32);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.sys_32);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.lb33);
            this.tabPage3.Controls.Add(this.sys_36);
            this.tabPage3.Controls.Add(this.sys_33);
            this.tabPage3.Controls.Add(this.lb36);
            this.tabPage3.Controls.Add(this.lb34);
            this.tabPage3.Controls.Add(this.sys_35);
            this.tabPage3.Controls.Add(this.sys_34);
            this.tabPage3.Controls.Add(this.lb35);
            this.tabPage3.Location = new System.Drawing.Point(0, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(824, 410);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "支付宝";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(126, 171);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 21);
            this.label40.TabIndex = 93;
            this.label40.Text = "*";
            // 
            // lb31
            // 
            this.lb31.AutoSize = true;
            this.lb31.Location = new System.Drawing.Point(69, 14);
            this.lb31.Name = "lb31";
            this.lb31.Size = new System.Drawing.Size(58, 21);
            this.lb31.TabIndex = 77;
            this.lb31.Text = "AppID";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(126, 132);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 21);
            this.label21.TabIndex = 92;
            this.label21.Text = "*";
            // 
            // sys_31
            // 
            this.sys_31.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_31.FillColor = System.Drawing.Color.White;
            this.sys_31.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_31.Location = new System.Drawing.Point(156, 13);
            this.sys_31.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_31.Maximum = 2147483647D;
            this.sys_31.Minimum = -2147483648D;
            this.sys_31.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_31.Name = "sys_31";
            this.sys_31.Padding = new System.Windows.Forms.Padding(5);
            this.sys_31.Size = new System.Drawing.Size(524, 29);
            this.sys_31.TabIndex = 78;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(126, 92);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 21);
            this.label22.TabIndex = 91;
            this.label22.Text = "*";
            // 
            // lb32
            // 
            this.lb32.AutoSize = true;
            this.lb32.Location = new System.Drawing.Point(37, 53);
            this.lb32.Name = "lb32";
            this.lb32.Size = new System.Drawing.Size(90, 21);
            this.lb32.TabIndex = 79;
            this.lb32.Text = "支付宝公钥";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(126, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 21);
            this.label24.TabIndex = 90;
            this.label24.Text = "*";
            // 
            // sys_32
            // 
            this.sys_32.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_32.FillColor = System.Drawing.Color.White;
            this.sys_32.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_32.Location = new System.Drawing.Point(156, 52);
            this.sys_32.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_32.Maximum = 2147483647D;
            this.sys_32.Minimum = -2147483648D;
            this.sys_32.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_32.Name = "sys_32";
            this.sys_32.Padding = new System.Windows.Forms.Padding(5);
            this.sys_32.PasswordChar = '*';
            this.sys_32.Size = new System.Drawing.Size(524, 29);
            this.sys_32.TabIndex = 80;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(126, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 21);
            this.label25.TabIndex = 89;
            this.label25.Text = "*";
            // 
            // lb33
            // 
            this.lb33.AutoSize = true;
            this.lb33.Location = new System.Drawing.Point(53, 92);
            this.lb33.Name = "lb33";
            this.lb33.Size = new System.Drawing.Size(74, 21);
            this.lb33.TabIndex = 81;
            this.lb33.Text = "应用公钥";
            // 
            // sys_36
            // 
            this.sys_36.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_36.FillColor = System.Drawing.Color.White;
            this.sys_36.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_36.Location = new System.Drawing.Point(156, 208);
            this.sys_36.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_36.Maximum = 2147483647D;
            this.sys_36.Minimum = -2147483648D;
            this.sys_36.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_36.Name = "sys_36";
            this.sys_36.Padding = new System.Windows.Forms.Padding(5);
            this.sys_36.Size = new System.Drawing.Size(524, 29);
            this.sys_36.TabIndex = 88;
            // 
            // sys_33
            // 
            this.sys_33.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_33.FillColor = System.Drawing.Color.White;
            this.sys_33.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_33.Location = new System.Drawing.Point(156, 91);
            this.sys_33.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_33.Maximum = 2147483647D;
            this.sys_33.Minimum = -2147483648D;
            this.sys_33.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_33.Name = "sys_33";
            this.sys_33.Padding = new System.Windows.Forms.Padding(5);
            this.sys_33.PasswordChar = '*';
            this.sys_33.Size = new System.Drawing.Size(524, 29);
            this.sys_33.TabIndex = 82;
            // 
            // lb36
            // 
            this.lb36.AutoSize = true;
            this.lb36.Location = new System.Drawing.Point(53, 210);
            this.lb36.Name = "lb36";
            this.lb36.Size = new System.Drawing.Size(74, 21);
            this.lb36.TabIndex = 87;
            this.lb36.Text = "回调地址";
            // 
            // lb34
            // 
            this.lb34.AutoSize = true;
            this.lb34.Location = new System.Drawing.Point(53, 132);
            this.lb34.Name = "lb34";
            this.lb34.Size = new System.Drawing.Size(74, 21);
            this.lb34.TabIndex = 83;
            this.lb34.Text = "应用私钥";
            // 
            // sys_35
            // 
            this.sys_35.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_35.FillColor = System.Drawing.Color.White;
            this.sys_35.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_35.Location = new System.Drawing.Point(156, 169);
            this.sys_35.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_35.Maximum = 2147483647D;
            this.sys_35.Minimum = -2147483648D;
            this.sys_35.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_35.Name = "sys_35";
            this.sys_35.Padding = new System.Windows.Forms.Padding(5);
            this.sys_35.Size = new System.Drawing.Size(524, 29);
            this.sys_35.TabIndex = 86;
            // 
            // sys_34
            // 
            this.sys_34.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_34.FillColor = System.Drawing.Color.White;
            this.sys_34.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_34.Location = new System.Drawing.Point(156, 130);
            this.sys_34.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_34.Maximum = 2147483647D;
            this.sys_34.Minimum = -2147483648D;
            this.sys_34.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_34.Name = "sys_34";
            this.sys_34.Padding = new System.Windows.Forms.Padding(5);
            this.sys_34.PasswordChar = '*';
            this.sys_34.Size = new System.Drawing.Size(524, 29);
            this.sys_34.TabIndex = 84;
            // 
            // lb35
            // 
            this.lb35.AutoSize = true;
            this.lb35.Location = new System.Drawing.Point(36, 171);
            this.lb35.Name = "lb35";
            this.lb35.Size = new System.Drawing.Size(91, 21);
            this.lb35.TabIndex = 85;
            this.lb35.Text = "合作伙伴ID";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.sys_47);
            this.tabPage4.Controls.Add(this.lb47);
            this.tabPage4.Controls.Add(this.sys_45);
            this.tabPage4.Controls.Add(this.lb45);
            this.tabPage4.Controls.Add(this.lb38);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.sys_38);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.lb39);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.sys_39);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.lb40);
            this.tabPage4.Controls.Add(this.sys_40);
            this.tabPage4.Controls.Add(this.lb44);
            this.tabPage4.Controls.Add(this.sys_44);
            this.tabPage4.Location = new System.Drawing.Point(0, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(824, 410);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "扫呗";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(132, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 21);
            this.label2.TabIndex = 97;
            this.label2.Text = "*";
            // 
            // sys_47
            // 
            this.sys_47.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_47.FillColor = System.Drawing.Color.White;
            this.sys_47.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_47.Location = new System.Drawing.Point(156, 169);
            this.sys_47.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_47.Maximum = 2147483647D;
            this.sys_47.Minimum = -2147483648D;
            this.sys_47.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_47.Name = "sys_47";
            this.sys_47.Padding = new System.Windows.Forms.Padding(5);
            this.sys_47.Size = new System.Drawing.Size(524, 29);
            this.sys_47.TabIndex = 96;
            // 
            // lb47
            // 
            this.lb47.AutoSize = true;
            this.lb47.Location = new System.Drawing.Point(52, 172);
            this.lb47.Name = "lb47";
            this.lb47.Size = new System.Drawing.Size(74, 21);
            this.lb47.TabIndex = 95;
            this.lb47.Text = "支付网关";
            // 
            // sys_45
            // 
            this.sys_45.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_45.FillColor = System.Drawing.Color.White;
            this.sys_45.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_45.Location = new System.Drawing.Point(156, 208);
            this.sys_45.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_45.Maximum = 2147483647D;
            this.sys_45.Minimum = -2147483648D;
            this.sys_45.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_45.Name = "sys_45";
            this.sys_45.Padding = new System.Windows.Forms.Padding(5);
            this.sys_45.Size = new System.Drawing.Size(524, 29);
            this.sys_45.TabIndex = 94;
            // 
            // lb45
            // 
            this.lb45.AutoSize = true;
            this.lb45.Location = new System.Drawing.Point(52, 211);
            this.lb45.Name = "lb45";
            this.lb45.Size = new System.Drawing.Size(74, 21);
            this.lb45.TabIndex = 93;
            this.lb45.Text = "回调地址";
            // 
            // lb38
            // 
            this.lb38.AutoSize = true;
            this.lb38.Location = new System.Drawing.Point(68, 15);
            this.lb38.Name = "lb38";
            this.lb38.Size = new System.Drawing.Size(58, 21);
            this.lb38.TabIndex = 81;
            this.lb38.Text = "商户号";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(132, 134);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 21);
            this.label31.TabIndex = 92;
            this.label31.Text = "*";
            // 
            // sys_38
            // 
            this.sys_38.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_38.FillColor = System.Drawing.Color.White;
            this.sys_38.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_38.Location = new System.Drawing.Point(156, 13);
            this.sys_38.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_38.Maximum = 2147483647D;
            this.sys_38.Minimum = -2147483648D;
            this.sys_38.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_38.Name = "sys_38";
            this.sys_38.Padding = new System.Windows.Forms.Padding(5);
            this.sys_38.Size = new System.Drawing.Size(524, 29);
            this.sys_38.TabIndex = 82;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(132, 91);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 21);
            this.label32.TabIndex = 91;
            this.label32.Text = "*";
            // 
            // lb39
            // 
            this.lb39.AutoSize = true;
            this.lb39.Location = new System.Drawing.Point(68, 54);
            this.lb39.Name = "lb39";
            this.lb39.Size = new System.Drawing.Size(58, 21);
            this.lb39.TabIndex = 83;
            this.lb39.Text = "终端号";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Location = new System.Drawing.Point(132, 55);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 21);
            this.label34.TabIndex = 90;
            this.label34.Text = "*";
            // 
            // sys_39
            // 
            this.sys_39.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_39.FillColor = System.Drawing.Color.White;
            this.sys_39.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_39.Location = new System.Drawing.Point(156, 52);
            this.sys_39.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_39.Maximum = 2147483647D;
            this.sys_39.Minimum = -2147483648D;
            this.sys_39.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_39.Name = "sys_39";
            this.sys_39.Padding = new System.Windows.Forms.Padding(5);
            this.sys_39.Size = new System.Drawing.Size(524, 29);
            this.sys_39.TabIndex = 84;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(132, 16);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 21);
            this.label35.TabIndex = 89;
            this.label35.Text = "*";
            // 
            // lb40
            // 
            this.lb40.AutoSize = true;
            this.lb40.Location = new System.Drawing.Point(84, 93);
            this.lb40.Name = "lb40";
            this.lb40.Size = new System.Drawing.Size(42, 21);
            this.lb40.TabIndex = 85;
            this.lb40.Text = "令牌";
            // 
            // sys_40
            // 
            this.sys_40.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_40.FillColor = System.Drawing.Color.White;
            this.sys_40.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_40.Location = new System.Drawing.Point(156, 91);
            this.sys_40.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_40.Maximum = 2147483647D;
            this.sys_40.Minimum = -2147483648D;
            this.sys_40.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_40.Name = "sys_40";
            this.sys_40.Padding = new System.Windows.Forms.Padding(5);
            this.sys_40.PasswordChar = '*';
            this.sys_40.Size = new System.Drawing.Size(524, 29);
            this.sys_40.TabIndex = 86;
            // 
            // lb44
            // 
            this.lb44.AutoSize = true;
            this.lb44.Location = new System.Drawing.Point(68, 131);
            this.lb44.Name = "lb44";
            this.lb44.Size = new System.Drawing.Size(58, 21);
            this.lb44.TabIndex = 87;
            this.lb44.Text = "机构号";
            // 
            // sys_44
            // 
            this.sys_44.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_44.FillColor = System.Drawing.Color.White;
            this.sys_44.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_44.Location = new System.Drawing.Point(156, 130);
            this.sys_44.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_44.Maximum = 2147483647D;
            this.sys_44.Minimum = -2147483648D;
            this.sys_44.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_44.Name = "sys_44";
            this.sys_44.Padding = new System.Windows.Forms.Padding(5);
            this.sys_44.Size = new System.Drawing.Size(524, 29);
            this.sys_44.TabIndex = 88;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.tabPage5.Controls.Add(this.sys_70);
            this.tabPage5.Controls.Add(this.lb70);
            this.tabPage5.Controls.Add(this.btnMakeGLC);
            this.tabPage5.Controls.Add(this.sys_67);
            this.tabPage5.Controls.Add(this.lb67);
            this.tabPage5.Controls.Add(this.sys_66);
            this.tabPage5.Controls.Add(this.lb66);
            this.tabPage5.Controls.Add(this.sys_65);
            this.tabPage5.Controls.Add(this.lb65);
            this.tabPage5.Controls.Add(this.cbGLCType);
            this.tabPage5.Controls.Add(this.lbGLCType);
            this.tabPage5.Controls.Add(this.sys_59);
            this.tabPage5.Controls.Add(this.lb59);
            this.tabPage5.Controls.Add(this.sys_58);
            this.tabPage5.Controls.Add(this.lb58);
            this.tabPage5.Controls.Add(this.sys_57);
            this.tabPage5.Controls.Add(this.lb57);
            this.tabPage5.Controls.Add(this.sys_56);
            this.tabPage5.Controls.Add(this.lb56);
            this.tabPage5.Location = new System.Drawing.Point(0, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(824, 410);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "水控";
            // 
            // btnMakeGLC
            // 
            this.btnMakeGLC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMakeGLC.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnMakeGLC.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnMakeGLC.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnMakeGLC.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnMakeGLC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMakeGLC.Location = new System.Drawing.Point(584, 139);
            this.btnMakeGLC.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnMakeGLC.Name = "btnMakeGLC";
            this.btnMakeGLC.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnMakeGLC.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnMakeGLC.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnMakeGLC.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnMakeGLC.Size = new System.Drawing.Size(90, 29);
            this.btnMakeGLC.Style = Sunny.UI.UIStyle.Orange;
            this.btnMakeGLC.StyleCustomMode = true;
            this.btnMakeGLC.TabIndex = 136;
            this.btnMakeGLC.Text = "制作管理卡";
            this.btnMakeGLC.Click += new System.EventHandler(this.btnMakeGLC_Click);
            // 
            // sys_67
            // 
            this.sys_67.FillColor = System.Drawing.Color.White;
            this.sys_67.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_67.Location = new System.Drawing.Point(124, 139);
            this.sys_67.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_67.MaxLength = 10;
            this.sys_67.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_67.Mode = "day";
            this.sys_67.Name = "sys_67";
            this.sys_67.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_67.Size = new System.Drawing.Size(150, 29);
            this.sys_67.SymbolDropDown = 61555;
            this.sys_67.SymbolNormal = 61555;
            this.sys_67.TabIndex = 135;
            this.sys_67.Text = "2022-12-29";
            this.sys_67.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.sys_67.Value = new System.DateTime(2022, 12, 29, 9, 57, 47, 855);
            // 
            // lb67
            // 
            this.lb67.AutoSize = true;
            this.lb67.Location = new System.Drawing.Point(12, 143);
            this.lb67.Name = "lb67";
            this.lb67.Size = new System.Drawing.Size(74, 21);
            this.lb67.TabIndex = 133;
            this.lb67.Text = "出厂日期";
            // 
            // sys_66
            // 
            this.sys_66.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_66.FillColor = System.Drawing.Color.White;
            this.sys_66.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_66.HasMinimum = true;
            this.sys_66.Location = new System.Drawing.Point(393, 100);
            this.sys_66.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_66.Maximum = 2147483647D;
            this.sys_66.Minimum = 0D;
            this.sys_66.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_66.Name = "sys_66";
            this.sys_66.Padding = new System.Windows.Forms.Padding(5);
            this.sys_66.Size = new System.Drawing.Size(150, 29);
            this.sys_66.TabIndex = 132;
            this.sys_66.Text = "0";
            this.sys_66.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.sys_66.Watermark = "";
            // 
            // lb66
            // 
            this.lb66.AutoSize = true;
            this.lb66.Location = new System.Drawing.Point(281, 104);
            this.lb66.Name = "lb66";
            this.lb66.Size = new System.Drawing.Size(74, 21);
            this.lb66.TabIndex = 131;
            this.lb66.Text = "服务端口";
            // 
            // sys_65
            // 
            this.sys_65.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_65.FillColor = System.Drawing.Color.White;
            this.sys_65.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_65.HasMinimum = true;
            this.sys_65.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sys_65.Location = new System.Drawing.Point(124, 100);
            this.sys_65.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_65.Maximum = 2147483647D;
            this.sys_65.Minimum = 0D;
            this.sys_65.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_65.Name = "sys_65";
            this.sys_65.Padding = new System.Windows.Forms.Padding(5);
            this.sys_65.Size = new System.Drawing.Size(150, 29);
            this.sys_65.TabIndex = 130;
            this.sys_65.Watermark = "";
            // 
            // lb65
            // 
            this.lb65.AutoSize = true;
            this.lb65.Location = new System.Drawing.Point(12, 104);
            this.lb65.Name = "lb65";
            this.lb65.Size = new System.Drawing.Size(89, 21);
            this.lb65.TabIndex = 129;
            this.lb65.Text = "服务IP地址";
            // 
            // cbGLCType
            // 
            this.cbGLCType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbGLCType.FillColor = System.Drawing.Color.White;
            this.cbGLCType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbGLCType.Location = new System.Drawing.Point(393, 139);
            this.cbGLCType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbGLCType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbGLCType.Name = "cbGLCType";
            this.cbGLCType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbGLCType.Size = new System.Drawing.Size(150, 29);
            this.cbGLCType.TabIndex = 128;
            this.cbGLCType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGLCType
            // 
            this.lbGLCType.AutoSize = true;
            this.lbGLCType.Location = new System.Drawing.Point(281, 143);
            this.lbGLCType.Name = "lbGLCType";
            this.lbGLCType.Size = new System.Drawing.Size(90, 21);
            this.lbGLCType.TabIndex = 127;
            this.lbGLCType.Text = "管理卡类型";
            // 
            // sys_59
            // 
            this.sys_59.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_59.FillColor = System.Drawing.Color.White;
            this.sys_59.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_59.HasMinimum = true;
            this.sys_59.Location = new System.Drawing.Point(393, 22);
            this.sys_59.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_59.Maximum = 2147483647D;
            this.sys_59.Minimum = 0D;
            this.sys_59.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_59.Name = "sys_59";
            this.sys_59.Padding = new System.Windows.Forms.Padding(5);
            this.sys_59.Size = new System.Drawing.Size(150, 29);
            this.sys_59.TabIndex = 126;
            this.sys_59.Text = "0";
            this.sys_59.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.sys_59.Watermark = "";
            // 
            // lb59
            // 
            this.lb59.AutoSize = true;
            this.lb59.Location = new System.Drawing.Point(281, 26);
            this.lb59.Name = "lb59";
            this.lb59.Size = new System.Drawing.Size(106, 21);
            this.lb59.TabIndex = 125;
            this.lb59.Text = "白名单有效期";
            // 
            // sys_58
            // 
            this.sys_58.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_58.FillColor = System.Drawing.Color.White;
            this.sys_58.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_58.HasMinimum = true;
            this.sys_58.Location = new System.Drawing.Point(393, 61);
            this.sys_58.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_58.Maximum = 2147483647D;
            this.sys_58.Minimum = 0D;
            this.sys_58.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_58.Name = "sys_58";
            this.sys_58.Padding = new System.Windows.Forms.Padding(5);
            this.sys_58.Size = new System.Drawing.Size(150, 29);
            this.sys_58.TabIndex = 124;
            this.sys_58.Text = "0";
            this.sys_58.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.sys_58.Watermark = "";
            // 
            // lb58
            // 
            this.lb58.AutoSize = true;
            this.lb58.Location = new System.Drawing.Point(281, 65);
            this.lb58.Name = "lb58";
            this.lb58.Size = new System.Drawing.Size(74, 21);
            this.lb58.TabIndex = 123;
            this.lb58.Text = "服务端口";
            // 
            // sys_57
            // 
            this.sys_57.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_57.FillColor = System.Drawing.Color.White;
            this.sys_57.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_57.HasMinimum = true;
            this.sys_57.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sys_57.Location = new System.Drawing.Point(124, 61);
            this.sys_57.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_57.Maximum = 2147483647D;
            this.sys_57.Minimum = 0D;
            this.sys_57.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_57.Name = "sys_57";
            this.sys_57.Padding = new System.Windows.Forms.Padding(5);
            this.sys_57.Size = new System.Drawing.Size(150, 29);
            this.sys_57.TabIndex = 122;
            this.sys_57.Watermark = "";
            // 
            // lb57
            // 
            this.lb57.AutoSize = true;
            this.lb57.Location = new System.Drawing.Point(12, 65);
            this.lb57.Name = "lb57";
            this.lb57.Size = new System.Drawing.Size(74, 21);
            this.lb57.TabIndex = 121;
            this.lb57.Text = "服务域名";
            // 
            // sys_56
            // 
            this.sys_56.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.sys_56.FillColor = System.Drawing.Color.White;
            this.sys_56.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_56.Location = new System.Drawing.Point(124, 22);
            this.sys_56.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_56.MinimumSize = new System.Drawing.Size(63, 0);
            this.sys_56.Name = "sys_56";
            this.sys_56.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.sys_56.Size = new System.Drawing.Size(150, 29);
            this.sys_56.TabIndex = 120;
            this.sys_56.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb56
            // 
            this.lb56.AutoSize = true;
            this.lb56.Location = new System.Drawing.Point(12, 26);
            this.lb56.Name = "lb56";
            this.lb56.Size = new System.Drawing.Size(106, 21);
            this.lb56.TabIndex = 119;
            this.lb56.Text = "是否允许离线";
            // 
            // sys_70
            // 
            this.sys_70.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sys_70.FillColor = System.Drawing.Color.White;
            this.sys_70.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.sys_70.HasMinimum = true;
            this.sys_70.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sys_70.Location = new System.Drawing.Point(124, 178);
            this.sys_70.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sys_70.Maximum = 2147483647D;
            this.sys_70.Minimum = 0D;
            this.sys_70.MinimumSize = new System.Drawing.Size(1, 1);
            this.sys_70.Name = "sys_70";
            this.sys_70.Padding = new System.Windows.Forms.Padding(5);
            this.sys_70.Size = new System.Drawing.Size(150, 29);
            this.sys_70.TabIndex = 138;
            this.sys_70.Watermark = "用'|'分割,例:50|100";
            // 
            // lb70
            // 
            this.lb70.AutoSize = true;
            this.lb70.Location = new System.Drawing.Point(12, 182);
            this.lb70.Name = "lb70";
            this.lb70.Size = new System.Drawing.Size(90, 21);
            this.lb70.TabIndex = 137;
            this.lb70.Text = "预缴金额值";
            // 
            // FrmParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 500);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Name = "FrmParameters";
            this.Text = "FrmParameters";
            this.pnlBottom.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.uiTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private Sunny.UI.UIButton btnSave;
        private System.Windows.Forms.Panel pnlMain;
        private Sunny.UI.UITabControl uiTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lb46;
        private Sunny.UI.UIComboBox sys_46;
        private System.Windows.Forms.Label lb41;
        private Sunny.UI.UIComboBox sys_41;
        private Sunny.UI.UITextBox sys_6;
        private System.Windows.Forms.Label lb6;
        private Sunny.UI.UITextBox sys_5;
        private System.Windows.Forms.Label lb5;
        private Sunny.UI.UITextBox sys_4;
        private System.Windows.Forms.Label lb4;
        private System.Windows.Forms.Label lb3;
        private Sunny.UI.UIComboBox sys_3;
        private System.Windows.Forms.Label lb2;
        private Sunny.UI.UIComboBox sys_2;
        private System.Windows.Forms.Label lb1;
        private Sunny.UI.UIComboBox sys_1;
        private System.Windows.Forms.Label lb0;
        private Sunny.UI.UIComboBox sys_0;
        private Sunny.UI.UITextBox sys_29;
        private System.Windows.Forms.Label lb29;
        private Sunny.UI.UIButton btnUpload;
        private System.Windows.Forms.Label lb23;
        private System.Windows.Forms.Label label19;
        private Sunny.UI.UITextBox sys_23;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lb24;
        private System.Windows.Forms.Label label17;
        private Sunny.UI.UITextBox sys_24;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb25;
        private Sunny.UI.UITextBox sys_27;
        private Sunny.UI.UITextBox sys_25;
        private System.Windows.Forms.Label lb28;
        private System.Windows.Forms.Label lb26;
        private Sunny.UI.UITextBox sys_28;
        private Sunny.UI.UITextBox sys_26;
        private System.Windows.Forms.Label lb27;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lb31;
        private System.Windows.Forms.Label label21;
        private Sunny.UI.UITextBox sys_31;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lb32;
        private System.Windows.Forms.Label label24;
        private Sunny.UI.UITextBox sys_32;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lb33;
        private Sunny.UI.UITextBox sys_36;
        private Sunny.UI.UITextBox sys_33;
        private System.Windows.Forms.Label lb36;
        private System.Windows.Forms.Label lb34;
        private Sunny.UI.UITextBox sys_35;
        private Sunny.UI.UITextBox sys_34;
        private System.Windows.Forms.Label lb35;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITextBox sys_47;
        private System.Windows.Forms.Label lb47;
        private Sunny.UI.UITextBox sys_45;
        private System.Windows.Forms.Label lb45;
        private System.Windows.Forms.Label lb38;
        private System.Windows.Forms.Label label31;
        private Sunny.UI.UITextBox sys_38;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lb39;
        private System.Windows.Forms.Label label34;
        private Sunny.UI.UITextBox sys_39;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lb40;
        private Sunny.UI.UITextBox sys_40;
        private System.Windows.Forms.Label lb44;
        private Sunny.UI.UITextBox sys_44;
        private System.Windows.Forms.Label lb51;
        private Sunny.UI.UIComboBox sys_51;
        private Sunny.UI.UITextBox sys_48;
        private System.Windows.Forms.Label lb48;
        private Sunny.UI.UITextBox sys_53;
        private System.Windows.Forms.Label lb53;
        private Sunny.UI.UITextBox sys_52;
        private System.Windows.Forms.Label lb52;
        private System.Windows.Forms.Label lb11;
        private Sunny.UI.UIComboBox sys_11;
        private System.Windows.Forms.Label lb16;
        private Sunny.UI.UIComboBox sys_16;
        private Sunny.UI.UITextBox sys_19;
        private System.Windows.Forms.Label lb19;
        private System.Windows.Forms.Label lb17;
        private Sunny.UI.UIComboBox sys_17;
        private Sunny.UI.UIButton btnReadSecret;
        private System.Windows.Forms.Label lb54;
        private Sunny.UI.UIComboBox sys_54;
        private Sunny.UI.UIButton btnSearchCOM;
        private System.Windows.Forms.Label lbLogLevel;
        private Sunny.UI.UIComboBox cbLogLevel;
        private System.Windows.Forms.Label lb55;
        private Sunny.UI.UIComboBox sys_55;
        private Sunny.UI.UIComboBox sys_60;
        private System.Windows.Forms.Label lb60;
        private System.Windows.Forms.TabPage tabPage5;
        private Sunny.UI.UITextBox sys_59;
        private System.Windows.Forms.Label lb59;
        private Sunny.UI.UITextBox sys_58;
        private System.Windows.Forms.Label lb58;
        private Sunny.UI.UITextBox sys_57;
        private System.Windows.Forms.Label lb57;
        private Sunny.UI.UIComboBox sys_56;
        private System.Windows.Forms.Label lb56;
        private Sunny.UI.UITextBox sys_61;
        private System.Windows.Forms.Label lb61;
        private Sunny.UI.UITextBox sys_62;
        private System.Windows.Forms.Label lb62;
        private Sunny.UI.UITextBox sys_64;
        private System.Windows.Forms.Label lb64;
        private Sunny.UI.UITextBox sys_63;
        private System.Windows.Forms.Label lb63;
        private Sunny.UI.UIComboBox cbGLCType;
        private System.Windows.Forms.Label lbGLCType;
        private Sunny.UI.UITextBox sys_66;
        private System.Windows.Forms.Label lb66;
        private Sunny.UI.UITextBox sys_65;
        private System.Windows.Forms.Label lb65;
        private Sunny.UI.UIDatePicker sys_67;
        private System.Windows.Forms.Label lb67;
        private Sunny.UI.UIButton btnMakeGLC;
        private Sunny.UI.UITextBox sys_69;
        private System.Windows.Forms.Label lb69;
        private Sunny.UI.UITextBox sys_68;
        private System.Windows.Forms.Label lb68;
        private Sunny.UI.UITextBox sys_70;
        private System.Windows.Forms.Label lb70;
    }
}
