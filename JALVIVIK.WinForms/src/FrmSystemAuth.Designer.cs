namespace JALVIVIK.WinForms
{
    partial class FrmSystemAuth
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
            this.txtAuthInfo = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlMain
            //
            this.pnlMain.Controls.Add(this.txtAuthInfo);
            this.pnlMain.Controls.Add(this.uiLabel1);
            this.pnlMain.Size = new System.Drawing.Size(452, 182);
            //
            // uiLabel1
            //
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(20, 15);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(410, 23);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "系统未授权，授权信息：";
            //
            // txtAuthInfo
            //
            this.txtAuthInfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAuthInfo.Location = new System.Drawing.Point(20, 45);
            this.txtAuthInfo.Multiline = true;
            this.txtAuthInfo.Name = "txtAuthInfo";
            this.txtAuthInfo.ReadOnly = true;
            this.txtAuthInfo.Size = new System.Drawing.Size(410, 120);
            this.txtAuthInfo.TabIndex = 1;
            //
            // FrmSystemAuth
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 261);
            this.Name = "FrmSystemAuth";
            this.Text = "授权认证";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtAuthInfo;
    }
}
