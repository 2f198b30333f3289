namespace JALVIVIK.WinForms
{
    partial class FrmOrderingMealsSet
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lbNotAllowedReturnMealMinute = new System.Windows.Forms.Label();
            this.txtNotAllowedReturnMealMinuteFourth = new Sunny.UI.UITextBox();
            this.txtNotAllowedReturnMealMinuteThird = new Sunny.UI.UITextBox();
            this.txtNotAllowedReturnMealMinuteSecond = new Sunny.UI.UITextBox();
            this.txtNotAllowedReturnMealMinuteFri = new Sunny.UI.UITextBox();
            this.lbOrderMealsCount = new System.Windows.Forms.Label();
            this.txtOrderMealsCountFourth = new Sunny.UI.UITextBox();
            this.txtOrderMealsCountThird = new Sunny.UI.UITextBox();
            this.txtOrderMealsCountSecond = new Sunny.UI.UITextBox();
            this.txtOrderMealsCountFri = new Sunny.UI.UITextBox();
            this.lbTakeMealStartTime = new System.Windows.Forms.Label();
            this.lbOrderingFee = new System.Windows.Forms.Label();
            this.lbOrderTime = new System.Windows.Forms.Label();
            this.lbPeriodName = new System.Windows.Forms.Label();
            this.TakeMealEndTimeFourth = new Sunny.UI.UITimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.TakeMealStartTimeFourth = new Sunny.UI.UITimePicker();
            this.TakeMealEndTimeThird = new Sunny.UI.UITimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.TakeMealStartTimeThird = new Sunny.UI.UITimePicker();
            this.TakeMealEndTimeSecond = new Sunny.UI.UITimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.TakeMealStartTimeSecond = new Sunny.UI.UITimePicker();
            this.TakeMealEndTimeFri = new Sunny.UI.UITimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.TakeMealStartTimeFri = new Sunny.UI.UITimePicker();
            this.BtnDownPara = new Sunny.UI.UIButton();
            this.lbOrderMealDays2 = new System.Windows.Forms.Label();
            this.txtOrderMealDays = new Sunny.UI.UITextBox();
            this.lbOrderMealDays1 = new System.Windows.Forms.Label();
            this.IsOutTime = new Sunny.UI.UICheckBox();
            this.btnBinding = new Sunny.UI.UIButton();
            this.btnSave = new Sunny.UI.UIButton();
            this.txtPeriodNameFourth = new Sunny.UI.UITextBox();
            this.IsMidnightSnack = new Sunny.UI.UISwitch();
            this.txtPeriodNameThird = new Sunny.UI.UITextBox();
            this.IsDinner = new Sunny.UI.UISwitch();
            this.txtPeriodNameSecond = new Sunny.UI.UITextBox();
            this.IsLunch = new Sunny.UI.UISwitch();
            this.txtPeriodNameFirst = new Sunny.UI.UITextBox();
            this.IsBreakfast = new Sunny.UI.UISwitch();
            this.IsSunday = new Sunny.UI.UICheckBox();
            this.IsSaturday = new Sunny.UI.UICheckBox();
            this.IsBindingMenu = new Sunny.UI.UICheckBox();
            this.lbReturndays2 = new System.Windows.Forms.Label();
            this.txtReturndays = new Sunny.UI.UITextBox();
            this.lbReturndays1 = new System.Windows.Forms.Label();
            this.EndTimeFourth = new Sunny.UI.UITimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.StartTimeFourth = new Sunny.UI.UITimePicker();
            this.txtOrderingFeeFourth = new Sunny.UI.UITextBox();
            this.EndTimeThird = new Sunny.UI.UITimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.StartTimeThird = new Sunny.UI.UITimePicker();
            this.txtOrderingFeeThird = new Sunny.UI.UITextBox();
            this.EndTimeSecond = new Sunny.UI.UITimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.StartTimeSecond = new Sunny.UI.UITimePicker();
            this.txtOrderingSecond = new Sunny.UI.UITextBox();
            this.EndTimeFri = new Sunny.UI.UITimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.StartTimeFri = new Sunny.UI.UITimePicker();
            this.cbDeductionPriority = new Sunny.UI.UIComboBox();
            this.cbChargingType = new Sunny.UI.UIComboBox();
            this.lbDeductionPriority = new System.Windows.Forms.Label();
            this.lbChargingType = new System.Windows.Forms.Label();
            this.txtOrderingFeeFri = new Sunny.UI.UITextBox();
            this.lbOrderCounts = new System.Windows.Forms.Label();
            this.txtOrderCountsFourth = new Sunny.UI.UITextBox();
            this.txtOrderCountsThird = new Sunny.UI.UITextBox();
            this.txtOrderCountsSecond = new Sunny.UI.UITextBox();
            this.txtOrderCountsFirst = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlMain.Controls.Add(this.lbOrderCounts);
            this.pnlMain.Controls.Add(this.txtOrderCountsFourth);
            this.pnlMain.Controls.Add(this.txtOrderCountsThird);
            this.pnlMain.Controls.Add(this.txtOrderCountsSecond);
            this.pnlMain.Controls.Add(this.txtOrderCountsFirst);
            this.pnlMain.Controls.Add(this.lbNotAllowedReturnMealMinute);
            this.pnlMain.Controls.Add(this.txtNotAllowedReturnMealMinuteFourth);
            this.pnlMain.Controls.Add(this.txtNotAllowedReturnMealMinuteThird);
            this.pnlMain.Controls.Add(this.txtNotAllowedReturnMealMinuteSecond);
            this.pnlMain.Controls.Add(this.txtNotAllowedReturnMealMinuteFri);
            this.pnlMain.Controls.Add(this.lbOrderMealsCount);
            this.pnlMain.Controls.Add(this.txtOrderMealsCountFourth);
            this.pnlMain.Controls.Add(this.txtOrderMealsCountThird);
            this.pnlMain.Controls.Add(this.txtOrderMealsCountSecond);
            this.pnlMain.Controls.Add(this.txtOrderMealsCountFri);
            this.pnlMain.Controls.Add(this.lbTakeMealStartTime);
            this.pnlMain.Controls.Add(this.lbOrderingFee);
            this.pnlMain.Controls.Add(this.lbOrderTime);
            this.pnlMain.Controls.Add(this.lbPeriodName);
            this.pnlMain.Controls.Add(this.TakeMealEndTimeFourth);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.TakeMealStartTimeFourth);
            this.pnlMain.Controls.Add(this.TakeMealEndTimeThird);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.TakeMealStartTimeThird);
            this.pnlMain.Controls.Add(this.TakeMealEndTimeSecond);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.TakeMealStartTimeSecond);
            this.pnlMain.Controls.Add(this.TakeMealEndTimeFri);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.TakeMealStartTimeFri);
            this.pnlMain.Controls.Add(this.BtnDownPara);
            this.pnlMain.Controls.Add(this.lbOrderMealDays2);
            this.pnlMain.Controls.Add(this.txtOrderMealDays);
            this.pnlMain.Controls.Add(this.lbOrderMealDays1);
            this.pnlMain.Controls.Add(this.IsOutTime);
            this.pnlMain.Controls.Add(this.btnBinding);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.txtPeriodNameFourth);
            this.pnlMain.Controls.Add(this.IsMidnightSnack);
            this.pnlMain.Controls.Add(this.txtPeriodNameThird);
            this.pnlMain.Controls.Add(this.IsDinner);
            this.pnlMain.Controls.Add(this.txtPeriodNameSecond);
            this.pnlMain.Controls.Add(this.IsLunch);
            this.pnlMain.Controls.Add(this.txtPeriodNameFirst);
            this.pnlMain.Controls.Add(this.IsBreakfast);
            this.pnlMain.Controls.Add(this.IsSunday);
            this.pnlMain.Controls.Add(this.IsSaturday);
            this.pnlMain.Controls.Add(this.IsBindingMenu);
            this.pnlMain.Controls.Add(this.lbReturndays2);
            this.pnlMain.Controls.Add(this.txtReturndays);
            this.pnlMain.Controls.Add(this.lbReturndays1);
            this.pnlMain.Controls.Add(this.EndTimeFourth);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.StartTimeFourth);
            this.pnlMain.Controls.Add(this.txtOrderingFeeFourth);
            this.pnlMain.Controls.Add(this.EndTimeThird);
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.StartTimeThird);
            this.pnlMain.Controls.Add(this.txtOrderingFeeThird);
            this.pnlMain.Controls.Add(this.EndTimeSecond);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.StartTimeSecond);
            this.pnlMain.Controls.Add(this.txtOrderingSecond);
            this.pnlMain.Controls.Add(this.EndTimeFri);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.StartTimeFri);
            this.pnlMain.Controls.Add(this.cbDeductionPriority);
            this.pnlMain.Controls.Add(this.cbChargingType);
            this.pnlMain.Controls.Add(this.lbDeductionPriority);
            this.pnlMain.Controls.Add(this.lbChargingType);
            this.pnlMain.Controls.Add(this.txtOrderingFeeFri);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1056, 415);
            this.pnlMain.TabIndex = 0;
            // 
            // lbNotAllowedReturnMealMinute
            // 
            this.lbNotAllowedReturnMealMinute.Location = new System.Drawing.Point(810, 35);
            this.lbNotAllowedReturnMealMinute.Name = "lbNotAllowedReturnMealMinute";
            this.lbNotAllowedReturnMealMinute.Size = new System.Drawing.Size(88, 45);
            this.lbNotAllowedReturnMealMinute.TabIndex = 178;
            this.lbNotAllowedReturnMealMinute.Text = "取餐前不可退(分钟)";
            // 
            // txtNotAllowedReturnMealMinuteFourth
            // 
            this.txtNotAllowedReturnMealMinuteFourth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNotAllowedReturnMealMinuteFourth.FillColor = System.Drawing.Color.White;
            this.txtNotAllowedReturnMealMinuteFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNotAllowedReturnMealMinuteFourth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNotAllowedReturnMealMinuteFourth.Location = new System.Drawing.Point(808, 191);
            this.txtNotAllowedReturnMealMinuteFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNotAllowedReturnMealMinuteFourth.Maximum = 2147483647D;
            this.txtNotAllowedReturnMealMinuteFourth.Minimum = 0D;
            this.txtNotAllowedReturnMealMinuteFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNotAllowedReturnMealMinuteFourth.Name = "txtNotAllowedReturnMealMinuteFourth";
            this.txtNotAllowedReturnMealMinuteFourth.Padding = new System.Windows.Forms.Padding(5);
            this.txtNotAllowedReturnMealMinuteFourth.Size = new System.Drawing.Size(78, 29);
            this.txtNotAllowedReturnMealMinuteFourth.TabIndex = 177;
            this.txtNotAllowedReturnMealMinuteFourth.Text = "0";
            this.txtNotAllowedReturnMealMinuteFourth.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtNotAllowedReturnMealMinuteFourth.Watermark = "请输入";
            // 
            // txtNotAllowedReturnMealMinuteThird
            // 
            this.txtNotAllowedReturnMealMinuteThird.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNotAllowedReturnMealMinuteThird.FillColor = System.Drawing.Color.White;
            this.txtNotAllowedReturnMealMinuteThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNotAllowedReturnMealMinuteThird.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNotAllowedReturnMealMinuteThird.Location = new System.Drawing.Point(808, 156);
            this.txtNotAllowedReturnMealMinuteThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNotAllowedReturnMealMinuteThird.Maximum = 2147483647D;
            this.txtNotAllowedReturnMealMinuteThird.Minimum = 0D;
            this.txtNotAllowedReturnMealMinuteThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNotAllowedReturnMealMinuteThird.Name = "txtNotAllowedReturnMealMinuteThird";
            this.txtNotAllowedReturnMealMinuteThird.Padding = new System.Windows.Forms.Padding(5);
            this.txtNotAllowedReturnMealMinuteThird.Size = new System.Drawing.Size(78, 29);
            this.txtNotAllowedReturnMealMinuteThird.TabIndex = 176;
            this.txtNotAllowedReturnMealMinuteThird.Text = "0";
            this.txtNotAllowedReturnMealMinuteThird.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtNotAllowedReturnMealMinuteThird.Watermark = "请输入";
            // 
            // txtNotAllowedReturnMealMinuteSecond
            // 
            this.txtNotAllowedReturnMealMinuteSecond.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNotAllowedReturnMealMinuteSecond.FillColor = System.Drawing.Color.White;
            this.txtNotAllowedReturnMealMinuteSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNotAllowedReturnMealMinuteSecond.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNotAllowedReturnMealMinuteSecond.Location = new System.Drawing.Point(808, 120);
            this.txtNotAllowedReturnMealMinuteSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNotAllowedReturnMealMinuteSecond.Maximum = 2147483647D;
            this.txtNotAllowedReturnMealMinuteSecond.Minimum = 0D;
            this.txtNotAllowedReturnMealMinuteSecond.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNotAllowedReturnMealMinuteSecond.Name = "txtNotAllowedReturnMealMinuteSecond";
            this.txtNotAllowedReturnMealMinuteSecond.Padding = new System.Windows.Forms.Padding(5);
            this.txtNotAllowedReturnMealMinuteSecond.Size = new System.Drawing.Size(78, 29);
            this.txtNotAllowedReturnMealMinuteSecond.TabIndex = 175;
            this.txtNotAllowedReturnMealMinuteSecond.Text = "0";
            this.txtNotAllowedReturnMealMinuteSecond.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtNotAllowedReturnMealMinuteSecond.Watermark = "请输入";
            // 
            // txtNotAllowedReturnMealMinuteFri
            // 
            this.txtNotAllowedReturnMealMinuteFri.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNotAllowedReturnMealMinuteFri.FillColor = System.Drawing.Color.White;
            this.txtNotAllowedReturnMealMinuteFri.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNotAllowedReturnMealMinuteFri.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNotAllowedReturnMealMinuteFri.Location = new System.Drawing.Point(808, 84);
            this.txtNotAllowedReturnMealMinuteFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNotAllowedReturnMealMinuteFri.Maximum = 2147483647D;
            this.txtNotAllowedReturnMealMinuteFri.Minimum = 0D;
            this.txtNotAllowedReturnMealMinuteFri.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNotAllowedReturnMealMinuteFri.Name = "txtNotAllowedReturnMealMinuteFri";
            this.txtNotAllowedReturnMealMinuteFri.Padding = new System.Windows.Forms.Padding(5);
            this.txtNotAllowedReturnMealMinuteFri.Size = new System.Drawing.Size(78, 29);
            this.txtNotAllowedReturnMealMinuteFri.TabIndex = 174;
            this.txtNotAllowedReturnMealMinuteFri.Text = "0";
            this.txtNotAllowedReturnMealMinuteFri.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtNotAllowedReturnMealMinuteFri.Watermark = "请输入";
            // 
            // lbOrderMealsCount
            // 
            this.lbOrderMealsCount.AutoSize = true;
            this.lbOrderMealsCount.Location = new System.Drawing.Point(726, 59);
            this.lbOrderMealsCount.Name = "lbOrderMealsCount";
            this.lbOrderMealsCount.Size = new System.Drawing.Size(74, 21);
            this.lbOrderMealsCount.TabIndex = 173;
            this.lbOrderMealsCount.Text = "订餐份数";
            // 
            // txtOrderMealsCountFourth
            // 
            this.txtOrderMealsCountFourth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderMealsCountFourth.FillColor = System.Drawing.Color.White;
            this.txtOrderMealsCountFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderMealsCountFourth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderMealsCountFourth.Location = new System.Drawing.Point(725, 191);
            this.txtOrderMealsCountFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderMealsCountFourth.Maximum = 2147483647D;
            this.txtOrderMealsCountFourth.Minimum = 0D;
            this.txtOrderMealsCountFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderMealsCountFourth.Name = "txtOrderMealsCountFourth";
            this.txtOrderMealsCountFourth.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderMealsCountFourth.Size = new System.Drawing.Size(78, 29);
            this.txtOrderMealsCountFourth.TabIndex = 172;
            this.txtOrderMealsCountFourth.Text = "0.00";
            this.txtOrderMealsCountFourth.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderMealsCountFourth.Watermark = "请输入";
            // 
            // txtOrderMealsCountThird
            // 
            this.txtOrderMealsCountThird.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderMealsCountThird.FillColor = System.Drawing.Color.White;
            this.txtOrderMealsCountThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderMealsCountThird.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderMealsCountThird.Location = new System.Drawing.Point(725, 156);
            this.txtOrderMealsCountThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderMealsCountThird.Maximum = 2147483647D;
            this.txtOrderMealsCountThird.Minimum = 0D;
            this.txtOrderMealsCountThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderMealsCountThird.Name = "txtOrderMealsCountThird";
            this.txtOrderMealsCountThird.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderMealsCountThird.Size = new System.Drawing.Size(78, 29);
            this.txtOrderMealsCountThird.TabIndex = 171;
            this.txtOrderMealsCountThird.Text = "0.00";
            this.txtOrderMealsCountThird.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderMealsCountThird.Watermark = "请输入";
            // 
            // txtOrderMealsCountSecond
            // 
            this.txtOrderMealsCountSecond.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderMealsCountSecond.FillColor = System.Drawing.Color.White;
            this.txtOrderMealsCountSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderMealsCountSecond.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderMealsCountSecond.Location = new System.Drawing.Point(725, 120);
            this.txtOrderMealsCountSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderMealsCountSecond.Maximum = 2147483647D;
            this.txtOrderMealsCountSecond.Minimum = 0D;
            this.txtOrderMealsCountSecond.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderMealsCountSecond.Name = "txtOrderMealsCountSecond";
            this.txtOrderMealsCountSecond.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderMealsCountSecond.Size = new System.Drawing.Size(78, 29);
            this.txtOrderMealsCountSecond.TabIndex = 170;
            this.txtOrderMealsCountSecond.Text = "0.00";
            this.txtOrderMealsCountSecond.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderMealsCountSecond.Watermark = "请输入";
            // 
            // txtOrderMealsCountFri
            // 
            this.txtOrderMealsCountFri.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderMealsCountFri.FillColor = System.Drawing.Color.White;
            this.txtOrderMealsCountFri.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderMealsCountFri.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderMealsCountFri.Location = new System.Drawing.Point(725, 84);
            this.txtOrderMealsCountFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderMealsCountFri.Maximum = 2147483647D;
            this.txtOrderMealsCountFri.Minimum = 0D;
            this.txtOrderMealsCountFri.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderMealsCountFri.Name = "txtOrderMealsCountFri";
            this.txtOrderMealsCountFri.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderMealsCountFri.Size = new System.Drawing.Size(78, 29);
            this.txtOrderMealsCountFri.TabIndex = 169;
            this.txtOrderMealsCountFri.Text = "0.00";
            this.txtOrderMealsCountFri.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderMealsCountFri.Watermark = "请输入";
            // 
            // lbTakeMealStartTime
            // 
            this.lbTakeMealStartTime.AutoSize = true;
            this.lbTakeMealStartTime.Location = new System.Drawing.Point(569, 58);
            this.lbTakeMealStartTime.Name = "lbTakeMealStartTime";
            this.lbTakeMealStartTime.Size = new System.Drawing.Size(106, 21);
            this.lbTakeMealStartTime.TabIndex = 168;
            this.lbTakeMealStartTime.Text = "取餐时间范围";
            // 
            // lbOrderingFee
            // 
            this.lbOrderingFee.AutoSize = true;
            this.lbOrderingFee.Location = new System.Drawing.Point(445, 58);
            this.lbOrderingFee.Name = "lbOrderingFee";
            this.lbOrderingFee.Size = new System.Drawing.Size(74, 21);
            this.lbOrderingFee.TabIndex = 167;
            this.lbOrderingFee.Text = "订餐金额";
            // 
            // lbOrderTime
            // 
            this.lbOrderTime.AutoSize = true;
            this.lbOrderTime.Location = new System.Drawing.Point(282, 58);
            this.lbOrderTime.Name = "lbOrderTime";
            this.lbOrderTime.Size = new System.Drawing.Size(106, 21);
            this.lbOrderTime.TabIndex = 166;
            this.lbOrderTime.Text = "订餐时间范围";
            // 
            // lbPeriodName
            // 
            this.lbPeriodName.AutoSize = true;
            this.lbPeriodName.Location = new System.Drawing.Point(144, 58);
            this.lbPeriodName.Name = "lbPeriodName";
            this.lbPeriodName.Size = new System.Drawing.Size(58, 21);
            this.lbPeriodName.TabIndex = 165;
            this.lbPeriodName.Text = "时间段";
            // 
            // TakeMealEndTimeFourth
            // 
            this.TakeMealEndTimeFourth.FillColor = System.Drawing.Color.White;
            this.TakeMealEndTimeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TakeMealEndTimeFourth.Location = new System.Drawing.Point(639, 190);
            this.TakeMealEndTimeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeMealEndTimeFourth.MaxLength = 5;
            this.TakeMealEndTimeFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.TakeMealEndTimeFourth.Name = "TakeMealEndTimeFourth";
            this.TakeMealEndTimeFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TakeMealEndTimeFourth.Size = new System.Drawing.Size(78, 29);
            this.TakeMealEndTimeFourth.SymbolDropDown = 61555;
            this.TakeMealEndTimeFourth.SymbolNormal = 61555;
            this.TakeMealEndTimeFourth.TabIndex = 164;
            this.TakeMealEndTimeFourth.Text = "00:00";
            this.TakeMealEndTimeFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TakeMealEndTimeFourth.TimeFormat = "HH:mm";
            this.TakeMealEndTimeFourth.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(612, 194);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 21);
            this.label5.TabIndex = 163;
            this.label5.Text = "~";
            // 
            // TakeMealStartTimeFourth
            // 
            this.TakeMealStartTimeFourth.FillColor = System.Drawing.Color.White;
            this.TakeMealStartTimeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TakeMealStartTimeFourth.Location = new System.Drawing.Point(529, 190);
            this.TakeMealStartTimeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeMealStartTimeFourth.MaxLength = 5;
            this.TakeMealStartTimeFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.TakeMealStartTimeFourth.Name = "TakeMealStartTimeFourth";
            this.TakeMealStartTimeFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TakeMealStartTimeFourth.Size = new System.Drawing.Size(78, 29);
            this.TakeMealStartTimeFourth.SymbolDropDown = 61555;
            this.TakeMealStartTimeFourth.SymbolNormal = 61555;
            this.TakeMealStartTimeFourth.TabIndex = 162;
            this.TakeMealStartTimeFourth.Text = "00:00";
            this.TakeMealStartTimeFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TakeMealStartTimeFourth.TimeFormat = "HH:mm";
            this.TakeMealStartTimeFourth.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // TakeMealEndTimeThird
            // 
            this.TakeMealEndTimeThird.FillColor = System.Drawing.Color.White;
            this.TakeMealEndTimeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TakeMealEndTimeThird.Location = new System.Drawing.Point(639, 155);
            this.TakeMealEndTimeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeMealEndTimeThird.MaxLength = 5;
            this.TakeMealEndTimeThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.TakeMealEndTimeThird.Name = "TakeMealEndTimeThird";
            this.TakeMealEndTimeThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TakeMealEndTimeThird.Size = new System.Drawing.Size(78, 29);
            this.TakeMealEndTimeThird.SymbolDropDown = 61555;
            this.TakeMealEndTimeThird.SymbolNormal = 61555;
            this.TakeMealEndTimeThird.TabIndex = 161;
            this.TakeMealEndTimeThird.Text = "00:00";
            this.TakeMealEndTimeThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TakeMealEndTimeThird.TimeFormat = "HH:mm";
            this.TakeMealEndTimeThird.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(612, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 21);
            this.label3.TabIndex = 160;
            this.label3.Text = "~";
            // 
            // TakeMealStartTimeThird
            // 
            this.TakeMealStartTimeThird.FillColor = System.Drawing.Color.White;
            this.TakeMealStartTimeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TakeMealStartTimeThird.Location = new System.Drawing.Point(529, 155);
            this.TakeMealStartTimeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeMealStartTimeThird.MaxLength = 5;
            this.TakeMealStartTimeThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.TakeMealStartTimeThird.Name = "TakeMealStartTimeThird";
            this.TakeMealStartTimeThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TakeMealStartTimeThird.Size = new System.Drawing.Size(78, 29);
            this.TakeMealStartTimeThird.SymbolDropDown = 61555;
            this.TakeMealStartTimeThird.SymbolNormal = 61555;
            this.TakeMealStartTimeThird.TabIndex = 159;
            this.TakeMealStartTimeThird.Text = "00:00";
            this.TakeMealStartTimeThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TakeMealStartTimeThird.TimeFormat = "HH:mm";
            this.TakeMealStartTimeThird.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // TakeMealEndTimeSecond
            // 
            this.TakeMealEndTimeSecond.FillColor = System.Drawing.Color.White;
            this.TakeMealEndTimeSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TakeMealEndTimeSecond.Location = new System.Drawing.Point(639, 120);
            this.TakeMealEndTimeSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeMealEndTimeSecond.MaxLength = 5;
            this.TakeMealEndTimeSecond.MinimumSize = new System.Drawing.Size(63, 0);
            this.TakeMealEndTimeSecond.Name = "TakeMealEndTimeSecond";
            this.TakeMealEndTimeSecond.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TakeMealEndTimeSecond.Size = new System.Drawing.Size(78, 29);
            this.TakeMealEndTimeSecond.SymbolDropDown = 61555;
            this.TakeMealEndTimeSecond.SymbolNormal = 61555;
            this.TakeMealEndTimeSecond.TabIndex = 158;
            this.TakeMealEndTimeSecond.Text = "00:00";
            this.TakeMealEndTimeSecond.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TakeMealEndTimeSecond.TimeFormat = "HH:mm";
            this.TakeMealEndTimeSecond.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(612, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 21);
            this.label2.TabIndex = 157;
            this.label2.Text = "~";
            // 
            // TakeMealStartTimeSecond
            // 
            this.TakeMealStartTimeSecond.FillColor = System.Drawing.Color.White;
            this.TakeMealStartTimeSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TakeMealStartTimeSecond.Location = new System.Drawing.Point(529, 120);
            this.TakeMealStartTimeSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeMealStartTimeSecond.MaxLength = 5;
            this.TakeMealStartTimeSecond.MinimumSize = new System.Drawing.Size(63, 0);
            this.TakeMealStartTimeSecond.Name = "TakeMealStartTimeSecond";
            this.TakeMealStartTimeSecond.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TakeMealStartTimeSecond.Size = new System.Drawing.Size(78, 29);
            this.TakeMealStartTimeSecond.SymbolDropDown = 61555;
            this.TakeMealStartTimeSecond.SymbolNormal = 61555;
            this.TakeMealStartTimeSecond.TabIndex = 156;
            this.TakeMealStartTimeSecond.Text = "00:00";
            this.TakeMealStartTimeSecond.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TakeMealStartTimeSecond.TimeFormat = "HH:mm";
            this.TakeMealStartTimeSecond.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // TakeMealEndTimeFri
            // 
            this.TakeMealEndTimeFri.FillColor = System.Drawing.Color.White;
            this.TakeMealEndTimeFri.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TakeMealEndTimeFri.Location = new System.Drawing.Point(639, 83);
            this.TakeMealEndTimeFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeMealEndTimeFri.MaxLength = 5;
            this.TakeMealEndTimeFri.MinimumSize = new System.Drawing.Size(63, 0);
            this.TakeMealEndTimeFri.Name = "TakeMealEndTimeFri";
            this.TakeMealEndTimeFri.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TakeMealEndTimeFri.Size = new System.Drawing.Size(78, 29);
            this.TakeMealEndTimeFri.SymbolDropDown = 61555;
            this.TakeMealEndTimeFri.SymbolNormal = 61555;
            this.TakeMealEndTimeFri.TabIndex = 155;
            this.TakeMealEndTimeFri.Text = "00:00";
            this.TakeMealEndTimeFri.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TakeMealEndTimeFri.TimeFormat = "HH:mm";
            this.TakeMealEndTimeFri.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(612, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 21);
            this.label1.TabIndex = 154;
            this.label1.Text = "~";
            // 
            // TakeMealStartTimeFri
            // 
            this.TakeMealStartTimeFri.FillColor = System.Drawing.Color.White;
            this.TakeMealStartTimeFri.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TakeMealStartTimeFri.Location = new System.Drawing.Point(529, 83);
            this.TakeMealStartTimeFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TakeMealStartTimeFri.MaxLength = 5;
            this.TakeMealStartTimeFri.MinimumSize = new System.Drawing.Size(63, 0);
            this.TakeMealStartTimeFri.Name = "TakeMealStartTimeFri";
            this.TakeMealStartTimeFri.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.TakeMealStartTimeFri.Size = new System.Drawing.Size(78, 29);
            this.TakeMealStartTimeFri.SymbolDropDown = 61555;
            this.TakeMealStartTimeFri.SymbolNormal = 61555;
            this.TakeMealStartTimeFri.TabIndex = 153;
            this.TakeMealStartTimeFri.Text = "00:00";
            this.TakeMealStartTimeFri.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TakeMealStartTimeFri.TimeFormat = "HH:mm";
            this.TakeMealStartTimeFri.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // BtnDownPara
            // 
            this.BtnDownPara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDownPara.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnDownPara.Location = new System.Drawing.Point(467, 331);
            this.BtnDownPara.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDownPara.Name = "BtnDownPara";
            this.BtnDownPara.Size = new System.Drawing.Size(100, 35);
            this.BtnDownPara.TabIndex = 152;
            this.BtnDownPara.Text = "下传参数";
            this.BtnDownPara.Click += new System.EventHandler(this.BtnDownPara_Click);
            // 
            // lbOrderMealDays2
            // 
            this.lbOrderMealDays2.AutoSize = true;
            this.lbOrderMealDays2.Location = new System.Drawing.Point(201, 232);
            this.lbOrderMealDays2.Name = "lbOrderMealDays2";
            this.lbOrderMealDays2.Size = new System.Drawing.Size(58, 21);
            this.lbOrderMealDays2.TabIndex = 151;
            this.lbOrderMealDays2.Text = "天内餐";
            // 
            // txtOrderMealDays
            // 
            this.txtOrderMealDays.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderMealDays.FillColor = System.Drawing.Color.White;
            this.txtOrderMealDays.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderMealDays.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderMealDays.Location = new System.Drawing.Point(90, 229);
            this.txtOrderMealDays.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderMealDays.Maximum = 2147483647D;
            this.txtOrderMealDays.Minimum = 0D;
            this.txtOrderMealDays.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderMealDays.Name = "txtOrderMealDays";
            this.txtOrderMealDays.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderMealDays.Size = new System.Drawing.Size(104, 29);
            this.txtOrderMealDays.TabIndex = 150;
            this.txtOrderMealDays.Text = "0";
            this.txtOrderMealDays.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOrderMealDays.Watermark = "请输入";
            // 
            // lbOrderMealDays1
            // 
            this.lbOrderMealDays1.AutoSize = true;
            this.lbOrderMealDays1.Location = new System.Drawing.Point(41, 232);
            this.lbOrderMealDays1.Name = "lbOrderMealDays1";
            this.lbOrderMealDays1.Size = new System.Drawing.Size(42, 21);
            this.lbOrderMealDays1.TabIndex = 149;
            this.lbOrderMealDays1.Text = "可订";
            // 
            // IsOutTime
            // 
            this.IsOutTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsOutTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsOutTime.Location = new System.Drawing.Point(326, 266);
            this.IsOutTime.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsOutTime.Name = "IsOutTime";
            this.IsOutTime.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.IsOutTime.Size = new System.Drawing.Size(177, 29);
            this.IsOutTime.TabIndex = 148;
            this.IsOutTime.Text = "允许时间段外订餐";
            // 
            // btnBinding
            // 
            this.btnBinding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBinding.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnBinding.Location = new System.Drawing.Point(327, 331);
            this.btnBinding.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnBinding.Name = "btnBinding";
            this.btnBinding.Size = new System.Drawing.Size(100, 35);
            this.btnBinding.TabIndex = 147;
            this.btnBinding.Text = "绑定套餐";
            this.btnBinding.Click += new System.EventHandler(this.btnBinding_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(189, 331);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.TabIndex = 146;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPeriodNameFourth
            // 
            this.txtPeriodNameFourth.CanEmpty = true;
            this.txtPeriodNameFourth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPeriodNameFourth.FillColor = System.Drawing.Color.White;
            this.txtPeriodNameFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPeriodNameFourth.Location = new System.Drawing.Point(99, 191);
            this.txtPeriodNameFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPeriodNameFourth.Maximum = 2147483647D;
            this.txtPeriodNameFourth.Minimum = -2147483648D;
            this.txtPeriodNameFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPeriodNameFourth.Name = "txtPeriodNameFourth";
            this.txtPeriodNameFourth.Padding = new System.Windows.Forms.Padding(5);
            this.txtPeriodNameFourth.Size = new System.Drawing.Size(140, 29);
            this.txtPeriodNameFourth.TabIndex = 145;
            this.txtPeriodNameFourth.Text = "宵夜";
            this.txtPeriodNameFourth.Watermark = "请输入餐次名称";
            // 
            // IsMidnightSnack
            // 
            this.IsMidnightSnack.Active = true;
            this.IsMidnightSnack.ActiveText = "启用";
            this.IsMidnightSnack.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsMidnightSnack.InActiveText = "禁用";
            this.IsMidnightSnack.Location = new System.Drawing.Point(17, 190);
            this.IsMidnightSnack.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsMidnightSnack.Name = "IsMidnightSnack";
            this.IsMidnightSnack.Size = new System.Drawing.Size(75, 29);
            this.IsMidnightSnack.TabIndex = 144;
            // 
            // txtPeriodNameThird
            // 
            this.txtPeriodNameThird.CanEmpty = true;
            this.txtPeriodNameThird.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPeriodNameThird.FillColor = System.Drawing.Color.White;
            this.txtPeriodNameThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPeriodNameThird.Location = new System.Drawing.Point(99, 156);
            this.txtPeriodNameThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPeriodNameThird.Maximum = 2147483647D;
            this.txtPeriodNameThird.Minimum = -2147483648D;
            this.txtPeriodNameThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPeriodNameThird.Name = "txtPeriodNameThird";
            this.txtPeriodNameThird.Padding = new System.Windows.Forms.Padding(5);
            this.txtPeriodNameThird.Size = new System.Drawing.Size(140, 29);
            this.txtPeriodNameThird.TabIndex = 143;
            this.txtPeriodNameThird.Text = "晚餐";
            this.txtPeriodNameThird.Watermark = "请输入餐次名称";
            // 
            // IsDinner
            // 
            this.IsDinner.Active = true;
            this.IsDinner.ActiveText = "启用";
            this.IsDinner.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsDinner.InActiveText = "禁用";
            this.IsDinner.Location = new System.Drawing.Point(17, 155);
            this.IsDinner.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsDinner.Name = "IsDinner";
            this.IsDinner.Size = new System.Drawing.Size(75, 29);
            this.IsDinner.TabIndex = 142;
            // 
            // txtPeriodNameSecond
            // 
            this.txtPeriodNameSecond.CanEmpty = true;
            this.txtPeriodNameSecond.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPeriodNameSecond.FillColor = System.Drawing.Color.White;
            this.txtPeriodNameSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPeriodNameSecond.Location = new System.Drawing.Point(99, 120);
            this.txtPeriodNameSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPeriodNameSecond.Maximum = 2147483647D;
            this.txtPeriodNameSecond.Minimum = -2147483648D;
            this.txtPeriodNameSecond.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPeriodNameSecond.Name = "txtPeriodNameSecond";
            this.txtPeriodNameSecond.Padding = new System.Windows.Forms.Padding(5);
            this.txtPeriodNameSecond.Size = new System.Drawing.Size(140, 29);
            this.txtPeriodNameSecond.TabIndex = 141;
            this.txtPeriodNameSecond.Text = "中餐";
            this.txtPeriodNameSecond.Watermark = "请输入餐次名称";
            // 
            // IsLunch
            // 
            this.IsLunch.Active = true;
            this.IsLunch.ActiveText = "启用";
            this.IsLunch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsLunch.InActiveText = "禁用";
            this.IsLunch.Location = new System.Drawing.Point(17, 119);
            this.IsLunch.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsLunch.Name = "IsLunch";
            this.IsLunch.Size = new System.Drawing.Size(75, 29);
            this.IsLunch.TabIndex = 140;
            // 
            // txtPeriodNameFirst
            // 
            this.txtPeriodNameFirst.CanEmpty = true;
            this.txtPeriodNameFirst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPeriodNameFirst.FillColor = System.Drawing.Color.White;
            this.txtPeriodNameFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPeriodNameFirst.Location = new System.Drawing.Point(99, 84);
            this.txtPeriodNameFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPeriodNameFirst.Maximum = 2147483647D;
            this.txtPeriodNameFirst.Minimum = -2147483648D;
            this.txtPeriodNameFirst.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPeriodNameFirst.Name = "txtPeriodNameFirst";
            this.txtPeriodNameFirst.Padding = new System.Windows.Forms.Padding(5);
            this.txtPeriodNameFirst.Size = new System.Drawing.Size(140, 29);
            this.txtPeriodNameFirst.TabIndex = 139;
            this.txtPeriodNameFirst.Text = "早餐";
            this.txtPeriodNameFirst.Watermark = "请输入餐次名称";
            // 
            // IsBreakfast
            // 
            this.IsBreakfast.Active = true;
            this.IsBreakfast.ActiveText = "启用";
            this.IsBreakfast.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsBreakfast.InActiveText = "禁用";
            this.IsBreakfast.Location = new System.Drawing.Point(17, 83);
            this.IsBreakfast.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsBreakfast.Name = "IsBreakfast";
            this.IsBreakfast.Size = new System.Drawing.Size(75, 29);
            this.IsBreakfast.TabIndex = 138;
            // 
            // IsSunday
            // 
            this.IsSunday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsSunday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsSunday.Location = new System.Drawing.Point(184, 266);
            this.IsSunday.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsSunday.Name = "IsSunday";
            this.IsSunday.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.IsSunday.Size = new System.Drawing.Size(133, 29);
            this.IsSunday.TabIndex = 135;
            this.IsSunday.Text = "可否订周日餐";
            // 
            // IsSaturday
            // 
            this.IsSaturday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsSaturday.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsSaturday.Location = new System.Drawing.Point(45, 266);
            this.IsSaturday.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsSaturday.Name = "IsSaturday";
            this.IsSaturday.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.IsSaturday.Size = new System.Drawing.Size(133, 29);
            this.IsSaturday.TabIndex = 134;
            this.IsSaturday.Text = "可否订周六餐";
            // 
            // IsBindingMenu
            // 
            this.IsBindingMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsBindingMenu.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsBindingMenu.Location = new System.Drawing.Point(509, 266);
            this.IsBindingMenu.MinimumSize = new System.Drawing.Size(1, 1);
            this.IsBindingMenu.Name = "IsBindingMenu";
            this.IsBindingMenu.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.IsBindingMenu.Size = new System.Drawing.Size(126, 29);
            this.IsBindingMenu.TabIndex = 131;
            this.IsBindingMenu.Text = "关联套餐";
            // 
            // lbReturndays2
            // 
            this.lbReturndays2.AutoSize = true;
            this.lbReturndays2.Location = new System.Drawing.Point(506, 232);
            this.lbReturndays2.Name = "lbReturndays2";
            this.lbReturndays2.Size = new System.Drawing.Size(74, 21);
            this.lbReturndays2.TabIndex = 130;
            this.lbReturndays2.Text = "天后订餐";
            // 
            // txtReturndays
            // 
            this.txtReturndays.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReturndays.FillColor = System.Drawing.Color.White;
            this.txtReturndays.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtReturndays.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtReturndays.Location = new System.Drawing.Point(395, 229);
            this.txtReturndays.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtReturndays.Maximum = 2147483647D;
            this.txtReturndays.Minimum = 0D;
            this.txtReturndays.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtReturndays.Name = "txtReturndays";
            this.txtReturndays.Padding = new System.Windows.Forms.Padding(5);
            this.txtReturndays.Size = new System.Drawing.Size(104, 29);
            this.txtReturndays.TabIndex = 129;
            this.txtReturndays.Text = "0";
            this.txtReturndays.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtReturndays.Watermark = "请输入";
            // 
            // lbReturndays1
            // 
            this.lbReturndays1.AutoSize = true;
            this.lbReturndays1.Location = new System.Drawing.Point(346, 232);
            this.lbReturndays1.Name = "lbReturndays1";
            this.lbReturndays1.Size = new System.Drawing.Size(42, 21);
            this.lbReturndays1.TabIndex = 128;
            this.lbReturndays1.Text = "可退";
            // 
            // EndTimeFourth
            // 
            this.EndTimeFourth.FillColor = System.Drawing.Color.White;
            this.EndTimeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.EndTimeFourth.Location = new System.Drawing.Point(357, 190);
            this.EndTimeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EndTimeFourth.MaxLength = 5;
            this.EndTimeFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.EndTimeFourth.Name = "EndTimeFourth";
            this.EndTimeFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.EndTimeFourth.Size = new System.Drawing.Size(78, 29);
            this.EndTimeFourth.SymbolDropDown = 61555;
            this.EndTimeFourth.SymbolNormal = 61555;
            this.EndTimeFourth.TabIndex = 126;
            this.EndTimeFourth.Text = "00:00";
            this.EndTimeFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.EndTimeFourth.TimeFormat = "HH:mm";
            this.EndTimeFourth.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(330, 194);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 21);
            this.label12.TabIndex = 125;
            this.label12.Text = "~";
            // 
            // StartTimeFourth
            // 
            this.StartTimeFourth.FillColor = System.Drawing.Color.White;
            this.StartTimeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.StartTimeFourth.Location = new System.Drawing.Point(247, 190);
            this.StartTimeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartTimeFourth.MaxLength = 5;
            this.StartTimeFourth.MinimumSize = new System.Drawing.Size(63, 0);
            this.StartTimeFourth.Name = "StartTimeFourth";
            this.StartTimeFourth.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.StartTimeFourth.Size = new System.Drawing.Size(78, 29);
            this.StartTimeFourth.SymbolDropDown = 61555;
            this.StartTimeFourth.SymbolNormal = 61555;
            this.StartTimeFourth.TabIndex = 124;
            this.StartTimeFourth.Text = "00:00";
            this.StartTimeFourth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.StartTimeFourth.TimeFormat = "HH:mm";
            this.StartTimeFourth.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // txtOrderingFeeFourth
            // 
            this.txtOrderingFeeFourth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderingFeeFourth.FillColor = System.Drawing.Color.White;
            this.txtOrderingFeeFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderingFeeFourth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderingFeeFourth.Location = new System.Drawing.Point(443, 190);
            this.txtOrderingFeeFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderingFeeFourth.Maximum = 2147483647D;
            this.txtOrderingFeeFourth.Minimum = 0D;
            this.txtOrderingFeeFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderingFeeFourth.Name = "txtOrderingFeeFourth";
            this.txtOrderingFeeFourth.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderingFeeFourth.Size = new System.Drawing.Size(78, 29);
            this.txtOrderingFeeFourth.TabIndex = 122;
            this.txtOrderingFeeFourth.Text = "0.00";
            this.txtOrderingFeeFourth.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderingFeeFourth.Watermark = "请输入订餐金额";
            // 
            // EndTimeThird
            // 
            this.EndTimeThird.FillColor = System.Drawing.Color.White;
            this.EndTimeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.EndTimeThird.Location = new System.Drawing.Point(357, 155);
            this.EndTimeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EndTimeThird.MaxLength = 5;
            this.EndTimeThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.EndTimeThird.Name = "EndTimeThird";
            this.EndTimeThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.EndTimeThird.Size = new System.Drawing.Size(78, 29);
            this.EndTimeThird.SymbolDropDown = 61555;
            this.EndTimeThird.SymbolNormal = 61555;
            this.EndTimeThird.TabIndex = 120;
            this.EndTimeThird.Text = "00:00";
            this.EndTimeThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.EndTimeThird.TimeFormat = "HH:mm";
            this.EndTimeThird.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(330, 159);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 21);
            this.label9.TabIndex = 119;
            this.label9.Text = "~";
            // 
            // StartTimeThird
            // 
            this.StartTimeThird.FillColor = System.Drawing.Color.White;
            this.StartTimeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.StartTimeThird.Location = new System.Drawing.Point(247, 155);
            this.StartTimeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartTimeThird.MaxLength = 5;
            this.StartTimeThird.MinimumSize = new System.Drawing.Size(63, 0);
            this.StartTimeThird.Name = "StartTimeThird";
            this.StartTimeThird.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.StartTimeThird.Size = new System.Drawing.Size(78, 29);
            this.StartTimeThird.SymbolDropDown = 61555;
            this.StartTimeThird.SymbolNormal = 61555;
            this.StartTimeThird.TabIndex = 118;
            this.StartTimeThird.Text = "00:00";
            this.StartTimeThird.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.StartTimeThird.TimeFormat = "HH:mm";
            this.StartTimeThird.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // txtOrderingFeeThird
            // 
            this.txtOrderingFeeThird.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderingFeeThird.FillColor = System.Drawing.Color.White;
            this.txtOrderingFeeThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderingFeeThird.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderingFeeThird.Location = new System.Drawing.Point(443, 155);
            this.txtOrderingFeeThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderingFeeThird.Maximum = 2147483647D;
            this.txtOrderingFeeThird.Minimum = 0D;
            this.txtOrderingFeeThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderingFeeThird.Name = "txtOrderingFeeThird";
            this.txtOrderingFeeThird.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderingFeeThird.Size = new System.Drawing.Size(78, 29);
            this.txtOrderingFeeThird.TabIndex = 116;
            this.txtOrderingFeeThird.Text = "0.00";
            this.txtOrderingFeeThird.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderingFeeThird.Watermark = "请输入订餐金额";
            // 
            // EndTimeSecond
            // 
            this.EndTimeSecond.FillColor = System.Drawing.Color.White;
            this.EndTimeSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.EndTimeSecond.Location = new System.Drawing.Point(357, 119);
            this.EndTimeSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EndTimeSecond.MaxLength = 5;
            this.EndTimeSecond.MinimumSize = new System.Drawing.Size(63, 0);
            this.EndTimeSecond.Name = "EndTimeSecond";
            this.EndTimeSecond.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.EndTimeSecond.Size = new System.Drawing.Size(78, 29);
            this.EndTimeSecond.SymbolDropDown = 61555;
            this.EndTimeSecond.SymbolNormal = 61555;
            this.EndTimeSecond.TabIndex = 114;
            this.EndTimeSecond.Text = "00:00";
            this.EndTimeSecond.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.EndTimeSecond.TimeFormat = "HH:mm";
            this.EndTimeSecond.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 21);
            this.label6.TabIndex = 113;
            this.label6.Text = "~";
            // 
            // StartTimeSecond
            // 
            this.StartTimeSecond.FillColor = System.Drawing.Color.White;
            this.StartTimeSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.StartTimeSecond.Location = new System.Drawing.Point(247, 119);
            this.StartTimeSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartTimeSecond.MaxLength = 5;
            this.StartTimeSecond.MinimumSize = new System.Drawing.Size(63, 0);
            this.StartTimeSecond.Name = "StartTimeSecond";
            this.StartTimeSecond.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.StartTimeSecond.Size = new System.Drawing.Size(78, 29);
            this.StartTimeSecond.SymbolDropDown = 61555;
            this.StartTimeSecond.SymbolNormal = 61555;
            this.StartTimeSecond.TabIndex = 112;
            this.StartTimeSecond.Text = "00:00";
            this.StartTimeSecond.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.StartTimeSecond.TimeFormat = "HH:mm";
            this.StartTimeSecond.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // txtOrderingSecond
            // 
            this.txtOrderingSecond.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderingSecond.FillColor = System.Drawing.Color.White;
            this.txtOrderingSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderingSecond.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderingSecond.Location = new System.Drawing.Point(443, 119);
            this.txtOrderingSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderingSecond.Maximum = 2147483647D;
            this.txtOrderingSecond.Minimum = 0D;
            this.txtOrderingSecond.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderingSecond.Name = "txtOrderingSecond";
            this.txtOrderingSecond.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderingSecond.Size = new System.Drawing.Size(78, 29);
            this.txtOrderingSecond.TabIndex = 110;
            this.txtOrderingSecond.Text = "0.00";
            this.txtOrderingSecond.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderingSecond.Watermark = "请输入订餐金额";
            // 
            // EndTimeFri
            // 
            this.EndTimeFri.FillColor = System.Drawing.Color.White;
            this.EndTimeFri.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.EndTimeFri.Location = new System.Drawing.Point(357, 84);
            this.EndTimeFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EndTimeFri.MaxLength = 5;
            this.EndTimeFri.MinimumSize = new System.Drawing.Size(63, 0);
            this.EndTimeFri.Name = "EndTimeFri";
            this.EndTimeFri.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.EndTimeFri.Size = new System.Drawing.Size(78, 29);
            this.EndTimeFri.SymbolDropDown = 61555;
            this.EndTimeFri.SymbolNormal = 61555;
            this.EndTimeFri.TabIndex = 108;
            this.EndTimeFri.Text = "00:00";
            this.EndTimeFri.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.EndTimeFri.TimeFormat = "HH:mm";
            this.EndTimeFri.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 21);
            this.label4.TabIndex = 107;
            this.label4.Text = "~";
            // 
            // StartTimeFri
            // 
            this.StartTimeFri.FillColor = System.Drawing.Color.White;
            this.StartTimeFri.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.StartTimeFri.Location = new System.Drawing.Point(247, 84);
            this.StartTimeFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartTimeFri.MaxLength = 5;
            this.StartTimeFri.MinimumSize = new System.Drawing.Size(63, 0);
            this.StartTimeFri.Name = "StartTimeFri";
            this.StartTimeFri.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.StartTimeFri.Size = new System.Drawing.Size(78, 29);
            this.StartTimeFri.SymbolDropDown = 61555;
            this.StartTimeFri.SymbolNormal = 61555;
            this.StartTimeFri.TabIndex = 106;
            this.StartTimeFri.Text = "00:00";
            this.StartTimeFri.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.StartTimeFri.TimeFormat = "HH:mm";
            this.StartTimeFri.Value = new System.DateTime(2021, 1, 12, 0, 0, 0, 0);
            // 
            // cbDeductionPriority
            // 
            this.cbDeductionPriority.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDeductionPriority.FillColor = System.Drawing.Color.White;
            this.cbDeductionPriority.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbDeductionPriority.Location = new System.Drawing.Point(395, 12);
            this.cbDeductionPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDeductionPriority.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDeductionPriority.Name = "cbDeductionPriority";
            this.cbDeductionPriority.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDeductionPriority.Size = new System.Drawing.Size(190, 29);
            this.cbDeductionPriority.TabIndex = 105;
            this.cbDeductionPriority.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbChargingType
            // 
            this.cbChargingType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbChargingType.FillColor = System.Drawing.Color.White;
            this.cbChargingType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbChargingType.Location = new System.Drawing.Point(90, 11);
            this.cbChargingType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbChargingType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbChargingType.Name = "cbChargingType";
            this.cbChargingType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbChargingType.Size = new System.Drawing.Size(190, 29);
            this.cbChargingType.TabIndex = 104;
            this.cbChargingType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDeductionPriority
            // 
            this.lbDeductionPriority.AutoSize = true;
            this.lbDeductionPriority.Location = new System.Drawing.Point(314, 14);
            this.lbDeductionPriority.Name = "lbDeductionPriority";
            this.lbDeductionPriority.Size = new System.Drawing.Size(74, 21);
            this.lbDeductionPriority.TabIndex = 35;
            this.lbDeductionPriority.Text = "优先扣费";
            // 
            // lbChargingType
            // 
            this.lbChargingType.AutoSize = true;
            this.lbChargingType.Location = new System.Drawing.Point(9, 14);
            this.lbChargingType.Name = "lbChargingType";
            this.lbChargingType.Size = new System.Drawing.Size(74, 21);
            this.lbChargingType.TabIndex = 33;
            this.lbChargingType.Text = "扣费类型";
            // 
            // txtOrderingFeeFri
            // 
            this.txtOrderingFeeFri.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderingFeeFri.FillColor = System.Drawing.Color.White;
            this.txtOrderingFeeFri.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderingFeeFri.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderingFeeFri.Location = new System.Drawing.Point(443, 83);
            this.txtOrderingFeeFri.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderingFeeFri.Maximum = 2147483647D;
            this.txtOrderingFeeFri.Minimum = 0D;
            this.txtOrderingFeeFri.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderingFeeFri.Name = "txtOrderingFeeFri";
            this.txtOrderingFeeFri.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderingFeeFri.Size = new System.Drawing.Size(78, 29);
            this.txtOrderingFeeFri.TabIndex = 32;
            this.txtOrderingFeeFri.Text = "0.00";
            this.txtOrderingFeeFri.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderingFeeFri.Watermark = "请输入订餐金额";
            // 
            // lbOrderCounts
            // 
            this.lbOrderCounts.AutoSize = true;
            this.lbOrderCounts.Location = new System.Drawing.Point(895, 58);
            this.lbOrderCounts.Name = "lbOrderCounts";
            this.lbOrderCounts.Size = new System.Drawing.Size(74, 21);
            this.lbOrderCounts.TabIndex = 183;
            this.lbOrderCounts.Text = "订餐次数";
            this.lbOrderCounts.Visible = false;
            // 
            // txtOrderCountsFourth
            // 
            this.txtOrderCountsFourth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderCountsFourth.FillColor = System.Drawing.Color.White;
            this.txtOrderCountsFourth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderCountsFourth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderCountsFourth.Location = new System.Drawing.Point(894, 191);
            this.txtOrderCountsFourth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderCountsFourth.Maximum = 2147483647D;
            this.txtOrderCountsFourth.Minimum = 0D;
            this.txtOrderCountsFourth.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderCountsFourth.Name = "txtOrderCountsFourth";
            this.txtOrderCountsFourth.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderCountsFourth.Size = new System.Drawing.Size(78, 29);
            this.txtOrderCountsFourth.TabIndex = 182;
            this.txtOrderCountsFourth.Text = "0";
            this.txtOrderCountsFourth.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOrderCountsFourth.Visible = false;
            this.txtOrderCountsFourth.Watermark = "请输入";
            // 
            // txtOrderCountsThird
            // 
            this.txtOrderCountsThird.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderCountsThird.FillColor = System.Drawing.Color.White;
            this.txtOrderCountsThird.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderCountsThird.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderCountsThird.Location = new System.Drawing.Point(894, 156);
            this.txtOrderCountsThird.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderCountsThird.Maximum = 2147483647D;
            this.txtOrderCountsThird.Minimum = 0D;
            this.txtOrderCountsThird.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderCountsThird.Name = "txtOrderCountsThird";
            this.txtOrderCountsThird.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderCountsThird.Size = new System.Drawing.Size(78, 29);
            this.txtOrderCountsThird.TabIndex = 181;
            this.txtOrderCountsThird.Text = "0";
            this.txtOrderCountsThird.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOrderCountsThird.Visible = false;
            this.txtOrderCountsThird.Watermark = "请输入";
            // 
            // txtOrderCountsSecond
            // 
            this.txtOrderCountsSecond.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderCountsSecond.FillColor = System.Drawing.Color.White;
            this.txtOrderCountsSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderCountsSecond.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderCountsSecond.Location = new System.Drawing.Point(894, 120);
            this.txtOrderCountsSecond.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderCountsSecond.Maximum = 2147483647D;
            this.txtOrderCountsSecond.Minimum = 0D;
            this.txtOrderCountsSecond.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderCountsSecond.Name = "txtOrderCountsSecond";
            this.txtOrderCountsSecond.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderCountsSecond.Size = new System.Drawing.Size(78, 29);
            this.txtOrderCountsSecond.TabIndex = 180;
            this.txtOrderCountsSecond.Text = "0";
            this.txtOrderCountsSecond.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOrderCountsSecond.Visible = false;
            this.txtOrderCountsSecond.Watermark = "请输入";
            // 
            // txtOrderCountsFirst
            // 
            this.txtOrderCountsFirst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderCountsFirst.FillColor = System.Drawing.Color.White;
            this.txtOrderCountsFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderCountsFirst.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderCountsFirst.Location = new System.Drawing.Point(894, 84);
            this.txtOrderCountsFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderCountsFirst.Maximum = 2147483647D;
            this.txtOrderCountsFirst.Minimum = 0D;
            this.txtOrderCountsFirst.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderCountsFirst.Name = "txtOrderCountsFirst";
            this.txtOrderCountsFirst.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderCountsFirst.Size = new System.Drawing.Size(78, 29);
            this.txtOrderCountsFirst.TabIndex = 179;
            this.txtOrderCountsFirst.Text = "0";
            this.txtOrderCountsFirst.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOrderCountsFirst.Visible = false;
            this.txtOrderCountsFirst.Watermark = "请输入";
            // 
            // FrmOrderingMealsSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 450);
            this.Controls.Add(this.pnlMain);
            this.Name = "FrmOrderingMealsSet";
            this.Text = "FrmOrderingMealsSet";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lbDeductionPriority;
        private System.Windows.Forms.Label lbChargingType;
        private Sunny.UI.UITextBox txtOrderingFeeFri;
        private Sunny.UI.UIComboBox cbDeductionPriority;
        private Sunny.UI.UIComboBox cbChargingType;
        private System.Windows.Forms.Label lbReturndays2;
        private Sunny.UI.UITextBox txtReturndays;
        private System.Windows.Forms.Label lbReturndays1;
        private Sunny.UI.UITimePicker EndTimeFourth;
        private System.Windows.Forms.Label label12;
        private Sunny.UI.UITimePicker StartTimeFourth;
        private Sunny.UI.UITextBox txtOrderingFeeFourth;
        private Sunny.UI.UITimePicker EndTimeThird;
        private System.Windows.Forms.Label label9;
        private Sunny.UI.UITimePicker StartTimeThird;
        private Sunny.UI.UITextBox txtOrderingFeeThird;
        private Sunny.UI.UITimePicker EndTimeSecond;
        private System.Windows.Forms.Label label6;
        private Sunny.UI.UITimePicker StartTimeSecond;
        private Sunny.UI.UITextBox txtOrderingSecond;
        private Sunny.UI.UITimePicker EndTimeFri;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UITimePicker StartTimeFri;
        private Sunny.UI.UICheckBox IsSunday;
        private Sunny.UI.UICheckBox IsSaturday;
        private Sunny.UI.UICheckBox IsBindingMenu;
        private Sunny.UI.UITextBox txtPeriodNameFirst;
        private Sunny.UI.UISwitch IsBreakfast;
        private Sunny.UI.UITextBox txtPeriodNameFourth;
        private Sunny.UI.UISwitch IsMidnightSnack;
        private Sunny.UI.UITextBox txtPeriodNameThird;
        private Sunny.UI.UISwitch IsDinner;
        private Sunny.UI.UITextBox txtPeriodNameSecond;
        private Sunny.UI.UISwitch IsLunch;
        private Sunny.UI.UIButton btnBinding;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UICheckBox IsOutTime;
        private System.Windows.Forms.Label lbOrderMealDays2;
        private Sunny.UI.UITextBox txtOrderMealDays;
        private System.Windows.Forms.Label lbOrderMealDays1;
        private Sunny.UI.UIButton BtnDownPara;
        private System.Windows.Forms.Label lbTakeMealStartTime;
        private System.Windows.Forms.Label lbOrderingFee;
        private System.Windows.Forms.Label lbOrderTime;
        private System.Windows.Forms.Label lbPeriodName;
        private Sunny.UI.UITimePicker TakeMealEndTimeFourth;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UITimePicker TakeMealStartTimeFourth;
        private Sunny.UI.UITimePicker TakeMealEndTimeThird;
        private System.Windows.Forms.Label label3;
        private Sunny.UI.UITimePicker TakeMealStartTimeThird;
        private Sunny.UI.UITimePicker TakeMealEndTimeSecond;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITimePicker TakeMealStartTimeSecond;
        private Sunny.UI.UITimePicker TakeMealEndTimeFri;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UITimePicker TakeMealStartTimeFri;
        private System.Windows.Forms.Label lbNotAllowedReturnMealMinute;
        private Sunny.UI.UITextBox txtNotAllowedReturnMealMinuteFourth;
        private Sunny.UI.UITextBox txtNotAllowedReturnMealMinuteThird;
        private Sunny.UI.UITextBox txtNotAllowedReturnMealMinuteSecond;
        private Sunny.UI.UITextBox txtNotAllowedReturnMealMinuteFri;
        private System.Windows.Forms.Label lbOrderMealsCount;
        private Sunny.UI.UITextBox txtOrderMealsCountFourth;
        private Sunny.UI.UITextBox txtOrderMealsCountThird;
        private Sunny.UI.UITextBox txtOrderMealsCountSecond;
        private Sunny.UI.UITextBox txtOrderMealsCountFri;
        private System.Windows.Forms.Label lbOrderCounts;
        private Sunny.UI.UITextBox txtOrderCountsFourth;
        private Sunny.UI.UITextBox txtOrderCountsThird;
        private Sunny.UI.UITextBox txtOrderCountsSecond;
        private Sunny.UI.UITextBox txtOrderCountsFirst;
    }
}
