namespace JALVIVIK.WinForms
{
    partial class FrmPasswordEdit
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
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtOldPwd = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtNewPwd = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.txtConfirmPwd = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlMain
            //
            this.pnlMain.Controls.Add(this.txtOldPwd);
            this.pnlMain.Controls.Add(this.uiLabel1);
            this.pnlMain.Controls.Add(this.txtNewPwd);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Controls.Add(this.txtConfirmPwd);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Size = new System.Drawing.Size(452, 150);
            //
            // uiLabel1
            //
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(39, 23);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(95, 23);
            this.uiLabel1.TabIndex = 10;
            this.uiLabel1.Text = "原密码";
            //
            // txtOldPwd
            //
            this.txtOldPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOldPwd.Location = new System.Drawing.Point(145, 20);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(245, 29);
            this.txtOldPwd.TabIndex = 11;
            //
            // uiLabel2
            //
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(39, 63);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(95, 23);
            this.uiLabel2.TabIndex = 12;
            this.uiLabel2.Text = "新密码";
            //
            // txtNewPwd
            //
            this.txtNewPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNewPwd.Location = new System.Drawing.Point(145, 60);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(245, 29);
            this.txtNewPwd.TabIndex = 13;
            //
            // uiLabel3
            //
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(39, 103);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(95, 23);
            this.uiLabel3.TabIndex = 14;
            this.uiLabel3.Text = "确认密码";
            //
            // txtConfirmPwd
            //
            this.txtConfirmPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtConfirmPwd.Location = new System.Drawing.Point(145, 100);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.PasswordChar = '*';
            this.txtConfirmPwd.Size = new System.Drawing.Size(245, 29);
            this.txtConfirmPwd.TabIndex = 15;
            //
            // FrmPasswordEdit
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 229);
            this.Name = "FrmPasswordEdit";
            this.Text = "修改密码";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtOldPwd;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox txtNewPwd;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox txtConfirmPwd;
    }
}
