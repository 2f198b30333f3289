namespace JALVIVIK.WinForms
{
    partial class FrmAreaEdit
    {
        private Sunny.UI.UITextBox txtRegionalScope;
        private Sunny.UI.UILabel lbRegionalScope;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox txtNo;
        private Sunny.UI.UILabel uiLabel1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtRegionalScope = new Sunny.UI.UITextBox();
            this.lbRegionalScope = new Sunny.UI.UILabel();
            this.txtName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtNo = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtRegionalScope);
            this.pnlMain.Controls.Add(this.lbRegionalScope);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.uiLabel1);
            // 
            // txtRegionalScope
            // 
            this.txtRegionalScope.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRegionalScope.FillColor = System.Drawing.Color.White;
            this.txtRegionalScope.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRegionalScope.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRegionalScope.Location = new System.Drawing.Point(133, 58);
            this.txtRegionalScope.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRegionalScope.Maximum = 2147483647D;
            this.txtRegionalScope.Minimum = -2147483648D;
            this.txtRegionalScope.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRegionalScope.Name = "txtRegionalScope";
            this.txtRegionalScope.Padding = new System.Windows.Forms.Padding(5);
            this.txtRegionalScope.Size = new System.Drawing.Size(642, 29);
            this.txtRegionalScope.Style = Sunny.UI.UIStyle.Custom;
            this.txtRegionalScope.TabIndex = 22;
            this.txtRegionalScope.Watermark = "请输入";
            // 
            // lbRegionalScope
            // 
            this.lbRegionalScope.AutoSize = true;
            this.lbRegionalScope.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbRegionalScope.Location = new System.Drawing.Point(27, 60);
            this.lbRegionalScope.Name = "lbRegionalScope";
            this.lbRegionalScope.Size = new System.Drawing.Size(74, 21);
            this.lbRegionalScope.Style = Sunny.UI.UIStyle.Custom;
            this.lbRegionalScope.TabIndex = 21;
            this.lbRegionalScope.Text = "区域范围";
            this.lbRegionalScope.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(530, 20);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(245, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 20;
            this.txtName.Watermark = "请输入";
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(428, 22);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(74, 21);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 19;
            this.uiLabel2.Text = "区域名称";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(133, 20);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(245, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 18;
            this.txtNo.Watermark = "请输入";
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(27, 22);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(74, 21);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 17;
            this.uiLabel1.Text = "区域编号";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmAreaEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmAreaEdit";
            this.Text = "FrmAreaEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
