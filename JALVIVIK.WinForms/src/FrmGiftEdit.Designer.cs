using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    partial class FrmGiftEdit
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
        /// 
        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.lbIntegral = new System.Windows.Forms.Label();
            this.txtIntegral = new Sunny.UI.UITextBox();
            this.lbRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbRemarks);
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.lbIntegral);
            this.pnlMain.Controls.Add(this.txtIntegral);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Size = new System.Drawing.Size(548, 261);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(105, 48);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 33;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(105, 10);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 32;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(218, 45);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 31;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.CanEmpty = true;
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.Location = new System.Drawing.Point(218, 7);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = 0D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 30;
            this.txtNo.Watermark = "请输入";
            // 
            // lbIntegral
            // 
            this.lbIntegral.AutoSize = true;
            this.lbIntegral.Location = new System.Drawing.Point(105, 85);
            this.lbIntegral.Name = "lbIntegral";
            this.lbIntegral.Size = new System.Drawing.Size(58, 21);
            this.lbIntegral.TabIndex = 35;
            this.lbIntegral.Text = "积分值";
            // 
            // txtIntegral
            // 
            this.txtIntegral.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIntegral.FillColor = System.Drawing.Color.White;
            this.txtIntegral.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtIntegral.Location = new System.Drawing.Point(218, 82);
            this.txtIntegral.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIntegral.Maximum = 2147483647D;
            this.txtIntegral.Minimum = 0D;
            this.txtIntegral.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtIntegral.Name = "txtIntegral";
            this.txtIntegral.Padding = new System.Windows.Forms.Padding(5);
            this.txtIntegral.Size = new System.Drawing.Size(190, 29);
            this.txtIntegral.Style = Sunny.UI.UIStyle.Custom;
            this.txtIntegral.TabIndex = 34;
            this.txtIntegral.Text = "0";
            this.txtIntegral.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtIntegral.Watermark = "请输入";
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(105, 122);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(42, 21);
            this.lbRemarks.TabIndex = 37;
            this.lbRemarks.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRemarks.Location = new System.Drawing.Point(218, 119);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Size = new System.Drawing.Size(190, 29);
            this.txtRemarks.Style = Sunny.UI.UIStyle.Custom;
            this.txtRemarks.TabIndex = 36;
            this.txtRemarks.Watermark = "请输入";
            // 
            // FrmGiftEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(548, 340);
            this.Name = "FrmGiftEdit";
            this.Text = "FrmGiftEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label lbName;
        private Label lbNo;
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UITextBox txtNo;
        private Label lbRemarks;
        private Sunny.UI.UITextBox txtRemarks;
        private Label lbIntegral;
        private Sunny.UI.UITextBox txtIntegral;
    }
}
