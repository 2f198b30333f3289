namespace JALVIVIK.WinForms
{
    partial class FrmSetMealBinding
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

        #region 代码

        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UITreeView tvBreakfast;
        private System.Windows.Forms.Label lbBreakfast;
        private System.Windows.Forms.Label lbLunch;
        private Sunny.UI.UITreeView tvLunch;
        private System.Windows.Forms.Label lbDinner;
        private Sunny.UI.UITreeView tvDinner;
        private System.Windows.Forms.Label lbMidnightSnack;
        private Sunny.UI.UITreeView tvMidnightSnack;

        private void InitializeComponent()
        {
            this.btnSave = new Sunny.UI.UIButton();
            this.tvBreakfast = new Sunny.UI.UITreeView();
            this.lbBreakfast = new System.Windows.Forms.Label();
            this.lbLunch = new System.Windows.Forms.Label();
            this.tvLunch = new Sunny.UI.UITreeView();
            this.lbDinner = new System.Windows.Forms.Label();
            this.tvDinner = new Sunny.UI.UITreeView();
            this.lbMidnightSnack = new System.Windows.Forms.Label();
            this.tvMidnightSnack = new Sunny.UI.UITreeView();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(361, 402);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tvBreakfast
            // 
            this.tvBreakfast.CheckBoxes = true;
            this.tvBreakfast.FillColor = System.Drawing.Color.White;
            this.tvBreakfast.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tvBreakfast.Location = new System.Drawing.Point(9, 83);
            this.tvBreakfast.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvBreakfast.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvBreakfast.Name = "tvBreakfast";
            this.tvBreakfast.SelectedNode = null;
            this.tvBreakfast.Size = new System.Drawing.Size(200, 307);
            this.tvBreakfast.Style = Sunny.UI.UIStyle.Custom;
            this.tvBreakfast.TabIndex = 1;
            this.tvBreakfast.Text = "uiTreeView1";
            // 
            // lbBreakfast
            // 
            this.lbBreakfast.AutoSize = true;
            this.lbBreakfast.Location = new System.Drawing.Point(14, 47);
            this.lbBreakfast.Name = "lbBreakfast";
            this.lbBreakfast.Size = new System.Drawing.Size(42, 21);
            this.lbBreakfast.TabIndex = 2;
            this.lbBreakfast.Text = "早餐";
            // 
            // lbLunch
            // 
            this.lbLunch.AutoSize = true;
            this.lbLunch.Location = new System.Drawing.Point(221, 47);
            this.lbLunch.Name = "lbLunch";
            this.lbLunch.Size = new System.Drawing.Size(42, 21);
            this.lbLunch.TabIndex = 4;
            this.lbLunch.Text = "午餐";
            // 
            // tvLunch
            // 
            this.tvLunch.CheckBoxes = true;
            this.tvLunch.FillColor = System.Drawing.Color.White;
            this.tvLunch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tvLunch.Location = new System.Drawing.Point(216, 83);
            this.tvLunch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvLunch.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvLunch.Name = "tvLunch";
            this.tvLunch.SelectedNode = null;
            this.tvLunch.Size = new System.Drawing.Size(200, 307);
            this.tvLunch.Style = Sunny.UI.UIStyle.Custom;
            this.tvLunch.TabIndex = 3;
            this.tvLunch.Text = "uiTreeView2";
            // 
            // lbDinner
            // 
            this.lbDinner.AutoSize = true;
            this.lbDinner.Location = new System.Drawing.Point(429, 47);
            this.lbDinner.Name = "lbDinner";
            this.lbDinner.Size = new System.Drawing.Size(42, 21);
            this.lbDinner.TabIndex = 6;
            this.lbDinner.Text = "晚餐";
            // 
            // tvDinner
            // 
            this.tvDinner.CheckBoxes = true;
            this.tvDinner.FillColor = System.Drawing.Color.White;
            this.tvDinner.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tvDinner.Location = new System.Drawing.Point(424, 83);
            this.tvDinner.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvDinner.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvDinner.Name = "tvDinner";
            this.tvDinner.SelectedNode = null;
            this.tvDinner.Size = new System.Drawing.Size(200, 307);
            this.tvDinner.Style = Sunny.UI.UIStyle.Custom;
            this.tvDinner.TabIndex = 5;
            this.tvDinner.Text = "uiTreeView3";
            // 
            // lbMidnightSnack
            // 
            this.lbMidnightSnack.AutoSize = true;
            this.lbMidnightSnack.Location = new System.Drawing.Point(639, 47);
            this.lbMidnightSnack.Name = "lbMidnightSnack";
            this.lbMidnightSnack.Size = new System.Drawing.Size(42, 21);
            this.lbMidnightSnack.TabIndex = 8;
            this.lbMidnightSnack.Text = "宵夜";
            // 
            // tvMidnightSnack
            // 
            this.tvMidnightSnack.CheckBoxes = true;
            this.tvMidnightSnack.FillColor = System.Drawing.Color.White;
            this.tvMidnightSnack.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tvMidnightSnack.Location = new System.Drawing.Point(634, 83);
            this.tvMidnightSnack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvMidnightSnack.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvMidnightSnack.Name = "tvMidnightSnack";
            this.tvMidnightSnack.SelectedNode = null;
            this.tvMidnightSnack.Size = new System.Drawing.Size(200, 307);
            this.tvMidnightSnack.Style = Sunny.UI.UIStyle.Custom;
            this.tvMidnightSnack.TabIndex = 7;
            this.tvMidnightSnack.Text = "uiTreeView4";
            // 
            // FrmSetMealBinding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 450);
            this.Controls.Add(this.lbMidnightSnack);
            this.Controls.Add(this.tvMidnightSnack);
            this.Controls.Add(this.lbDinner);
            this.Controls.Add(this.tvDinner);
            this.Controls.Add(this.lbLunch);
            this.Controls.Add(this.tvLunch);
            this.Controls.Add(this.lbBreakfast);
            this.Controls.Add(this.tvBreakfast);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmSetMealBinding";
            this.Text = "FrmSetMealBinding";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
