using Sunny.UI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    partial class FrmBuildingEdit
    {
        #region Windows 窗体设计器生成的代码
        private UIComboTreeView cbAreaID;
        private UILabel lbAreaID;
        private UITextBox txtBuildNo;
        private UILabel lbBuildNo;
        private UITextBox txtAddr;
        private UILabel lbAddr;
        #endregion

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
        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            cbAreaID = new UIComboTreeView();
            lbAreaID = new UILabel();
            txtBuildNo = new UITextBox();
            lbBuildNo = new UILabel();
            txtAddr = new UITextBox();
            lbAddr = new UILabel();
            pnlMain.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(txtAddr);
            pnlMain.Controls.Add(lbAddr);
            pnlMain.Controls.Add(txtBuildNo);
            pnlMain.Controls.Add(lbBuildNo);
            pnlMain.Controls.Add(cbAreaID);
            pnlMain.Controls.Add(lbAreaID);
            // 
            // cbAreaID
            // 
            cbAreaID.DropDownStyle = UIDropDownStyle.DropDownList;
            cbAreaID.FillColor = Color.White;
            cbAreaID.Font = new Font("微软雅黑", 12F);
            cbAreaID.Location = new Point(188, 19);
            cbAreaID.Margin = new Padding(4, 5, 4, 5);
            cbAreaID.MinimumSize = new Size(63, 0);
            cbAreaID.Name = "cbAreaID";
            cbAreaID.Padding = new Padding(0, 0, 30, 2);
            cbAreaID.ShowLines = true;
            cbAreaID.Size = new Size(425, 29);
            cbAreaID.Style = UIStyle.Custom;
            cbAreaID.TabIndex = 50;
            cbAreaID.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // lbAreaID
            // 
            lbAreaID.AutoSize = true;
            lbAreaID.Font = new Font("微软雅黑", 12F);
            lbAreaID.Location = new Point(75, 19);
            lbAreaID.Name = "lbAreaID";
            lbAreaID.Size = new Size(74, 21);
            lbAreaID.Style = UIStyle.Custom;
            lbAreaID.TabIndex = 49;
            lbAreaID.Text = "所属区域";
            lbAreaID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtBuildNo
            // 
            txtBuildNo.Cursor = Cursors.IBeam;
            txtBuildNo.FillColor = Color.White;
            txtBuildNo.Font = new Font("微软雅黑", 12F);
            txtBuildNo.Location = new Point(188, 58);
            txtBuildNo.Margin = new Padding(4, 5, 4, 5);
            txtBuildNo.Maximum = 2147483647D;
            txtBuildNo.Minimum = -2147483648D;
            txtBuildNo.MinimumSize = new Size(1, 1);
            txtBuildNo.Name = "txtBuildNo";
            txtBuildNo.Padding = new Padding(5);
            txtBuildNo.Size = new Size(425, 29);
            txtBuildNo.Style = UIStyle.Custom;
            txtBuildNo.TabIndex = 52;
            txtBuildNo.Watermark = "请输入";
            // 
            // lbBuildNo
            // 
            lbBuildNo.AutoSize = true;
            lbBuildNo.Font = new Font("微软雅黑", 12F);
            lbBuildNo.Location = new Point(75, 58);
            lbBuildNo.Name = "lbBuildNo";
            lbBuildNo.Size = new Size(74, 21);
            lbBuildNo.Style = UIStyle.Custom;
            lbBuildNo.TabIndex = 51;
            lbBuildNo.Text = "楼栋编号";
            lbBuildNo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtAddr
            // 
            txtAddr.Cursor = Cursors.IBeam;
            txtAddr.FillColor = Color.White;
            txtAddr.Font = new Font("微软雅黑", 12F);
            txtAddr.Location = new Point(188, 97);
            txtAddr.Margin = new Padding(4, 5, 4, 5);
            txtAddr.Maximum = 2147483647D;
            txtAddr.Minimum = -2147483648D;
            txtAddr.MinimumSize = new Size(1, 1);
            txtAddr.Multiline = true;
            txtAddr.Name = "txtAddr";
            txtAddr.Padding = new Padding(5);
            txtAddr.Size = new Size(425, 164);
            txtAddr.Style = UIStyle.Custom;
            txtAddr.TabIndex = 54;
            txtAddr.Watermark = "请输入";
            // 
            // lbAddr
            // 
            lbAddr.AutoSize = true;
            lbAddr.Font = new Font("微软雅黑", 12F);
            lbAddr.Location = new Point(75, 97);
            lbAddr.Name = "lbAddr";
            lbAddr.Size = new Size(74, 21);
            lbAddr.Style = UIStyle.Custom;
            lbAddr.TabIndex = 53;
            lbAddr.Text = "详细地址";
            lbAddr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmBuildingEdit
            // 
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ButtonOKVisible = true;
            CheckSaveAndContinueVisible = true;
            ClientSize = new Size(800, 450);
            Name = "FrmBuildingEdit";
            Text = "FrmBuildingEdit";
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

    }
}
