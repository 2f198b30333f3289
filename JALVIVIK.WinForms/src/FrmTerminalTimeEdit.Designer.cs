namespace JALVIVIK.WinForms
{
    partial class FrmTerminalTimeEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ConsumptionModeFourth = new Sunny.UI.UIComboBox();
            this.TimeEndFourth = new Sunny.UI.UITimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.TimeStartFourth = new Sunny.UI.UITimePicker();
            this.ConsumptionModeThird = new Sunny.UI.UIComboBox();
            this.TimeEndThird = new Sunny.UI.UITimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.TimeStartThird = new Sunny.UI.UITimePicker();
            this.ConsumptionModeSec = new Sunny.UI.UIComboBox();
            this.TimeEndSec = new Sunny.UI.UITimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.TimeStartSec = new Sunny.UI.UITimePicker();
            this.ConsumptionModeFirst = new Sunny.UI.UIComboBox();
            this.TimeEndFirst = new Sunny.UI.UITimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.TimeStartFirst = new Sunny.UI.UITimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDecAmountFirst = new Sunny.UI.UITextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDecAmountSec = new Sunny.UI.UITextBox();
            this.txtDecAmountThird = new Sunny.UI.UITextBox();
            this.txtDecAmountFourth = new Sunny.UI.UITextBox();
            this.PayTypeFourth = new Sunny.UI.UIComboBox();
            this.PayTypeThird = new Sunny.UI.UIComboBox();
            this.PayTypeSec = new Sunny.UI.UIComboBox();
            this.PayTypeFirst = new Sunny.UI.UIComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnSave = new Sunny.UI.UIButton();
            this.CheckDataSyn = new Sunny.UI.UICheckBox();
            this.ctvTerminal = new Sunny.UI.UIComboTreeView();
            this.SuspendLayout();
            // 
            // ConsumptionModeFourth
            // 
            this.ConsumptionModeFourth.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConsumptionModeFourth.FillColor = System.Drawing.Color.White;
            this.ConsumptionModeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ConsumptionModeFourth.Location = new System.Drawing.Point(290, 182);
            this.ConsumptionModeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ConsumptionModeFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.ConsumptionModeFourth.Name = "ConsumptionModeFourth";
            this.ConsumptionModeFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ConsumptionModeFourth.Size = new System.Drawing.Size(190, 29);
            this.ConsumptionModeFourth.Style = Sunny.UI.UIStyle.Custom;
            this.ConsumptionModeFourth.TabIndex = 139;
            this.ConsumptionModeFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeEndFourth
            // 
            this.TimeEndFourth.FillColor = System.Drawing.Color.White;
            this.TimeEndFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeEndFourth.Location = new System.Drawing.Point(205, 182);
            this.TimeEndFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeEndFourth.MaxLength = 5;
            this.TimeEndFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeEndFourth.Name = "TimeEndFourth";
            this.TimeEndFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeEndFourth.Size = new System.Drawing.Size(78, 29);
            this.TimeEndFourth.Style = Sunny.UI.UIStyle.Custom;
            this.TimeEndFourth.SymbolDropDown = 61555;
            this.TimeEndFourth.SymbolNormal = 61555;
            this.TimeEndFourth.TabIndex = 138;
            this.TimeEndFourth.Text = "00:00";
            this.TimeEndFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeEndFourth.TimeFormat = "HH:mm";
            this.TimeEndFourth.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 21);
            this.label7.TabIndex = 137;
            this.label7.Text = "~";
            // 
            // TimeStartFourth
            // 
            this.TimeStartFourth.FillColor = System.Drawing.Color.White;
            this.TimeStartFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeStartFourth.Location = new System.Drawing.Point(95, 182);
            this.TimeStartFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeStartFourth.MaxLength = 5;
            this.TimeStartFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeStartFourth.Name = "TimeStartFourth";
            this.TimeStartFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeStartFourth.Size = new System.Drawing.Size(78, 29);
            this.TimeStartFourth.Style = Sunny.UI.UIStyle.Custom;
            this.TimeStartFourth.SymbolDropDown = 61555;
            this.TimeStartFourth.SymbolNormal = 61555;
            this.TimeStartFourth.TabIndex = 136;
            this.TimeStartFourth.Text = "00:00";
            this.TimeStartFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeStartFourth.TimeFormat = "HH:mm";
            this.TimeStartFourth.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // ConsumptionModeThird
            // 
            this.ConsumptionModeThird.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConsumptionModeThird.FillColor = System.Drawing.Color.White;
            this.ConsumptionModeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ConsumptionModeThird.Location = new System.Drawing.Point(290, 147);
            this.ConsumptionModeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ConsumptionModeThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.ConsumptionModeThird.Name = "ConsumptionModeThird";
            this.ConsumptionModeThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ConsumptionModeThird.Size = new System.Drawing.Size(190, 29);
            this.ConsumptionModeThird.Style = Sunny.UI.UIStyle.Custom;
            this.ConsumptionModeThird.TabIndex = 135;
            this.ConsumptionModeThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeEndThird
            // 
            this.TimeEndThird.FillColor = System.Drawing.Color.White;
            this.TimeEndThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeEndThird.Location = new System.Drawing.Point(205, 147);
            this.TimeEndThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeEndThird.MaxLength = 5;
            this.TimeEndThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeEndThird.Name = "TimeEndThird";
            this.TimeEndThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeEndThird.Size = new System.Drawing.Size(78, 29);
            this.TimeEndThird.Style = Sunny.UI.UIStyle.Custom;
            this.TimeEndThird.SymbolDropDown = 61555;
            this.TimeEndThird.SymbolNormal = 61555;
            this.TimeEndThird.TabIndex = 134;
            this.TimeEndThird.Text = "00:00";
            this.TimeEndThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeEndThird.TimeFormat = "HH:mm";
            this.TimeEndThird.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(178, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 21);
            this.label6.TabIndex = 133;
            this.label6.Text = "~";
            // 
            // TimeStartThird
            // 
            this.TimeStartThird.FillColor = System.Drawing.Color.White;
            this.TimeStartThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeStartThird.Location = new System.Drawing.Point(95, 147);
            this.TimeStartThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeStartThird.MaxLength = 5;
            this.TimeStartThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeStartThird.Name = "TimeStartThird";
            this.TimeStartThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeStartThird.Size = new System.Drawing.Size(78, 29);
            this.TimeStartThird.Style = Sunny.UI.UIStyle.Custom;
            this.TimeStartThird.SymbolDropDown = 61555;
            this.TimeStartThird.SymbolNormal = 61555;
            this.TimeStartThird.TabIndex = 132;
            this.TimeStartThird.Text = "00:00";
            this.TimeStartThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeStartThird.TimeFormat = "HH:mm";
            this.TimeStartThird.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // ConsumptionModeSec
            // 
            this.ConsumptionModeSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConsumptionModeSec.FillColor = System.Drawing.Color.White;
            this.ConsumptionModeSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ConsumptionModeSec.Location = new System.Drawing.Point(290, 112);
            this.ConsumptionModeSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ConsumptionModeSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.ConsumptionModeSec.Name = "ConsumptionModeSec";
            this.ConsumptionModeSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ConsumptionModeSec.Size = new System.Drawing.Size(190, 29);
            this.ConsumptionModeSec.Style = Sunny.UI.UIStyle.Custom;
            this.ConsumptionModeSec.TabIndex = 131;
            this.ConsumptionModeSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeEndSec
            // 
            this.TimeEndSec.FillColor = System.Drawing.Color.White;
            this.TimeEndSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeEndSec.Location = new System.Drawing.Point(205, 112);
            this.TimeEndSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeEndSec.MaxLength = 5;
            this.TimeEndSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeEndSec.Name = "TimeEndSec";
            this.TimeEndSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeEndSec.Size = new System.Drawing.Size(78, 29);
            this.TimeEndSec.Style = Sunny.UI.UIStyle.Custom;
            this.TimeEndSec.SymbolDropDown = 61555;
            this.TimeEndSec.SymbolNormal = 61555;
            this.TimeEndSec.TabIndex = 130;
            this.TimeEndSec.Text = "00:00";
            this.TimeEndSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeEndSec.TimeFormat = "HH:mm";
            this.TimeEndSec.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(178, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 21);
            this.label5.TabIndex = 129;
            this.label5.Text = "~";
            // 
            // TimeStartSec
            // 
            this.TimeStartSec.FillColor = System.Drawing.Color.White;
            this.TimeStartSec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeStartSec.Location = new System.Drawing.Point(95, 112);
            this.TimeStartSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeStartSec.MaxLength = 5;
            this.TimeStartSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeStartSec.Name = "TimeStartSec";
            this.TimeStartSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeStartSec.Size = new System.Drawing.Size(78, 29);
            this.TimeStartSec.Style = Sunny.UI.UIStyle.Custom;
            this.TimeStartSec.SymbolDropDown = 61555;
            this.TimeStartSec.SymbolNormal = 61555;
            this.TimeStartSec.TabIndex = 128;
            this.TimeStartSec.Text = "00:00";
            this.TimeStartSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeStartSec.TimeFormat = "HH:mm";
            this.TimeStartSec.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // ConsumptionModeFirst
            // 
            this.ConsumptionModeFirst.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConsumptionModeFirst.FillColor = System.Drawing.Color.White;
            this.ConsumptionModeFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ConsumptionModeFirst.Location = new System.Drawing.Point(290, 77);
            this.ConsumptionModeFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ConsumptionModeFirst.MinimumSize = new System.Drawing.Size(63, 0);
            this.ConsumptionModeFirst.Name = "ConsumptionModeFirst";
            this.ConsumptionModeFirst.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ConsumptionModeFirst.Size = new System.Drawing.Size(190, 29);
            this.ConsumptionModeFirst.Style = Sunny.UI.UIStyle.Custom;
            this.ConsumptionModeFirst.TabIndex = 127;
            this.ConsumptionModeFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimeEndFirst
            // 
            this.TimeEndFirst.FillColor = System.Drawing.Color.White;
            this.TimeEndFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeEndFirst.Location = new System.Drawing.Point(205, 77);
            this.TimeEndFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeEndFirst.MaxLength = 5;
            this.TimeEndFirst.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeEndFirst.Name = "TimeEndFirst";
            this.TimeEndFirst.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeEndFirst.Size = new System.Drawing.Size(78, 29);
            this.TimeEndFirst.Style = Sunny.UI.UIStyle.Custom;
            this.TimeEndFirst.SymbolDropDown = 61555;
            this.TimeEndFirst.SymbolNormal = 61555;
            this.TimeEndFirst.TabIndex = 126;
            this.TimeEndFirst.Text = "00:00";
            this.TimeEndFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeEndFirst.TimeFormat = "HH:mm";
            this.TimeEndFirst.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(178, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 21);
            this.label4.TabIndex = 125;
            this.label4.Text = "~";
            // 
            // TimeStartFirst
            // 
            this.TimeStartFirst.FillColor = System.Drawing.Color.White;
            this.TimeStartFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TimeStartFirst.Location = new System.Drawing.Point(95, 77);
            this.TimeStartFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TimeStartFirst.MaxLength = 5;
            this.TimeStartFirst.MinimumSize = new System.Drawing.Size(63, 0);
            this.TimeStartFirst.Name = "TimeStartFirst";
            this.TimeStartFirst.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TimeStartFirst.Size = new System.Drawing.Size(78, 29);
            this.TimeStartFirst.Style = Sunny.UI.UIStyle.Custom;
            this.TimeStartFirst.SymbolDropDown = 61555;
            this.TimeStartFirst.SymbolNormal = 61555;
            this.TimeStartFirst.TabIndex = 124;
            this.TimeStartFirst.Text = "00:00";
            this.TimeStartFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeStartFirst.TimeFormat = "HH:mm";
            this.TimeStartFirst.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(347, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 21);
            this.label3.TabIndex = 123;
            this.label3.Text = "消费模式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 21);
            this.label2.TabIndex = 122;
            this.label2.Text = "时间范围";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(504, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 21);
            this.label1.TabIndex = 140;
            this.label1.Text = "扣费金额(单位:元)";
            // 
            // txtDecAmountFirst
            // 
            this.txtDecAmountFirst.CanEmpty = true;
            this.txtDecAmountFirst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDecAmountFirst.FillColor = System.Drawing.Color.White;
            this.txtDecAmountFirst.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDecAmountFirst.Location = new System.Drawing.Point(502, 77);
            this.txtDecAmountFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDecAmountFirst.Maximum = 2147483647D;
            this.txtDecAmountFirst.Minimum = 0D;
            this.txtDecAmountFirst.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDecAmountFirst.Name = "txtDecAmountFirst";
            this.txtDecAmountFirst.Padding = new System.Windows.Forms.Padding(5);
            this.txtDecAmountFirst.Size = new System.Drawing.Size(138, 29);
            this.txtDecAmountFirst.Style = Sunny.UI.UIStyle.Custom;
            this.txtDecAmountFirst.TabIndex = 141;
            this.txtDecAmountFirst.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDecAmountFirst.Watermark = "请输入";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 21);
            this.label8.TabIndex = 142;
            this.label8.Text = "时间段一";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 21);
            this.label9.TabIndex = 143;
            this.label9.Text = "时间段二";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 21);
            this.label10.TabIndex = 144;
            this.label10.Text = "时间段三";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 186);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 21);
            this.label11.TabIndex = 145;
            this.label11.Text = "时间段四";
            // 
            // txtDecAmountSec
            // 
            this.txtDecAmountSec.CanEmpty = true;
            this.txtDecAmountSec.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDecAmountSec.FillColor = System.Drawing.Color.White;
            this.txtDecAmountSec.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDecAmountSec.Location = new System.Drawing.Point(502, 112);
            this.txtDecAmountSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDecAmountSec.Maximum = 2147483647D;
            this.txtDecAmountSec.Minimum = 0D;
            this.txtDecAmountSec.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDecAmountSec.Name = "txtDecAmountSec";
            this.txtDecAmountSec.Padding = new System.Windows.Forms.Padding(5);
            this.txtDecAmountSec.Size = new System.Drawing.Size(138, 29);
            this.txtDecAmountSec.Style = Sunny.UI.UIStyle.Custom;
            this.txtDecAmountSec.TabIndex = 146;
            this.txtDecAmountSec.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDecAmountSec.Watermark = "请输入";
            // 
            // txtDecAmountThird
            // 
            this.txtDecAmountThird.CanEmpty = true;
            this.txtDecAmountThird.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDecAmountThird.FillColor = System.Drawing.Color.White;
            this.txtDecAmountThird.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDecAmountThird.Location = new System.Drawing.Point(502, 147);
            this.txtDecAmountThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDecAmountThird.Maximum = 2147483647D;
            this.txtDecAmountThird.Minimum = 0D;
            this.txtDecAmountThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDecAmountThird.Name = "txtDecAmountThird";
            this.txtDecAmountThird.Padding = new System.Windows.Forms.Padding(5);
            this.txtDecAmountThird.Size = new System.Drawing.Size(138, 29);
            this.txtDecAmountThird.Style = Sunny.UI.UIStyle.Custom;
            this.txtDecAmountThird.TabIndex = 147;
            this.txtDecAmountThird.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDecAmountThird.Watermark = "请输入";
            // 
            // txtDecAmountFourth
            // 
            this.txtDecAmountFourth.CanEmpty = true;
            this.txtDecAmountFourth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDecAmountFourth.FillColor = System.Drawing.Color.White;
            this.txtDecAmountFourth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDecAmountFourth.Location = new System.Drawing.Point(502, 182);
            this.txtDecAmountFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDecAmountFourth.Maximum = 2147483647D;
            this.txtDecAmountFourth.Minimum = 0D;
            this.txtDecAmountFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDecAmountFourth.Name = "txtDecAmountFourth";
            this.txtDecAmountFourth.Padding = new System.Windows.Forms.Padding(5);
            this.txtDecAmountFourth.Size = new System.Drawing.Size(138, 29);
            this.txtDecAmountFourth.Style = Sunny.UI.UIStyle.Custom;
            this.txtDecAmountFourth.TabIndex = 148;
            this.txtDecAmountFourth.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtDecAmountFourth.Watermark = "请输入";
            // 
            // PayTypeFourth
            // 
            this.PayTypeFourth.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.PayTypeFourth.FillColor = System.Drawing.Color.White;
            this.PayTypeFourth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PayTypeFourth.Location = new System.Drawing.Point(662, 182);
            this.PayTypeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PayTypeFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.PayTypeFourth.Name = "PayTypeFourth";
            this.PayTypeFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.PayTypeFourth.Size = new System.Drawing.Size(100, 29);
            this.PayTypeFourth.Style = Sunny.UI.UIStyle.Custom;
            this.PayTypeFourth.TabIndex = 185;
            this.PayTypeFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PayTypeThird
            // 
            this.PayTypeThird.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.PayTypeThird.FillColor = System.Drawing.Color.White;
            this.PayTypeThird.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PayTypeThird.Location = new System.Drawing.Point(662, 147);
            this.PayTypeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PayTypeThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.PayTypeThird.Name = "PayTypeThird";
            this.PayTypeThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.PayTypeThird.Size = new System.Drawing.Size(100, 29);
            this.PayTypeThird.Style = Sunny.UI.UIStyle.Custom;
            this.PayTypeThird.TabIndex = 184;
            this.PayTypeThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PayTypeSec
            // 
            this.PayTypeSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.PayTypeSec.FillColor = System.Drawing.Color.White;
            this.PayTypeSec.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PayTypeSec.Location = new System.Drawing.Point(662, 112);
            this.PayTypeSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PayTypeSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.PayTypeSec.Name = "PayTypeSec";
            this.PayTypeSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.PayTypeSec.Size = new System.Drawing.Size(100, 29);
            this.PayTypeSec.Style = Sunny.UI.UIStyle.Custom;
            this.PayTypeSec.TabIndex = 183;
            this.PayTypeSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PayTypeFirst
            // 
            this.PayTypeFirst.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.PayTypeFirst.FillColor = System.Drawing.Color.White;
            this.PayTypeFirst.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PayTypeFirst.Location = new System.Drawing.Point(662, 77);
            this.PayTypeFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PayTypeFirst.MinimumSize = new System.Drawing.Size(63, 0);
            this.PayTypeFirst.Name = "PayTypeFirst";
            this.PayTypeFirst.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.PayTypeFirst.Size = new System.Drawing.Size(100, 29);
            this.PayTypeFirst.Style = Sunny.UI.UIStyle.Custom;
            this.PayTypeFirst.TabIndex = 182;
            this.PayTypeFirst.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(670, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 21);
            this.label19.TabIndex = 181;
            this.label19.Text = "扣款方式";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(662, 338);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 34);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.StyleCustomMode = true;
            this.btnSave.TabIndex = 186;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CheckDataSyn
            // 
            this.CheckDataSyn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckDataSyn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckDataSyn.Location = new System.Drawing.Point(23, 234);
            this.CheckDataSyn.Margin = new System.Windows.Forms.Padding(0);
            this.CheckDataSyn.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckDataSyn.Name = "CheckDataSyn";
            this.CheckDataSyn.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckDataSyn.Size = new System.Drawing.Size(139, 25);
            this.CheckDataSyn.StyleCustomMode = true;
            this.CheckDataSyn.TabIndex = 187;
            this.CheckDataSyn.Text = "同步数据到设备";
            // 
            // ctvTerminal
            // 
            this.ctvTerminal.CheckBoxes = true;
            this.ctvTerminal.CheckSelectedAllVisible = true;
            this.ctvTerminal.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ctvTerminal.FillColor = System.Drawing.Color.White;
            this.ctvTerminal.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctvTerminal.ItemSize = new System.Drawing.Size(275, 220);
            this.ctvTerminal.Location = new System.Drawing.Point(205, 233);
            this.ctvTerminal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctvTerminal.MinimumSize = new System.Drawing.Size(63, 0);
            this.ctvTerminal.Name = "ctvTerminal";
            this.ctvTerminal.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ctvTerminal.Size = new System.Drawing.Size(275, 29);
            this.ctvTerminal.Style = Sunny.UI.UIStyle.Custom;
            this.ctvTerminal.TabIndex = 188;
            this.ctvTerminal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmTerminalTimeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ctvTerminal);
            this.Controls.Add(this.CheckDataSyn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.PayTypeFourth);
            this.Controls.Add(this.PayTypeThird);
            this.Controls.Add(this.PayTypeSec);
            this.Controls.Add(this.PayTypeFirst);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtDecAmountFourth);
            this.Controls.Add(this.txtDecAmountThird);
            this.Controls.Add(this.txtDecAmountSec);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDecAmountFirst);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ConsumptionModeFourth);
            this.Controls.Add(this.TimeEndFourth);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TimeStartFourth);
            this.Controls.Add(this.ConsumptionModeThird);
            this.Controls.Add(this.TimeEndThird);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TimeStartThird);
            this.Controls.Add(this.ConsumptionModeSec);
            this.Controls.Add(this.TimeEndSec);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TimeStartSec);
            this.Controls.Add(this.ConsumptionModeFirst);
            this.Controls.Add(this.TimeEndFirst);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TimeStartFirst);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Name = "FrmTerminalTimeEdit";
            this.Text = "FrmTerminalTimeEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Sunny.UI.UIComboBox ConsumptionModeFourth;
        private Sunny.UI.UITimePicker TimeEndFourth;
        private System.Windows.Forms.Label label7;
        private Sunny.UI.UITimePicker TimeStartFourth;
        private Sunny.UI.UIComboBox ConsumptionModeThird;
        private Sunny.UI.UITimePicker TimeEndThird;
        private System.Windows.Forms.Label label6;
        private Sunny.UI.UITimePicker TimeStartThird;
        private Sunny.UI.UIComboBox ConsumptionModeSec;
        private Sunny.UI.UITimePicker TimeEndSec;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UITimePicker TimeStartSec;
        private Sunny.UI.UIComboBox ConsumptionModeFirst;
        private Sunny.UI.UITimePicker TimeEndFirst;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UITimePicker TimeStartFirst;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UITextBox txtDecAmountFirst;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Sunny.UI.UITextBox txtDecAmountSec;
        private Sunny.UI.UITextBox txtDecAmountThird;
        private Sunny.UI.UITextBox txtDecAmountFourth;
        private Sunny.UI.UIComboBox PayTypeFourth;
        private Sunny.UI.UIComboBox PayTypeThird;
        private Sunny.UI.UIComboBox PayTypeSec;
        private Sunny.UI.UIComboBox PayTypeFirst;
        private System.Windows.Forms.Label label19;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UICheckBox CheckDataSyn;
        private Sunny.UI.UIComboTreeView ctvTerminal;
    }
}
