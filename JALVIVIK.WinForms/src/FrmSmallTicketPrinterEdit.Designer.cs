using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    partial class FrmSmallTicketPrinterEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.lbAddr = new System.Windows.Forms.Label();
            this.lbPrinterType = new System.Windows.Forms.Label();
            this.txtAddr = new Sunny.UI.UITextBox();
            this.lbCommParameters2 = new System.Windows.Forms.Label();
            this.lbCommParameters1 = new System.Windows.Forms.Label();
            this.txtCommParameters2 = new Sunny.UI.UITextBox();
            this.txtCommParameters1 = new Sunny.UI.UITextBox();
            this.cbPrinterType = new Sunny.UI.UIComboBox();
            this.cbtAreaID = new Sunny.UI.UIComboTreeView();
            this.lbAreaID = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbAreaID);
            this.pnlMain.Controls.Add(this.cbtAreaID);
            this.pnlMain.Controls.Add(this.cbPrinterType);
            this.pnlMain.Controls.Add(this.lbCommParameters2);
            this.pnlMain.Controls.Add(this.lbCommParameters1);
            this.pnlMain.Controls.Add(this.txtCommParameters2);
            this.pnlMain.Controls.Add(this.txtCommParameters1);
            this.pnlMain.Controls.Add(this.lbAddr);
            this.pnlMain.Controls.Add(this.lbPrinterType);
            this.pnlMain.Controls.Add(this.txtAddr);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(460, 24);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 102;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(38, 24);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 101;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(573, 21);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 100;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.CanEmpty = true;
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.Location = new System.Drawing.Point(151, 21);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = 0;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 99;
            this.txtNo.Watermark = "请输入";
            // 
            // lbAddr
            // 
            this.lbAddr.AutoSize = true;
            this.lbAddr.Location = new System.Drawing.Point(460, 63);
            this.lbAddr.Name = "lbAddr";
            this.lbAddr.Size = new System.Drawing.Size(74, 21);
            this.lbAddr.TabIndex = 106;
            this.lbAddr.Text = "安装地址";
            // 
            // lbPrinterType
            // 
            this.lbPrinterType.AutoSize = true;
            this.lbPrinterType.Location = new System.Drawing.Point(38, 63);
            this.lbPrinterType.Name = "lbPrinterType";
            this.lbPrinterType.Size = new System.Drawing.Size(74, 21);
            this.lbPrinterType.TabIndex = 105;
            this.lbPrinterType.Text = "设备类型";
            // 
            // txtAddr
            // 
            this.txtAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddr.FillColor = System.Drawing.Color.White;
            this.txtAddr.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAddr.Location = new System.Drawing.Point(573, 60);
            this.txtAddr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAddr.Maximum = 2147483647D;
            this.txtAddr.Minimum = -2147483648D;
            this.txtAddr.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Padding = new System.Windows.Forms.Padding(5);
            this.txtAddr.Size = new System.Drawing.Size(190, 29);
            this.txtAddr.Style = Sunny.UI.UIStyle.Custom;
            this.txtAddr.TabIndex = 104;
            this.txtAddr.Watermark = "请输入";
            // 
            // lbCommParameters2
            // 
            this.lbCommParameters2.AutoSize = true;
            this.lbCommParameters2.Location = new System.Drawing.Point(460, 102);
            this.lbCommParameters2.Name = "lbCommParameters2";
            this.lbCommParameters2.Size = new System.Drawing.Size(83, 21);
            this.lbCommParameters2.TabIndex = 110;
            this.lbCommParameters2.Text = "通讯参数2";
            // 
            // lbCommParameters1
            // 
            this.lbCommParameters1.AutoSize = true;
            this.lbCommParameters1.Location = new System.Drawing.Point(38, 102);
            this.lbCommParameters1.Name = "lbCommParameters1";
            this.lbCommParameters1.Size = new System.Drawing.Size(83, 21);
            this.lbCommParameters1.TabIndex = 109;
            this.lbCommParameters1.Text = "通讯参数1";
            // 
            // txtCommParameters2
            // 
            this.txtCommParameters2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCommParameters2.FillColor = System.Drawing.Color.White;
            this.txtCommParameters2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCommParameters2.Location = new System.Drawing.Point(573, 99);
            this.txtCommParameters2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCommParameters2.Maximum = 2147483647D;
            this.txtCommParameters2.Minimum = -2147483648D;
            this.txtCommParameters2.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCommParameters2.Name = "txtCommParameters2";
            this.txtCommParameters2.Padding = new System.Windows.Forms.Padding(5);
            this.txtCommParameters2.Size = new System.Drawing.Size(190, 29);
            this.txtCommParameters2.Style = Sunny.UI.UIStyle.Custom;
            this.txtCommParameters2.TabIndex = 108;
            this.txtCommParameters2.Watermark = "请输入";
            // 
            // txtCommParameters1
            // 
            this.txtCommParameters1.CanEmpty = true;
            this.txtCommParameters1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCommParameters1.FillColor = System.Drawing.Color.White;
            this.txtCommParameters1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCommParameters1.Location = new System.Drawing.Point(151, 99);
            this.txtCommParameters1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCommParameters1.Maximum = 2147483647D;
            this.txtCommParameters1.Minimum = 0;
            this.txtCommParameters1.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCommParameters1.Name = "txtCommParameters1";
            this.txtCommParameters1.Padding = new System.Windows.Forms.Padding(5);
            this.txtCommParameters1.Size = new System.Drawing.Size(190, 29);
            this.txtCommParameters1.Style = Sunny.UI.UIStyle.Custom;
            this.txtCommParameters1.TabIndex = 107;
            this.txtCommParameters1.Watermark = "请输入";
            // 
            // cbPrinterType
            // 
            this.cbPrinterType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbPrinterType.FillColor = System.Drawing.Color.White;
            this.cbPrinterType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPrinterType.Location = new System.Drawing.Point(151, 60);
            this.cbPrinterType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPrinterType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbPrinterType.Name = "cbPrinterType";
            this.cbPrinterType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbPrinterType.Size = new System.Drawing.Size(190, 29);
            this.cbPrinterType.Style = Sunny.UI.UIStyle.Custom;
            this.cbPrinterType.StyleCustomMode = true;
            this.cbPrinterType.TabIndex = 111;
            this.cbPrinterType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbtAreaID
            // 
            this.cbtAreaID.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbtAreaID.FillColor = System.Drawing.Color.White;
            this.cbtAreaID.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbtAreaID.Location = new System.Drawing.Point(151, 138);
            this.cbtAreaID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbtAreaID.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbtAreaID.Name = "cbtAreaID";
            this.cbtAreaID.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbtAreaID.Size = new System.Drawing.Size(190, 29);
            this.cbtAreaID.Style = Sunny.UI.UIStyle.Custom;
            this.cbtAreaID.TabIndex = 0;
            this.cbtAreaID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAreaID
            // 
            this.lbAreaID.AutoSize = true;
            this.lbAreaID.Location = new System.Drawing.Point(38, 140);
            this.lbAreaID.Name = "lbAreaID";
            this.lbAreaID.Size = new System.Drawing.Size(74, 21);
            this.lbAreaID.TabIndex = 112;
            this.lbAreaID.Text = "所属区域";
            // 
            // FrmSmallTicketPrinterEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmSmallTicketPrinterEdit";
            this.Text = "FrmSmallTicketPrinterEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Label lbName;
        private Label lbNo;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UITextBox txtNo;
        private Label lbCommParameters2;
        private Label lbCommParameters1;
        private Sunny.UI.UITextBox txtCommParameters2;
        private Sunny.UI.UITextBox txtCommParameters1;
        private Label lbAddr;
        private Label lbPrinterType;
        private Sunny.UI.UITextBox txtAddr;
        private Sunny.UI.UIComboBox cbPrinterType;
        private Label lbAreaID;
        private Sunny.UI.UIComboTreeView cbtAreaID;
    }
}
