namespace JALVIVIK.WinForms
{
    partial class FrmAdminEdit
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
            this.cbBusinessID = new Sunny.UI.UIComboTreeView();
            this.txtLoginPwd = new Sunny.UI.UITextBox();
            this.lbLoginPwd = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.cbPermissionType = new Sunny.UI.UIComboBox();
            this.lbPermissionType = new Sunny.UI.UILabel();
            this.cbRoleID = new Sunny.UI.UIComboBox();
            this.txtContactInfo = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.txtAdminName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtAccount = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cbBusinessID);
            this.pnlMain.Controls.Add(this.txtLoginPwd);
            this.pnlMain.Controls.Add(this.lbLoginPwd);
            this.pnlMain.Controls.Add(this.uiLabel7);
            this.pnlMain.Controls.Add(this.uiLabel6);
            this.pnlMain.Controls.Add(this.cbPermissionType);
            this.pnlMain.Controls.Add(this.lbPermissionType);
            this.pnlMain.Controls.Add(this.cbRoleID);
            this.pnlMain.Controls.Add(this.txtContactInfo);
            this.pnlMain.Controls.Add(this.uiLabel4);
            this.pnlMain.Controls.Add(this.rbIsEnabled0);
            this.pnlMain.Controls.Add(this.rbIsEnabled1);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Controls.Add(this.txtAdminName);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Controls.Add(this.txtAccount);
            this.pnlMain.Controls.Add(this.uiLabel1);
            // 
            // cbBusinessID
            // 
            this.cbBusinessID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbBusinessID.FillColor = System.Drawing.Color.White;
            this.cbBusinessID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbBusinessID.Location = new System.Drawing.Point(131, 132);
            this.cbBusinessID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbBusinessID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbBusinessID.Name = "cbBusinessID";
            this.cbBusinessID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbBusinessID.ShowLines = true;
            this.cbBusinessID.Size = new System.Drawing.Size(245, 29);
            this.cbBusinessID.Style = Sunny.UI.UIStyle.Custom;
            this.cbBusinessID.TabIndex = 48;
            this.cbBusinessID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLoginPwd
            // 
            this.txtLoginPwd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLoginPwd.FillColor = System.Drawing.Color.White;
            this.txtLoginPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLoginPwd.Location = new System.Drawing.Point(521, 132);
            this.txtLoginPwd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLoginPwd.Maximum = 2147483647D;
            this.txtLoginPwd.Minimum = -2147483648D;
            this.txtLoginPwd.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtLoginPwd.Name = "txtLoginPwd";
            this.txtLoginPwd.Padding = new System.Windows.Forms.Padding(5);
            this.txtLoginPwd.PasswordChar = '*';
            this.txtLoginPwd.Size = new System.Drawing.Size(245, 29);
            this.txtLoginPwd.Style = Sunny.UI.UIStyle.Custom;
            this.txtLoginPwd.TabIndex = 40;
            this.txtLoginPwd.Watermark = "请输入";
            // 
            // lbLoginPwd
            // 
            this.lbLoginPwd.AutoSize = true;
            this.lbLoginPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbLoginPwd.Location = new System.Drawing.Point(419, 134);
            this.lbLoginPwd.Name = "lbLoginPwd";
            this.lbLoginPwd.Size = new System.Drawing.Size(74, 21);
            this.lbLoginPwd.Style = Sunny.UI.UIStyle.Custom;
            this.lbLoginPwd.TabIndex = 39;
            this.lbLoginPwd.Text = "登录密码";
            this.lbLoginPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(18, 132);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(74, 21);
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.TabIndex = 37;
            this.uiLabel7.Text = "所属区域";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel6
            // 
            this.uiLabel6.AutoSize = true;
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel6.Location = new System.Drawing.Point(18, 93);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(74, 21);
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.TabIndex = 36;
            this.uiLabel6.Text = "联系电话";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPermissionType
            // 
            this.cbPermissionType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbPermissionType.FillColor = System.Drawing.Color.White;
            this.cbPermissionType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbPermissionType.Location = new System.Drawing.Point(521, 51);
            this.cbPermissionType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPermissionType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbPermissionType.Name = "cbPermissionType";
            this.cbPermissionType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbPermissionType.Size = new System.Drawing.Size(245, 29);
            this.cbPermissionType.Style = Sunny.UI.UIStyle.Custom;
            this.cbPermissionType.TabIndex = 35;
            this.cbPermissionType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbPermissionType.Watermark = "请选择";
            // 
            // lbPermissionType
            // 
            this.lbPermissionType.AutoSize = true;
            this.lbPermissionType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbPermissionType.Location = new System.Drawing.Point(419, 53);
            this.lbPermissionType.Name = "lbPermissionType";
            this.lbPermissionType.Size = new System.Drawing.Size(74, 21);
            this.lbPermissionType.Style = Sunny.UI.UIStyle.Custom;
            this.lbPermissionType.TabIndex = 34;
            this.lbPermissionType.Text = "权限类型";
            this.lbPermissionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRoleID
            // 
            this.cbRoleID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbRoleID.FillColor = System.Drawing.Color.White;
            this.cbRoleID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbRoleID.Location = new System.Drawing.Point(131, 51);
            this.cbRoleID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbRoleID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbRoleID.Name = "cbRoleID";
            this.cbRoleID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbRoleID.Size = new System.Drawing.Size(245, 29);
            this.cbRoleID.Style = Sunny.UI.UIStyle.Custom;
            this.cbRoleID.TabIndex = 33;
            this.cbRoleID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbRoleID.Watermark = "请选择";
            // 
            // txtContactInfo
            // 
            this.txtContactInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtContactInfo.FillColor = System.Drawing.Color.White;
            this.txtContactInfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtContactInfo.Location = new System.Drawing.Point(131, 90);
            this.txtContactInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtContactInfo.Maximum = 2147483647D;
            this.txtContactInfo.Minimum = -2147483648D;
            this.txtContactInfo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtContactInfo.Name = "txtContactInfo";
            this.txtContactInfo.Padding = new System.Windows.Forms.Padding(5);
            this.txtContactInfo.Size = new System.Drawing.Size(245, 29);
            this.txtContactInfo.Style = Sunny.UI.UIStyle.Custom;
            this.txtContactInfo.TabIndex = 15;
            this.txtContactInfo.Watermark = "请输入";
            // 
            // uiLabel4
            // 
            this.uiLabel4.AutoSize = true;
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(18, 53);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(74, 21);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 14;
            this.uiLabel4.Text = "所属角色";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(622, 93);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled0.TabIndex = 13;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(532, 93);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled1.TabIndex = 12;
            this.rbIsEnabled1.Text = "启用";
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(419, 93);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(42, 21);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 11;
            this.uiLabel3.Text = "状态";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAdminName
            // 
            this.txtAdminName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAdminName.FillColor = System.Drawing.Color.White;
            this.txtAdminName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAdminName.Location = new System.Drawing.Point(521, 12);
            this.txtAdminName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAdminName.Maximum = 2147483647D;
            this.txtAdminName.Minimum = -2147483648D;
            this.txtAdminName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAdminName.Name = "txtAdminName";
            this.txtAdminName.Padding = new System.Windows.Forms.Padding(5);
            this.txtAdminName.Size = new System.Drawing.Size(245, 29);
            this.txtAdminName.Style = Sunny.UI.UIStyle.Custom;
            this.txtAdminName.TabIndex = 10;
            this.txtAdminName.Watermark = "请输入";
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(419, 14);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(42, 21);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 9;
            this.uiLabel2.Text = "姓名";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAccount
            // 
            this.txtAccount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAccount.FillColor = System.Drawing.Color.White;
            this.txtAccount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAccount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAccount.Location = new System.Drawing.Point(131, 12);
            this.txtAccount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAccount.Maximum = 2147483647D;
            this.txtAccount.Minimum = -2147483648D;
            this.txtAccount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAccount.Size = new System.Drawing.Size(245, 29);
            this.txtAccount.Style = Sunny.UI.UIStyle.Custom;
            this.txtAccount.TabIndex = 8;
            this.txtAccount.Watermark = "请输入";
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(18, 14);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(74, 21);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 7;
            this.uiLabel1.Text = "登录账户";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmAdminEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmAdminEdit";
            this.Text = "FrmAdminEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox txtAdminName;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox txtAccount;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIComboBox cbRoleID;
        private Sunny.UI.UITextBox txtContactInfo;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UIComboBox cbPermissionType;
        private Sunny.UI.UILabel lbPermissionType;
        private Sunny.UI.UITextBox txtLoginPwd;
        private Sunny.UI.UILabel lbLoginPwd;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UIComboTreeView cbBusinessID;
    }
}
