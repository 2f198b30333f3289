namespace JALVIVIK.WinForms
{
    partial class FrmCanteenMenu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlNoticeUsers;
        private Sunny.UI.UIComboBox cbNoticeUsers;
        private Sunny.UI.UILabel lbNoticeUsers;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            pnlNoticeUsers = new System.Windows.Forms.Panel();
            cbNoticeUsers = new Sunny.UI.UIComboBox();
            lbNoticeUsers = new Sunny.UI.UILabel();
            pnlKeyWord = new System.Windows.Forms.Panel();
            cbKeyWordSec = new Sunny.UI.UIComboBox();
            cbKeyWord = new Sunny.UI.UIComboBox();
            txtKeyWord = new Sunny.UI.UITextBox();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.Windows.Forms.Control)pnlRight).SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            pnlNoticeUsers.SuspendLayout();
            pnlKeyWord.SuspendLayout();
            SuspendLayout();
            // 
            // myPagination
            // 
            myPagination.ShowJumpButton = true;
            myPagination.ShowPageSize = true;
            myPagination.ShowTotalCount = true;
            myPagination.Size = new System.Drawing.Size(800, 35);
            // 
            // pnlTool
            // 
            pnlTool.Location = new System.Drawing.Point(0, 34);
            pnlTool.Size = new System.Drawing.Size(800, 41);
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(flowLayoutPanel1);
            pnlTop.Size = new System.Drawing.Size(800, 34);
            pnlTop.Controls.SetChildIndex(flowLayoutPanel1, 0);
            // 
            // splitContainer1
            // 
            splitContainer1.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlRight
            // 
            pnlRight.Size = new System.Drawing.Size(800, 450);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(pnlNoticeUsers);
            flowLayoutPanel1.Controls.Add(pnlKeyWord);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(740, 34);
            flowLayoutPanel1.TabIndex = 6;
            // 
            // pnlNoticeUsers
            // 
            pnlNoticeUsers.Controls.Add(cbNoticeUsers);
            pnlNoticeUsers.Controls.Add(lbNoticeUsers);
            pnlNoticeUsers.Location = new System.Drawing.Point(3, 3);
            pnlNoticeUsers.Name = "pnlNoticeUsers";
            pnlNoticeUsers.Size = new System.Drawing.Size(200, 28);
            pnlNoticeUsers.TabIndex = 142;
            // 
            // cbNoticeUsers
            // 
            cbNoticeUsers.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbNoticeUsers.FillColor = System.Drawing.Color.White;
            cbNoticeUsers.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbNoticeUsers.Location = new System.Drawing.Point(75, 0);
            cbNoticeUsers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbNoticeUsers.MinimumSize = new System.Drawing.Size(63, 0);
            cbNoticeUsers.Name = "cbNoticeUsers";
            cbNoticeUsers.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbNoticeUsers.Size = new System.Drawing.Size(121, 26);
            cbNoticeUsers.Style = Sunny.UI.UIStyle.Custom;
            cbNoticeUsers.TabIndex = 38;
            cbNoticeUsers.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            cbNoticeUsers.Watermark = "请选择";
            // 
            // lbNoticeUsers
            // 
            lbNoticeUsers.AutoSize = true;
            lbNoticeUsers.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbNoticeUsers.Location = new System.Drawing.Point(3, 3);
            lbNoticeUsers.Name = "lbNoticeUsers";
            lbNoticeUsers.Size = new System.Drawing.Size(65, 20);
            lbNoticeUsers.Style = Sunny.UI.UIStyle.Custom;
            lbNoticeUsers.TabIndex = 37;
            lbNoticeUsers.Text = "通知对象";
            lbNoticeUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlKeyWord
            // 
            pnlKeyWord.Controls.Add(cbKeyWordSec);
            pnlKeyWord.Controls.Add(cbKeyWord);
            pnlKeyWord.Controls.Add(txtKeyWord);
            pnlKeyWord.Location = new System.Drawing.Point(209, 3);
            pnlKeyWord.Name = "pnlKeyWord";
            pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            pnlKeyWord.TabIndex = 141;
            // 
            // cbKeyWordSec
            // 
            cbKeyWordSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbKeyWordSec.FillColor = System.Drawing.Color.White;
            cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbKeyWordSec.Items.AddRange(new object[] { "精确", "模糊" });
            cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            cbKeyWordSec.Name = "cbKeyWordSec";
            cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            cbKeyWordSec.Style = Sunny.UI.UIStyle.Custom;
            cbKeyWordSec.StyleCustomMode = true;
            cbKeyWordSec.TabIndex = 5;
            cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            cbKeyWord.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbKeyWord.FillColor = System.Drawing.Color.White;
            cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbKeyWord.Location = new System.Drawing.Point(1, 0);
            cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            cbKeyWord.Name = "cbKeyWord";
            cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbKeyWord.Size = new System.Drawing.Size(95, 26);
            cbKeyWord.Style = Sunny.UI.UIStyle.Custom;
            cbKeyWord.StyleCustomMode = true;
            cbKeyWord.TabIndex = 3;
            cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            txtKeyWord.CanEmpty = true;
            txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtKeyWord.FillColor = System.Drawing.Color.White;
            txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtKeyWord.Location = new System.Drawing.Point(161, 0);
            txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtKeyWord.Maximum = 2147483647D;
            txtKeyWord.Minimum = -2147483648D;
            txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            txtKeyWord.Name = "txtKeyWord";
            txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            txtKeyWord.Size = new System.Drawing.Size(122, 26);
            txtKeyWord.TabIndex = 4;
            txtKeyWord.Watermark = "请输入";
            // 
            // FrmCanteenMenu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "FrmCanteenMenu";
            ShowMoreQuery = true;
            Text = "FrmCanteenMenu";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            pnlTop.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.Windows.Forms.Control)pnlRight).ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            pnlNoticeUsers.ResumeLayout(false);
            pnlNoticeUsers.PerformLayout();
            pnlKeyWord.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
