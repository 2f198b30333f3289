namespace JALVIVIK.WinForms
{
    partial class FrmOrderingParameterSet
    {
        private System.ComponentModel.IContainer components = null;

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
            this.cbDeductionPriority = new Sunny.UI.UIComboBox();
            this.cbChargingType = new Sunny.UI.UIComboBox();
            this.lbDeductionPriority = new System.Windows.Forms.Label();
            this.lbChargingType = new System.Windows.Forms.Label();
            this.BtnDownPara = new Sunny.UI.UIButton();
            this.btnBinding = new Sunny.UI.UIButton();
            this.btnSave = new Sunny.UI.UIButton();
            this.lbOrderingStartTime = new System.Windows.Forms.Label();
            this.dateOrderingStartTime = new Sunny.UI.UIDatetimePicker();
            this.dateOrderingEndTime = new Sunny.UI.UIDatetimePicker();
            this.lbOrderingEndTime = new System.Windows.Forms.Label();
            this.dateMealPickUpEndTime = new Sunny.UI.UIDatetimePicker();
            this.lbMealPickUpEndTime = new System.Windows.Forms.Label();
            this.dateMealPickUpStartTime = new Sunny.UI.UIDatetimePicker();
            this.lbMealPickUpStartTime = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbDeductionPriority
            // 
            this.cbDeductionPriority.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbDeductionPriority.FillColor = System.Drawing.Color.White;
            this.cbDeductionPriority.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbDeductionPriority.Location = new System.Drawing.Point(496, 14);
            this.cbDeductionPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDeductionPriority.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbDeductionPriority.Name = "cbDeductionPriority";
            this.cbDeductionPriority.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbDeductionPriority.Size = new System.Drawing.Size(190, 29);
            this.cbDeductionPriority.TabIndex = 109;
            this.cbDeductionPriority.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbChargingType
            // 
            this.cbChargingType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbChargingType.FillColor = System.Drawing.Color.White;
            this.cbChargingType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbChargingType.Location = new System.Drawing.Point(178, 14);
            this.cbChargingType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbChargingType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbChargingType.Name = "cbChargingType";
            this.cbChargingType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbChargingType.Size = new System.Drawing.Size(190, 29);
            this.cbChargingType.TabIndex = 108;
            this.cbChargingType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDeductionPriority
            // 
            this.lbDeductionPriority.AutoSize = true;
            this.lbDeductionPriority.Location = new System.Drawing.Point(415, 16);
            this.lbDeductionPriority.Name = "lbDeductionPriority";
            this.lbDeductionPriority.Size = new System.Drawing.Size(74, 21);
            this.lbDeductionPriority.TabIndex = 107;
            this.lbDeductionPriority.Text = "优先扣费";
            // 
            // lbChargingType
            // 
            this.lbChargingType.AutoSize = true;
            this.lbChargingType.Location = new System.Drawing.Point(97, 17);
            this.lbChargingType.Name = "lbChargingType";
            this.lbChargingType.Size = new System.Drawing.Size(74, 21);
            this.lbChargingType.TabIndex = 106;
            this.lbChargingType.Text = "扣费类型";
            // 
            // BtnDownPara
            // 
            this.BtnDownPara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDownPara.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnDownPara.Location = new System.Drawing.Point(481, 272);
            this.BtnDownPara.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnDownPara.Name = "BtnDownPara";
            this.BtnDownPara.Size = new System.Drawing.Size(100, 35);
            this.BtnDownPara.TabIndex = 155;
            this.BtnDownPara.Text = "下传参数";
            // 
            // btnBinding
            // 
            this.btnBinding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBinding.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnBinding.Location = new System.Drawing.Point(341, 272);
            this.btnBinding.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnBinding.Name = "btnBinding";
            this.btnBinding.Size = new System.Drawing.Size(100, 35);
            this.btnBinding.TabIndex = 154;
            this.btnBinding.Text = "绑定套餐";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(203, 272);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.TabIndex = 153;
            this.btnSave.Text = "保存";
            // 
            // lbOrderingStartTime
            // 
            this.lbOrderingStartTime.AutoSize = true;
            this.lbOrderingStartTime.Location = new System.Drawing.Point(64, 57);
            this.lbOrderingStartTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbOrderingStartTime.Name = "lbOrderingStartTime";
            this.lbOrderingStartTime.Size = new System.Drawing.Size(106, 21);
            this.lbOrderingStartTime.TabIndex = 157;
            this.lbOrderingStartTime.Text = "订餐开始时间";
            // 
            // dateOrderingStartTime
            // 
            this.dateOrderingStartTime.FillColor = System.Drawing.Color.White;
            this.dateOrderingStartTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateOrderingStartTime.Location = new System.Drawing.Point(178, 53);
            this.dateOrderingStartTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateOrderingStartTime.MaxLength = 19;
            this.dateOrderingStartTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateOrderingStartTime.Name = "dateOrderingStartTime";
            this.dateOrderingStartTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateOrderingStartTime.Size = new System.Drawing.Size(190, 29);
            this.dateOrderingStartTime.SymbolDropDown = 61555;
            this.dateOrderingStartTime.SymbolNormal = 61555;
            this.dateOrderingStartTime.TabIndex = 158;
            this.dateOrderingStartTime.Text = "2022-03-04 10:13:35";
            this.dateOrderingStartTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateOrderingStartTime.Value = new System.DateTime(2022, 3, 4, 10, 13, 35, 0);
            // 
            // dateOrderingEndTime
            // 
            this.dateOrderingEndTime.FillColor = System.Drawing.Color.White;
            this.dateOrderingEndTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateOrderingEndTime.Location = new System.Drawing.Point(496, 53);
            this.dateOrderingEndTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateOrderingEndTime.MaxLength = 19;
            this.dateOrderingEndTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateOrderingEndTime.Name = "dateOrderingEndTime";
            this.dateOrderingEndTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateOrderingEndTime.Size = new System.Drawing.Size(190, 29);
            this.dateOrderingEndTime.SymbolDropDown = 61555;
            this.dateOrderingEndTime.SymbolNormal = 61555;
            this.dateOrderingEndTime.TabIndex = 160;
            this.dateOrderingEndTime.Text = "2022-03-04 10:13:35";
            this.dateOrderingEndTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateOrderingEndTime.Value = new System.DateTime(2022, 3, 4, 10, 13, 35, 819);
            // 
            // lbOrderingEndTime
            // 
            this.lbOrderingEndTime.AutoSize = true;
            this.lbOrderingEndTime.Location = new System.Drawing.Point(382, 57);
            this.lbOrderingEndTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbOrderingEndTime.Name = "lbOrderingEndTime";
            this.lbOrderingEndTime.Size = new System.Drawing.Size(106, 21);
            this.lbOrderingEndTime.TabIndex = 159;
            this.lbOrderingEndTime.Text = "订餐结束时间";
            // 
            // dateMealPickUpEndTime
            // 
            this.dateMealPickUpEndTime.FillColor = System.Drawing.Color.White;
            this.dateMealPickUpEndTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateMealPickUpEndTime.Location = new System.Drawing.Point(496, 92);
            this.dateMealPickUpEndTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateMealPickUpEndTime.MaxLength = 19;
            this.dateMealPickUpEndTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateMealPickUpEndTime.Name = "dateMealPickUpEndTime";
            this.dateMealPickUpEndTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateMealPickUpEndTime.Size = new System.Drawing.Size(190, 29);
            this.dateMealPickUpEndTime.SymbolDropDown = 61555;
            this.dateMealPickUpEndTime.SymbolNormal = 61555;
            this.dateMealPickUpEndTime.TabIndex = 164;
            this.dateMealPickUpEndTime.Text = "2022-03-04 10:13:35";
            this.dateMealPickUpEndTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateMealPickUpEndTime.Value = new System.DateTime(2022, 3, 4, 10, 13, 35, 819);
            // 
            // lbMealPickUpEndTime
            // 
            this.lbMealPickUpEndTime.AutoSize = true;
            this.lbMealPickUpEndTime.Location = new System.Drawing.Point(382, 96);
            this.lbMealPickUpEndTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMealPickUpEndTime.Name = "lbMealPickUpEndTime";
            this.lbMealPickUpEndTime.Size = new System.Drawing.Size(106, 21);
            this.lbMealPickUpEndTime.TabIndex = 163;
            this.lbMealPickUpEndTime.Text = "取餐结束时间";
            // 
            // dateMealPickUpStartTime
            // 
            this.dateMealPickUpStartTime.FillColor = System.Drawing.Color.White;
            this.dateMealPickUpStartTime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateMealPickUpStartTime.Location = new System.Drawing.Point(178, 92);
            this.dateMealPickUpStartTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateMealPickUpStartTime.MaxLength = 19;
            this.dateMealPickUpStartTime.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateMealPickUpStartTime.Name = "dateMealPickUpStartTime";
            this.dateMealPickUpStartTime.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateMealPickUpStartTime.Size = new System.Drawing.Size(190, 29);
            this.dateMealPickUpStartTime.SymbolDropDown = 61555;
            this.dateMealPickUpStartTime.SymbolNormal = 61555;
            this.dateMealPickUpStartTime.TabIndex = 162;
            this.dateMealPickUpStartTime.Text = "2022-03-04 10:13:35";
            this.dateMealPickUpStartTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateMealPickUpStartTime.Value = new System.DateTime(2022, 3, 4, 10, 13, 35, 819);
            // 
            // lbMealPickUpStartTime
            // 
            this.lbMealPickUpStartTime.AutoSize = true;
            this.lbMealPickUpStartTime.Location = new System.Drawing.Point(64, 96);
            this.lbMealPickUpStartTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMealPickUpStartTime.Name = "lbMealPickUpStartTime";
            this.lbMealPickUpStartTime.Size = new System.Drawing.Size(106, 21);
            this.lbMealPickUpStartTime.TabIndex = 161;
            this.lbMealPickUpStartTime.Text = "取餐开始时间";
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pnlMain.Controls.Add(this.cbChargingType);
            this.pnlMain.Controls.Add(this.BtnDownPara);
            this.pnlMain.Controls.Add(this.dateMealPickUpEndTime);
            this.pnlMain.Controls.Add(this.btnBinding);
            this.pnlMain.Controls.Add(this.lbChargingType);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.lbMealPickUpEndTime);
            this.pnlMain.Controls.Add(this.lbDeductionPriority);
            this.pnlMain.Controls.Add(this.dateMealPickUpStartTime);
            this.pnlMain.Controls.Add(this.cbDeductionPriority);
            this.pnlMain.Controls.Add(this.lbMealPickUpStartTime);
            this.pnlMain.Controls.Add(this.lbOrderingStartTime);
            this.pnlMain.Controls.Add(this.dateOrderingEndTime);
            this.pnlMain.Controls.Add(this.dateOrderingStartTime);
            this.pnlMain.Controls.Add(this.lbOrderingEndTime);
            this.pnlMain.Location = new System.Drawing.Point(12, 12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(776, 328);
            this.pnlMain.TabIndex = 165;
            // 
            // FrmOrderingParameterSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlMain);
            this.Name = "FrmOrderingParameterSet";
            this.Text = "FrmOrderingParameterSet";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Sunny.UI.UIComboBox cbDeductionPriority;
        private Sunny.UI.UIComboBox cbChargingType;
        private System.Windows.Forms.Label lbDeductionPriority;
        private System.Windows.Forms.Label lbChargingType;
        private Sunny.UI.UIButton BtnDownPara;
        private Sunny.UI.UIButton btnBinding;
        private Sunny.UI.UIButton btnSave;
        private System.Windows.Forms.Label lbOrderingStartTime;
        private Sunny.UI.UIDatetimePicker dateOrderingStartTime;
        private Sunny.UI.UIDatetimePicker dateOrderingEndTime;
        private System.Windows.Forms.Label lbOrderingEndTime;
        private Sunny.UI.UIDatetimePicker dateMealPickUpEndTime;
        private System.Windows.Forms.Label lbMealPickUpEndTime;
        private Sunny.UI.UIDatetimePicker dateMealPickUpStartTime;
        private System.Windows.Forms.Label lbMealPickUpStartTime;
        private System.Windows.Forms.Panel pnlMain;
    }
}
