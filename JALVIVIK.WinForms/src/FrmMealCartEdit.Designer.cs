namespace JALVIVIK.WinForms
{
    partial class FrmMealCartEdit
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
            this.pnlContactPhp = new System.Windows.Forms.Panel();
            this.txtContactPhp = new Sunny.UI.UITextBox();
            this.lbContactPhp = new System.Windows.Forms.Label();
            this.pnlDiner = new System.Windows.Forms.Panel();
            this.txtDiner = new Sunny.UI.UITextBox();
            this.lbDiner = new System.Windows.Forms.Label();
            this.pnlMealCartNo = new System.Windows.Forms.Panel();
            this.txtMealCartNo = new Sunny.UI.UITextBox();
            this.lbMealCartNo = new System.Windows.Forms.Label();
            this.pnlMealCartName = new System.Windows.Forms.Panel();
            this.txtMealCartName = new Sunny.UI.UITextBox();
            this.lbMealCartName = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlContactPhp.SuspendLayout();
            this.pnlDiner.SuspendLayout();
            this.pnlMealCartNo.SuspendLayout();
            this.pnlMealCartName.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMealCartName);
            this.pnlMain.Controls.Add(this.pnlContactPhp);
            this.pnlMain.Controls.Add(this.pnlDiner);
            this.pnlMain.Controls.Add(this.pnlMealCartNo);
            this.pnlMain.Size = new System.Drawing.Size(583, 244);
            // 
            // pnlContactPhp
            // 
            this.pnlContactPhp.Controls.Add(this.txtContactPhp);
            this.pnlContactPhp.Controls.Add(this.lbContactPhp);
            this.pnlContactPhp.Location = new System.Drawing.Point(83, 144);
            this.pnlContactPhp.Name = "pnlContactPhp";
            this.pnlContactPhp.Size = new System.Drawing.Size(397, 34);
            this.pnlContactPhp.TabIndex = 168;
            // 
            // txtContactPhp
            // 
            this.txtContactPhp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtContactPhp.FillColor = System.Drawing.Color.White;
            this.txtContactPhp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContactPhp.Location = new System.Drawing.Point(116, 2);
            this.txtContactPhp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtContactPhp.Maximum = 2147483647D;
            this.txtContactPhp.Minimum = -2147483648D;
            this.txtContactPhp.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtContactPhp.Name = "txtContactPhp";
            this.txtContactPhp.Padding = new System.Windows.Forms.Padding(5);
            this.txtContactPhp.Size = new System.Drawing.Size(277, 29);
            this.txtContactPhp.Style = Sunny.UI.UIStyle.Custom;
            this.txtContactPhp.TabIndex = 83;
            this.txtContactPhp.Watermark = "请输入";
            // 
            // lbContactPhp
            // 
            this.lbContactPhp.AutoSize = true;
            this.lbContactPhp.Location = new System.Drawing.Point(3, 5);
            this.lbContactPhp.Name = "lbContactPhp";
            this.lbContactPhp.Size = new System.Drawing.Size(74, 21);
            this.lbContactPhp.TabIndex = 84;
            this.lbContactPhp.Text = "联系电话";
            // 
            // pnlDiner
            // 
            this.pnlDiner.Controls.Add(this.txtDiner);
            this.pnlDiner.Controls.Add(this.lbDiner);
            this.pnlDiner.Location = new System.Drawing.Point(83, 104);
            this.pnlDiner.Name = "pnlDiner";
            this.pnlDiner.Size = new System.Drawing.Size(397, 34);
            this.pnlDiner.TabIndex = 167;
            // 
            // txtDiner
            // 
            this.txtDiner.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiner.FillColor = System.Drawing.Color.White;
            this.txtDiner.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDiner.Location = new System.Drawing.Point(116, 2);
            this.txtDiner.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiner.Maximum = 2147483647D;
            this.txtDiner.Minimum = -2147483648D;
            this.txtDiner.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiner.Name = "txtDiner";
            this.txtDiner.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiner.Size = new System.Drawing.Size(277, 29);
            this.txtDiner.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiner.TabIndex = 83;
            this.txtDiner.Watermark = "请输入";
            // 
            // lbDiner
            // 
            this.lbDiner.AutoSize = true;
            this.lbDiner.Location = new System.Drawing.Point(3, 5);
            this.lbDiner.Name = "lbDiner";
            this.lbDiner.Size = new System.Drawing.Size(90, 21);
            this.lbDiner.TabIndex = 84;
            this.lbDiner.Text = "送餐人姓名";
            // 
            // pnlMealCartNo
            // 
            this.pnlMealCartNo.Controls.Add(this.txtMealCartNo);
            this.pnlMealCartNo.Controls.Add(this.lbMealCartNo);
            this.pnlMealCartNo.Location = new System.Drawing.Point(83, 24);
            this.pnlMealCartNo.Name = "pnlMealCartNo";
            this.pnlMealCartNo.Size = new System.Drawing.Size(397, 34);
            this.pnlMealCartNo.TabIndex = 165;
            // 
            // txtMealCartNo
            // 
            this.txtMealCartNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMealCartNo.FillColor = System.Drawing.Color.White;
            this.txtMealCartNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMealCartNo.Location = new System.Drawing.Point(116, 2);
            this.txtMealCartNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMealCartNo.Maximum = 2147483647D;
            this.txtMealCartNo.Minimum = -2147483648D;
            this.txtMealCartNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMealCartNo.Name = "txtMealCartNo";
            this.txtMealCartNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtMealCartNo.Size = new System.Drawing.Size(277, 29);
            this.txtMealCartNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtMealCartNo.TabIndex = 83;
            this.txtMealCartNo.Watermark = "请输入";
            // 
            // lbMealCartNo
            // 
            this.lbMealCartNo.AutoSize = true;
            this.lbMealCartNo.Location = new System.Drawing.Point(3, 5);
            this.lbMealCartNo.Name = "lbMealCartNo";
            this.lbMealCartNo.Size = new System.Drawing.Size(90, 21);
            this.lbMealCartNo.TabIndex = 84;
            this.lbMealCartNo.Text = "送餐车编号";
            // 
            // pnlMealCartName
            // 
            this.pnlMealCartName.Controls.Add(this.txtMealCartName);
            this.pnlMealCartName.Controls.Add(this.lbMealCartName);
            this.pnlMealCartName.Location = new System.Drawing.Point(83, 64);
            this.pnlMealCartName.Name = "pnlMealCartName";
            this.pnlMealCartName.Size = new System.Drawing.Size(397, 34);
            this.pnlMealCartName.TabIndex = 169;
            // 
            // txtMealCartName
            // 
            this.txtMealCartName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMealCartName.FillColor = System.Drawing.Color.White;
            this.txtMealCartName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMealCartName.Location = new System.Drawing.Point(116, 2);
            this.txtMealCartName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMealCartName.Maximum = 2147483647D;
            this.txtMealCartName.Minimum = -2147483648D;
            this.txtMealCartName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtMealCartName.Name = "txtMealCartName";
            this.txtMealCartName.Padding = new System.Windows.Forms.Padding(5);
            this.txtMealCartName.Size = new System.Drawing.Size(277, 29);
            this.txtMealCartName.Style = Sunny.UI.UIStyle.Custom;
            this.txtMealCartName.TabIndex = 83;
            this.txtMealCartName.Watermark = "请输入";
            // 
            // lbMealCartName
            // 
            this.lbMealCartName.AutoSize = true;
            this.lbMealCartName.Location = new System.Drawing.Point(3, 5);
            this.lbMealCartName.Name = "lbMealCartName";
            this.lbMealCartName.Size = new System.Drawing.Size(90, 21);
            this.lbMealCartName.TabIndex = 84;
            this.lbMealCartName.Text = "送餐车名称";
            // 
            // FrmMealCartEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(583, 323);
            this.Name = "FrmMealCartEdit";
            this.Text = "FrmMealCartEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlContactPhp.ResumeLayout(false);
            this.pnlContactPhp.PerformLayout();
            this.pnlDiner.ResumeLayout(false);
            this.pnlDiner.PerformLayout();
            this.pnlMealCartNo.ResumeLayout(false);
            this.pnlMealCartNo.PerformLayout();
            this.pnlMealCartName.ResumeLayout(false);
            this.pnlMealCartName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContactPhp;
        private Sunny.UI.UITextBox txtContactPhp;
        private System.Windows.Forms.Label lbContactPhp;
        private System.Windows.Forms.Panel pnlDiner;
        private Sunny.UI.UITextBox txtDiner;
        private System.Windows.Forms.Label lbDiner;
        private System.Windows.Forms.Panel pnlMealCartNo;
        private Sunny.UI.UITextBox txtMealCartNo;
        private System.Windows.Forms.Label lbMealCartNo;
        private System.Windows.Forms.Panel pnlMealCartName;
        private Sunny.UI.UITextBox txtMealCartName;
        private System.Windows.Forms.Label lbMealCartName;
    }
}
