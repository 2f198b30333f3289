namespace JALVIVIK.WinForms
{
    partial class FrmOrderingMealEdit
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
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.lbOrderingMealAmount = new System.Windows.Forms.Label();
            this.txtOrderingMealAmount = new Sunny.UI.UITextBox();
            this.lbNutritiveValue = new System.Windows.Forms.Label();
            this.txtNutritiveValue = new Sunny.UI.UITextBox();
            this.lbOrderingMealDetailed = new System.Windows.Forms.Label();
            this.txtOrderingMealDetailed = new Sunny.UI.UITextBox();
            this.lbIsEnabled = new System.Windows.Forms.Label();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbIsEnabled);
            this.pnlMain.Controls.Add(this.rbIsEnabled0);
            this.pnlMain.Controls.Add(this.rbIsEnabled1);
            this.pnlMain.Controls.Add(this.lbOrderingMealDetailed);
            this.pnlMain.Controls.Add(this.txtOrderingMealDetailed);
            this.pnlMain.Controls.Add(this.lbNutritiveValue);
            this.pnlMain.Controls.Add(this.txtNutritiveValue);
            this.pnlMain.Controls.Add(this.lbOrderingMealAmount);
            this.pnlMain.Controls.Add(this.txtOrderingMealAmount);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(430, 10);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 32;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(56, 10);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 31;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.CanEmpty = true;
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(543, 7);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 30;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(169, 7);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = 0D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 29;
            this.txtNo.Text = "0";
            this.txtNo.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtNo.Watermark = "请输入";
            // 
            // lbOrderingMealAmount
            // 
            this.lbOrderingMealAmount.AutoSize = true;
            this.lbOrderingMealAmount.Location = new System.Drawing.Point(56, 47);
            this.lbOrderingMealAmount.Name = "lbOrderingMealAmount";
            this.lbOrderingMealAmount.Size = new System.Drawing.Size(42, 21);
            this.lbOrderingMealAmount.TabIndex = 34;
            this.lbOrderingMealAmount.Text = "金额";
            // 
            // txtOrderingMealAmount
            // 
            this.txtOrderingMealAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderingMealAmount.FillColor = System.Drawing.Color.White;
            this.txtOrderingMealAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderingMealAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderingMealAmount.Location = new System.Drawing.Point(169, 44);
            this.txtOrderingMealAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderingMealAmount.Maximum = 2147483647D;
            this.txtOrderingMealAmount.Minimum = -2147483648D;
            this.txtOrderingMealAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderingMealAmount.Name = "txtOrderingMealAmount";
            this.txtOrderingMealAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderingMealAmount.Size = new System.Drawing.Size(190, 29);
            this.txtOrderingMealAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtOrderingMealAmount.TabIndex = 33;
            this.txtOrderingMealAmount.Text = "0.00";
            this.txtOrderingMealAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOrderingMealAmount.Watermark = "请输入";
            // 
            // lbNutritiveValue
            // 
            this.lbNutritiveValue.AutoSize = true;
            this.lbNutritiveValue.Location = new System.Drawing.Point(430, 47);
            this.lbNutritiveValue.Name = "lbNutritiveValue";
            this.lbNutritiveValue.Size = new System.Drawing.Size(74, 21);
            this.lbNutritiveValue.TabIndex = 36;
            this.lbNutritiveValue.Text = "营养价值";
            // 
            // txtNutritiveValue
            // 
            this.txtNutritiveValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNutritiveValue.FillColor = System.Drawing.Color.White;
            this.txtNutritiveValue.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNutritiveValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNutritiveValue.Location = new System.Drawing.Point(543, 44);
            this.txtNutritiveValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNutritiveValue.Maximum = 2147483647D;
            this.txtNutritiveValue.Minimum = -2147483648D;
            this.txtNutritiveValue.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNutritiveValue.Name = "txtNutritiveValue";
            this.txtNutritiveValue.Padding = new System.Windows.Forms.Padding(5);
            this.txtNutritiveValue.Size = new System.Drawing.Size(190, 29);
            this.txtNutritiveValue.Style = Sunny.UI.UIStyle.Custom;
            this.txtNutritiveValue.TabIndex = 35;
            this.txtNutritiveValue.Watermark = "请输入";
            // 
            // lbOrderingMealDetailed
            // 
            this.lbOrderingMealDetailed.AutoSize = true;
            this.lbOrderingMealDetailed.Location = new System.Drawing.Point(56, 84);
            this.lbOrderingMealDetailed.Name = "lbOrderingMealDetailed";
            this.lbOrderingMealDetailed.Size = new System.Drawing.Size(74, 21);
            this.lbOrderingMealDetailed.TabIndex = 38;
            this.lbOrderingMealDetailed.Text = "套餐明细";
            // 
            // txtOrderingMealDetailed
            // 
            this.txtOrderingMealDetailed.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOrderingMealDetailed.FillColor = System.Drawing.Color.White;
            this.txtOrderingMealDetailed.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrderingMealDetailed.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderingMealDetailed.Location = new System.Drawing.Point(169, 81);
            this.txtOrderingMealDetailed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderingMealDetailed.Maximum = 2147483647D;
            this.txtOrderingMealDetailed.Minimum = -2147483648D;
            this.txtOrderingMealDetailed.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtOrderingMealDetailed.Name = "txtOrderingMealDetailed";
            this.txtOrderingMealDetailed.Padding = new System.Windows.Forms.Padding(5);
            this.txtOrderingMealDetailed.Size = new System.Drawing.Size(190, 29);
            this.txtOrderingMealDetailed.Style = Sunny.UI.UIStyle.Custom;
            this.txtOrderingMealDetailed.TabIndex = 37;
            this.txtOrderingMealDetailed.Watermark = "请输入";
            // 
            // lbIsEnabled
            // 
            this.lbIsEnabled.AutoSize = true;
            this.lbIsEnabled.Location = new System.Drawing.Point(430, 84);
            this.lbIsEnabled.Name = "lbIsEnabled";
            this.lbIsEnabled.Size = new System.Drawing.Size(42, 21);
            this.lbIsEnabled.TabIndex = 93;
            this.lbIsEnabled.Text = "状态";
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(637, 84);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled0.TabIndex = 92;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(547, 84);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled1.TabIndex = 91;
            this.rbIsEnabled1.Text = "启用";
            // 
            // FrmOrderingMealEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmOrderingMealEdit";
            this.Text = "FrmOrderingMealEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbNo;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UITextBox txtNo;
        private System.Windows.Forms.Label lbNutritiveValue;
        private Sunny.UI.UITextBox txtNutritiveValue;
        private System.Windows.Forms.Label lbOrderingMealAmount;
        private Sunny.UI.UITextBox txtOrderingMealAmount;
        private System.Windows.Forms.Label lbOrderingMealDetailed;
        private Sunny.UI.UITextBox txtOrderingMealDetailed;
        private System.Windows.Forms.Label lbIsEnabled;
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;

    }
}
