namespace JALVIVIK.WinForms
{
    partial class FrmRoleEdit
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

        private void InitializeComponent()
        {
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtRoleName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtRoleDescription = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.rbIsEnabled0);
            this.pnlMain.Controls.Add(this.rbIsEnabled1);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Controls.Add(this.txtRoleDescription);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Controls.Add(this.txtRoleName);
            this.pnlMain.Controls.Add(this.uiLabel1);
            this.pnlMain.Size = new System.Drawing.Size(450, 206);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(33, 17);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(60, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "名称";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRoleName
            // 
            this.txtRoleName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRoleName.FillColor = System.Drawing.Color.White;
            this.txtRoleName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRoleName.Location = new System.Drawing.Point(115, 15);
            this.txtRoleName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRoleName.Maximum = 2147483647D;
            this.txtRoleName.Minimum = -2147483648D;
            this.txtRoleName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.Padding = new System.Windows.Forms.Padding(5);
            this.txtRoleName.Size = new System.Drawing.Size(245, 29);
            this.txtRoleName.Style = Sunny.UI.UIStyle.Custom;
            this.txtRoleName.TabIndex = 1;
            this.txtRoleName.Watermark = "请输入";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(33, 65);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(60, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 2;
            this.uiLabel2.Text = "说明";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRoleDescription
            // 
            this.txtRoleDescription.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRoleDescription.FillColor = System.Drawing.Color.White;
            this.txtRoleDescription.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRoleDescription.Location = new System.Drawing.Point(115, 63);
            this.txtRoleDescription.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRoleDescription.Maximum = 2147483647D;
            this.txtRoleDescription.Minimum = -2147483648D;
            this.txtRoleDescription.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRoleDescription.Name = "txtRoleDescription";
            this.txtRoleDescription.Padding = new System.Windows.Forms.Padding(5);
            this.txtRoleDescription.Size = new System.Drawing.Size(245, 29);
            this.txtRoleDescription.Style = Sunny.UI.UIStyle.Custom;
            this.txtRoleDescription.TabIndex = 3;
            this.txtRoleDescription.Watermark = "请输入";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(33, 108);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(60, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 4;
            this.uiLabel3.Text = "状态";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(205, 108);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled0.TabIndex = 6;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(115, 108);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled1.TabIndex = 5;
            this.rbIsEnabled1.Text = "启用";
            // 
            // FrmRoleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Name = "FrmRoleEdit";
            this.Text = "FrmRoleEdit";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtRoleName;
        private Sunny.UI.UITextBox txtRoleDescription;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
    }
}
