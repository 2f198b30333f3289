using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
namespace JALVIVIK.WinForms
{
    partial class FrmCanteenEdit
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
            this.txtCanteenName = new Sunny.UI.UITextBox();
            this.lbCanteenName = new Sunny.UI.UILabel();
            this.txtCanteenNo = new Sunny.UI.UITextBox();
            this.lbCanteenNo = new Sunny.UI.UILabel();
            this.txtBusinessScope = new Sunny.UI.UITextBox();
            this.lbBusinessScope = new Sunny.UI.UILabel();
            this.txtPersonliable = new Sunny.UI.UITextBox();
            this.lbPersonliable = new Sunny.UI.UILabel();
            this.txtAddress = new Sunny.UI.UITextBox();
            this.lbAddress = new Sunny.UI.UILabel();
            this.txtSynopsis = new Sunny.UI.UITextBox();
            this.lbSynopsis = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtAddress);
            this.pnlMain.Controls.Add(this.lbAddress);
            this.pnlMain.Controls.Add(this.txtSynopsis);
            this.pnlMain.Controls.Add(this.lbSynopsis);
            this.pnlMain.Controls.Add(this.txtBusinessScope);
            this.pnlMain.Controls.Add(this.lbBusinessScope);
            this.pnlMain.Controls.Add(this.txtPersonliable);
            this.pnlMain.Controls.Add(this.lbPersonliable);
            this.pnlMain.Controls.Add(this.txtCanteenName);
            this.pnlMain.Controls.Add(this.lbCanteenName);
            this.pnlMain.Controls.Add(this.txtCanteenNo);
            this.pnlMain.Controls.Add(this.lbCanteenNo);
            // 
            // txtCanteenName
            // 
            this.txtCanteenName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCanteenName.FillColor = System.Drawing.Color.White;
            this.txtCanteenName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCanteenName.Location = new System.Drawing.Point(531, 14);
            this.txtCanteenName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCanteenName.Maximum = 2147483647D;
            this.txtCanteenName.Minimum = -2147483648D;
            this.txtCanteenName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCanteenName.Name = "txtCanteenName";
            this.txtCanteenName.Padding = new System.Windows.Forms.Padding(5);
            this.txtCanteenName.Size = new System.Drawing.Size(245, 29);
            this.txtCanteenName.Style = Sunny.UI.UIStyle.Custom;
            this.txtCanteenName.TabIndex = 14;
            this.txtCanteenName.Watermark = "请输入";
            // 
            // lbCanteenName
            // 
            this.lbCanteenName.AutoSize = true;
            this.lbCanteenName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbCanteenName.Location = new System.Drawing.Point(429, 16);
            this.lbCanteenName.Name = "lbCanteenName";
            this.lbCanteenName.Size = new System.Drawing.Size(74, 21);
            this.lbCanteenName.Style = Sunny.UI.UIStyle.Custom;
            this.lbCanteenName.TabIndex = 13;
            this.lbCanteenName.Text = "食堂名称";
            this.lbCanteenName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCanteenNo
            // 
            this.txtCanteenNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCanteenNo.FillColor = System.Drawing.Color.White;
            this.txtCanteenNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCanteenNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCanteenNo.Location = new System.Drawing.Point(141, 14);
            this.txtCanteenNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCanteenNo.Maximum = 2147483647D;
            this.txtCanteenNo.Minimum = -2147483648D;
            this.txtCanteenNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCanteenNo.Name = "txtCanteenNo";
            this.txtCanteenNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtCanteenNo.Size = new System.Drawing.Size(245, 29);
            this.txtCanteenNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtCanteenNo.TabIndex = 12;
            this.txtCanteenNo.Watermark = "请输入";
            // 
            // lbCanteenNo
            // 
            this.lbCanteenNo.AutoSize = true;
            this.lbCanteenNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbCanteenNo.Location = new System.Drawing.Point(28, 16);
            this.lbCanteenNo.Name = "lbCanteenNo";
            this.lbCanteenNo.Size = new System.Drawing.Size(74, 21);
            this.lbCanteenNo.Style = Sunny.UI.UIStyle.Custom;
            this.lbCanteenNo.TabIndex = 11;
            this.lbCanteenNo.Text = "食堂编号";
            this.lbCanteenNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBusinessScope
            // 
            this.txtBusinessScope.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBusinessScope.FillColor = System.Drawing.Color.White;
            this.txtBusinessScope.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBusinessScope.Location = new System.Drawing.Point(531, 53);
            this.txtBusinessScope.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBusinessScope.Maximum = 2147483647D;
            this.txtBusinessScope.Minimum = -2147483648D;
            this.txtBusinessScope.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtBusinessScope.Name = "txtBusinessScope";
            this.txtBusinessScope.Padding = new System.Windows.Forms.Padding(5);
            this.txtBusinessScope.Size = new System.Drawing.Size(245, 29);
            this.txtBusinessScope.Style = Sunny.UI.UIStyle.Custom;
            this.txtBusinessScope.TabIndex = 18;
            this.txtBusinessScope.Watermark = "请输入";
            // 
            // lbBusinessScope
            // 
            this.lbBusinessScope.AutoSize = true;
            this.lbBusinessScope.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbBusinessScope.Location = new System.Drawing.Point(429, 55);
            this.lbBusinessScope.Name = "lbBusinessScope";
            this.lbBusinessScope.Size = new System.Drawing.Size(74, 21);
            this.lbBusinessScope.Style = Sunny.UI.UIStyle.Custom;
            this.lbBusinessScope.TabIndex = 17;
            this.lbBusinessScope.Text = "营业范围";
            this.lbBusinessScope.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPersonliable
            // 
            this.txtPersonliable.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPersonliable.FillColor = System.Drawing.Color.White;
            this.txtPersonliable.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPersonliable.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPersonliable.Location = new System.Drawing.Point(141, 53);
            this.txtPersonliable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPersonliable.Maximum = 2147483647D;
            this.txtPersonliable.Minimum = -2147483648D;
            this.txtPersonliable.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPersonliable.Name = "txtPersonliable";
            this.txtPersonliable.Padding = new System.Windows.Forms.Padding(5);
            this.txtPersonliable.Size = new System.Drawing.Size(245, 29);
            this.txtPersonliable.Style = Sunny.UI.UIStyle.Custom;
            this.txtPersonliable.TabIndex = 16;
            this.txtPersonliable.Watermark = "请输入";
            // 
            // lbPersonliable
            // 
            this.lbPersonliable.AutoSize = true;
            this.lbPersonliable.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbPersonliable.Location = new System.Drawing.Point(28, 55);
            this.lbPersonliable.Name = "lbPersonliable";
            this.lbPersonliable.Size = new System.Drawing.Size(58, 21);
            this.lbPersonliable.Style = Sunny.UI.UIStyle.Custom;
            this.lbPersonliable.TabIndex = 15;
            this.lbPersonliable.Text = "责任人";
            this.lbPersonliable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddress.FillColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAddress.Location = new System.Drawing.Point(531, 92);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAddress.Maximum = 2147483647D;
            this.txtAddress.Minimum = -2147483648D;
            this.txtAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txtAddress.Size = new System.Drawing.Size(245, 29);
            this.txtAddress.Style = Sunny.UI.UIStyle.Custom;
            this.txtAddress.TabIndex = 22;
            this.txtAddress.Watermark = "请输入";
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbAddress.Location = new System.Drawing.Point(429, 94);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(74, 21);
            this.lbAddress.Style = Sunny.UI.UIStyle.Custom;
            this.lbAddress.TabIndex = 21;
            this.lbAddress.Text = "食堂地址";
            this.lbAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSynopsis
            // 
            this.txtSynopsis.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSynopsis.FillColor = System.Drawing.Color.White;
            this.txtSynopsis.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSynopsis.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSynopsis.Location = new System.Drawing.Point(141, 92);
            this.txtSynopsis.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSynopsis.Maximum = 2147483647D;
            this.txtSynopsis.Minimum = -2147483648D;
            this.txtSynopsis.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSynopsis.Name = "txtSynopsis";
            this.txtSynopsis.Padding = new System.Windows.Forms.Padding(5);
            this.txtSynopsis.Size = new System.Drawing.Size(245, 29);
            this.txtSynopsis.Style = Sunny.UI.UIStyle.Custom;
            this.txtSynopsis.TabIndex = 20;
            this.txtSynopsis.Watermark = "请输入";
            // 
            // lbSynopsis
            // 
            this.lbSynopsis.AutoSize = true;
            this.lbSynopsis.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbSynopsis.Location = new System.Drawing.Point(28, 94);
            this.lbSynopsis.Name = "lbSynopsis";
            this.lbSynopsis.Size = new System.Drawing.Size(74, 21);
            this.lbSynopsis.Style = Sunny.UI.UIStyle.Custom;
            this.lbSynopsis.TabIndex = 19;
            this.lbSynopsis.Text = "食堂简介";
            this.lbSynopsis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCanteenEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmCanteenEdit";
            this.Text = "FrmCanteenEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UITextBox txtCanteenName;
        private Sunny.UI.UILabel lbCanteenName;
        private Sunny.UI.UITextBox txtCanteenNo;
        private Sunny.UI.UILabel lbCanteenNo;
        private Sunny.UI.UITextBox txtAddress;
        private Sunny.UI.UILabel lbAddress;
        private Sunny.UI.UITextBox txtSynopsis;
        private Sunny.UI.UILabel lbSynopsis;
        private Sunny.UI.UITextBox txtBusinessScope;
        private Sunny.UI.UILabel lbBusinessScope;
        private Sunny.UI.UITextBox txtPersonliable;
        private Sunny.UI.UILabel lbPersonliable;
    }
}
