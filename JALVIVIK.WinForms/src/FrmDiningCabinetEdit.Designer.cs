namespace JALVIVIK.WinForms
{
    partial class FrmDiningCabinetEdit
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
            this.txtDiningCabinetID = new Sunny.UI.UITextBox();
            this.lbAddr = new System.Windows.Forms.Label();
            this.lbDiningCabinetID = new System.Windows.Forms.Label();
            this.txtAddr = new Sunny.UI.UITextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtDiningCabinetID);
            this.pnlMain.Controls.Add(this.lbAddr);
            this.pnlMain.Controls.Add(this.lbDiningCabinetID);
            this.pnlMain.Controls.Add(this.txtAddr);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            // 
            // txtDiningCabinetID
            // 
            this.txtDiningCabinetID.CanEmpty = true;
            this.txtDiningCabinetID.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDiningCabinetID.FillColor = System.Drawing.Color.White;
            this.txtDiningCabinetID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiningCabinetID.Location = new System.Drawing.Point(160, 61);
            this.txtDiningCabinetID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiningCabinetID.Maximum = 2147483647D;
            this.txtDiningCabinetID.Minimum = 0D;
            this.txtDiningCabinetID.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDiningCabinetID.Name = "txtDiningCabinetID";
            this.txtDiningCabinetID.Padding = new System.Windows.Forms.Padding(5);
            this.txtDiningCabinetID.Size = new System.Drawing.Size(190, 29);
            this.txtDiningCabinetID.Style = Sunny.UI.UIStyle.Custom;
            this.txtDiningCabinetID.TabIndex = 121;
            this.txtDiningCabinetID.Watermark = "请输入";
            // 
            // lbAddr
            // 
            this.lbAddr.AutoSize = true;
            this.lbAddr.Location = new System.Drawing.Point(469, 64);
            this.lbAddr.Name = "lbAddr";
            this.lbAddr.Size = new System.Drawing.Size(74, 21);
            this.lbAddr.TabIndex = 120;
            this.lbAddr.Text = "安装地址";
            // 
            // lbDiningCabinetID
            // 
            this.lbDiningCabinetID.AutoSize = true;
            this.lbDiningCabinetID.Location = new System.Drawing.Point(47, 64);
            this.lbDiningCabinetID.Name = "lbDiningCabinetID";
            this.lbDiningCabinetID.Size = new System.Drawing.Size(59, 21);
            this.lbDiningCabinetID.TabIndex = 119;
            this.lbDiningCabinetID.Text = "设备ID";
            // 
            // txtAddr
            // 
            this.txtAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddr.FillColor = System.Drawing.Color.White;
            this.txtAddr.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAddr.Location = new System.Drawing.Point(582, 61);
            this.txtAddr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAddr.Maximum = 2147483647D;
            this.txtAddr.Minimum = -2147483648D;
            this.txtAddr.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Padding = new System.Windows.Forms.Padding(5);
            this.txtAddr.Size = new System.Drawing.Size(190, 29);
            this.txtAddr.Style = Sunny.UI.UIStyle.Custom;
            this.txtAddr.TabIndex = 118;
            this.txtAddr.Watermark = "请输入";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(469, 25);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 117;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(47, 25);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 116;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(582, 22);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 115;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.CanEmpty = true;
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.Location = new System.Drawing.Point(160, 22);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = 0D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 114;
            this.txtNo.Watermark = "请输入";
            // 
            // FrmDiningCabinetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmDiningCabinetEdit";
            this.Text = "FrmDiningCabinetEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UITextBox txtDiningCabinetID;
        private System.Windows.Forms.Label lbAddr;
        private System.Windows.Forms.Label lbDiningCabinetID;
        private Sunny.UI.UITextBox txtAddr;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbNo;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UITextBox txtNo;
    }
}
