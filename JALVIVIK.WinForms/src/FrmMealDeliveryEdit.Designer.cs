namespace JALVIVIK.WinForms
{
    partial class FrmMealDeliveryEdit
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
            pnlMealDeliveryNo = new System.Windows.Forms.Panel();
            txtMealDeliveryNo = new Sunny.UI.UITextBox();
            lbMealDeliveryNo = new System.Windows.Forms.Label();
            pnlMealDeliveryName = new System.Windows.Forms.Panel();
            txtMealDeliveryName = new Sunny.UI.UITextBox();
            lbMealDeliveryName = new System.Windows.Forms.Label();
            pnlMealDeliveryScope = new System.Windows.Forms.Panel();
            txtMealDeliveryScope = new Sunny.UI.UITextBox();
            lbMealDeliveryScope = new System.Windows.Forms.Label();
            pnlMealCartID = new System.Windows.Forms.Panel();
            cbMealCartID = new Sunny.UI.UIComboBox();
            lbMealCartID = new System.Windows.Forms.Label();
            pnlMain.SuspendLayout();
            pnlMealDeliveryNo.SuspendLayout();
            pnlMealDeliveryName.SuspendLayout();
            pnlMealDeliveryScope.SuspendLayout();
            pnlMealCartID.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(pnlMealCartID);
            pnlMain.Controls.Add(pnlMealDeliveryScope);
            pnlMain.Controls.Add(pnlMealDeliveryName);
            pnlMain.Controls.Add(pnlMealDeliveryNo);
            pnlMain.Size = new System.Drawing.Size(583, 244);
            // 
            // pnlMealDeliveryNo
            // 
            pnlMealDeliveryNo.Controls.Add(txtMealDeliveryNo);
            pnlMealDeliveryNo.Controls.Add(lbMealDeliveryNo);
            pnlMealDeliveryNo.Location = new System.Drawing.Point(83, 24);
            pnlMealDeliveryNo.Name = "pnlMealDeliveryNo";
            pnlMealDeliveryNo.Size = new System.Drawing.Size(397, 34);
            pnlMealDeliveryNo.TabIndex = 152;
            // 
            // txtMealDeliveryNo
            // 
            txtMealDeliveryNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtMealDeliveryNo.FillColor = System.Drawing.Color.White;
            txtMealDeliveryNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMealDeliveryNo.Location = new System.Drawing.Point(116, 2);
            txtMealDeliveryNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtMealDeliveryNo.Maximum = 2147483647D;
            txtMealDeliveryNo.Minimum = -2147483648D;
            txtMealDeliveryNo.MinimumSize = new System.Drawing.Size(1, 1);
            txtMealDeliveryNo.Name = "txtMealDeliveryNo";
            txtMealDeliveryNo.Padding = new System.Windows.Forms.Padding(5);
            txtMealDeliveryNo.Size = new System.Drawing.Size(277, 29);
            txtMealDeliveryNo.Style = Sunny.UI.UIStyle.Custom;
            txtMealDeliveryNo.TabIndex = 83;
            txtMealDeliveryNo.Watermark = "请输入";
            // 
            // lbMealDeliveryNo
            // 
            lbMealDeliveryNo.AutoSize = true;
            lbMealDeliveryNo.Location = new System.Drawing.Point(3, 5);
            lbMealDeliveryNo.Name = "lbMealDeliveryNo";
            lbMealDeliveryNo.Size = new System.Drawing.Size(90, 21);
            lbMealDeliveryNo.TabIndex = 84;
            lbMealDeliveryNo.Text = "送餐点编号";
            // 
            // pnlMealDeliveryName
            // 
            pnlMealDeliveryName.Controls.Add(txtMealDeliveryName);
            pnlMealDeliveryName.Controls.Add(lbMealDeliveryName);
            pnlMealDeliveryName.Location = new System.Drawing.Point(83, 64);
            pnlMealDeliveryName.Name = "pnlMealDeliveryName";
            pnlMealDeliveryName.Size = new System.Drawing.Size(397, 34);
            pnlMealDeliveryName.TabIndex = 153;
            // 
            // txtMealDeliveryName
            // 
            txtMealDeliveryName.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtMealDeliveryName.FillColor = System.Drawing.Color.White;
            txtMealDeliveryName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMealDeliveryName.Location = new System.Drawing.Point(116, 2);
            txtMealDeliveryName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtMealDeliveryName.Maximum = 2147483647D;
            txtMealDeliveryName.Minimum = -2147483648D;
            txtMealDeliveryName.MinimumSize = new System.Drawing.Size(1, 1);
            txtMealDeliveryName.Name = "txtMealDeliveryName";
            txtMealDeliveryName.Padding = new System.Windows.Forms.Padding(5);
            txtMealDeliveryName.Size = new System.Drawing.Size(277, 29);
            txtMealDeliveryName.Style = Sunny.UI.UIStyle.Custom;
            txtMealDeliveryName.TabIndex = 83;
            txtMealDeliveryName.Watermark = "请输入";
            // 
            // lbMealDeliveryName
            // 
            lbMealDeliveryName.AutoSize = true;
            lbMealDeliveryName.Location = new System.Drawing.Point(3, 5);
            lbMealDeliveryName.Name = "lbMealDeliveryName";
            lbMealDeliveryName.Size = new System.Drawing.Size(90, 21);
            lbMealDeliveryName.TabIndex = 84;
            lbMealDeliveryName.Text = "送餐点名称";
            // 
            // pnlMealDeliveryScope
            // 
            pnlMealDeliveryScope.Controls.Add(txtMealDeliveryScope);
            pnlMealDeliveryScope.Controls.Add(lbMealDeliveryScope);
            pnlMealDeliveryScope.Location = new System.Drawing.Point(83, 104);
            pnlMealDeliveryScope.Name = "pnlMealDeliveryScope";
            pnlMealDeliveryScope.Size = new System.Drawing.Size(397, 34);
            pnlMealDeliveryScope.TabIndex = 154;
            // 
            // txtMealDeliveryScope
            // 
            txtMealDeliveryScope.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtMealDeliveryScope.FillColor = System.Drawing.Color.White;
            txtMealDeliveryScope.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtMealDeliveryScope.Location = new System.Drawing.Point(116, 2);
            txtMealDeliveryScope.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtMealDeliveryScope.Maximum = 2147483647D;
            txtMealDeliveryScope.Minimum = -2147483648D;
            txtMealDeliveryScope.MinimumSize = new System.Drawing.Size(1, 1);
            txtMealDeliveryScope.Name = "txtMealDeliveryScope";
            txtMealDeliveryScope.Padding = new System.Windows.Forms.Padding(5);
            txtMealDeliveryScope.Size = new System.Drawing.Size(277, 29);
            txtMealDeliveryScope.Style = Sunny.UI.UIStyle.Custom;
            txtMealDeliveryScope.TabIndex = 83;
            txtMealDeliveryScope.Watermark = "请输入";
            // 
            // lbMealDeliveryScope
            // 
            lbMealDeliveryScope.AutoSize = true;
            lbMealDeliveryScope.Location = new System.Drawing.Point(3, 5);
            lbMealDeliveryScope.Name = "lbMealDeliveryScope";
            lbMealDeliveryScope.Size = new System.Drawing.Size(74, 21);
            lbMealDeliveryScope.TabIndex = 84;
            lbMealDeliveryScope.Text = "送餐范围";
            // 
            // pnlMealCartID
            // 
            pnlMealCartID.Controls.Add(cbMealCartID);
            pnlMealCartID.Controls.Add(lbMealCartID);
            pnlMealCartID.Location = new System.Drawing.Point(83, 144);
            pnlMealCartID.Name = "pnlMealCartID";
            pnlMealCartID.Size = new System.Drawing.Size(397, 34);
            pnlMealCartID.TabIndex = 167;
            // 
            // cbMealCartID
            // 
            cbMealCartID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbMealCartID.FillColor = System.Drawing.Color.White;
            cbMealCartID.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbMealCartID.Location = new System.Drawing.Point(116, 2);
            cbMealCartID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbMealCartID.MinimumSize = new System.Drawing.Size(63, 0);
            cbMealCartID.Name = "cbMealCartID";
            cbMealCartID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbMealCartID.Size = new System.Drawing.Size(277, 29);
            cbMealCartID.Style = Sunny.UI.UIStyle.Custom;
            cbMealCartID.TabIndex = 114;
            cbMealCartID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMealCartID
            // 
            lbMealCartID.AutoSize = true;
            lbMealCartID.Location = new System.Drawing.Point(3, 5);
            lbMealCartID.Name = "lbMealCartID";
            lbMealCartID.Size = new System.Drawing.Size(58, 21);
            lbMealCartID.TabIndex = 84;
            lbMealCartID.Text = "送餐车";
            // 
            // FrmMealDeliveryEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ButtonOKVisible = true;
            CheckSaveAndContinueVisible = true;
            ClientSize = new System.Drawing.Size(583, 323);
            Name = "FrmMealDeliveryEdit";
            Text = "FrmMealDeliveryEdit";
            pnlMain.ResumeLayout(false);
            pnlMealDeliveryNo.ResumeLayout(false);
            pnlMealDeliveryNo.PerformLayout();
            pnlMealDeliveryName.ResumeLayout(false);
            pnlMealDeliveryName.PerformLayout();
            pnlMealDeliveryScope.ResumeLayout(false);
            pnlMealDeliveryScope.PerformLayout();
            pnlMealCartID.ResumeLayout(false);
            pnlMealCartID.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pnlMealDeliveryNo;
        private Sunny.UI.UITextBox txtMealDeliveryNo;
        private System.Windows.Forms.Label lbMealDeliveryNo;
        private System.Windows.Forms.Panel pnlMealDeliveryScope;
        private Sunny.UI.UITextBox txtMealDeliveryScope;
        private System.Windows.Forms.Label lbMealDeliveryScope;
        private System.Windows.Forms.Panel pnlMealDeliveryName;
        private Sunny.UI.UITextBox txtMealDeliveryName;
        private System.Windows.Forms.Label lbMealDeliveryName;
        private System.Windows.Forms.Panel pnlMealCartID;
        private Sunny.UI.UIComboBox cbMealCartID;
        private System.Windows.Forms.Label lbMealCartID;
    }
}
