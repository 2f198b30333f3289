namespace JALVIVIK.WinForms
{
    partial class FrmSpecialRecordReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDate;
        private Sunny.UI.UIComboBox cbQueryDate;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIButton btnReadCard;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;
        private Sunny.UI.UIDatePickerMultiselect dateQuery;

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
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            pnlDate = new System.Windows.Forms.Panel();
            dateQuery = new Sunny.UI.UIDatePickerMultiselect();
            cbQueryDate = new Sunny.UI.UIComboBox();
            pnlKeyWord = new System.Windows.Forms.Panel();
            btnReadCard = new Sunny.UI.UIButton();
            cbKeyWordSec = new Sunny.UI.UIComboBox();
            cbKeyWord = new Sunny.UI.UIComboBox();
            txtKeyWord = new Sunny.UI.UITextBox();
            pnlQC_01 = new System.Windows.Forms.Panel();
            lbQC_01 = new System.Windows.Forms.Label();
            cbQC_01 = new Sunny.UI.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            pnlTop.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            pnlDate.SuspendLayout();
            pnlKeyWord.SuspendLayout();
            pnlQC_01.SuspendLayout();
            SuspendLayout();
            // 
            // myPagination
            // 
            myPagination.ShowJumpButton = true;
            myPagination.ShowPageSize = true;
            myPagination.ShowTotalCount = true;
            myPagination.Size = new System.Drawing.Size(1144, 35);
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(flowLayoutPanel1);
            pnlTop.Size = new System.Drawing.Size(1144, 34);
            pnlTop.Controls.SetChildIndex(flowLayoutPanel1, 0);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(pnlDate);
            flowLayoutPanel1.Controls.Add(pnlKeyWord);
            flowLayoutPanel1.Controls.Add(pnlQC_01);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(1084, 34);
            flowLayoutPanel1.TabIndex = 2;
            // 
            // pnlDate
            // 
            pnlDate.Controls.Add(dateQuery);
            pnlDate.Controls.Add(cbQueryDate);
            pnlDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            pnlDate.Location = new System.Drawing.Point(3, 3);
            pnlDate.Name = "pnlDate";
            pnlDate.Padding = new System.Windows.Forms.Padding(2);
            pnlDate.Size = new System.Drawing.Size(450, 28);
            pnlDate.TabIndex = 139;
            // 
            // dateQuery
            // 
            dateQuery.CanEmpty = true;
            dateQuery.FillColor = System.Drawing.Color.White;
            dateQuery.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dateQuery.Location = new System.Drawing.Point(92, 1);
            dateQuery.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            dateQuery.MaxLength = 10;
            dateQuery.MinimumSize = new System.Drawing.Size(63, 0);
            dateQuery.Name = "dateQuery";
            dateQuery.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            dateQuery.Size = new System.Drawing.Size(352, 26);
            dateQuery.SymbolDropDown = 61555;
            dateQuery.SymbolNormal = 61555;
            dateQuery.TabIndex = 6;
            dateQuery.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            dateQuery.Value = new System.DateTime(2021, 10, 18, 9, 40, 28, 545);
            // 
            // cbQueryDate
            // 
            cbQueryDate.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbQueryDate.FillColor = System.Drawing.Color.White;
            cbQueryDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbQueryDate.Location = new System.Drawing.Point(1, 1);
            cbQueryDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbQueryDate.MinimumSize = new System.Drawing.Size(63, 0);
            cbQueryDate.Name = "cbQueryDate";
            cbQueryDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbQueryDate.Size = new System.Drawing.Size(86, 26);
            cbQueryDate.Style = Sunny.UI.UIStyle.Custom;
            cbQueryDate.StyleCustomMode = true;
            cbQueryDate.TabIndex = 5;
            cbQueryDate.Text = "查询日期";
            cbQueryDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlKeyWord
            // 
            pnlKeyWord.Controls.Add(btnReadCard);
            pnlKeyWord.Controls.Add(cbKeyWordSec);
            pnlKeyWord.Controls.Add(cbKeyWord);
            pnlKeyWord.Controls.Add(txtKeyWord);
            pnlKeyWord.Location = new System.Drawing.Point(459, 3);
            pnlKeyWord.Name = "pnlKeyWord";
            pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            pnlKeyWord.Size = new System.Drawing.Size(355, 28);
            pnlKeyWord.TabIndex = 145;
            // 
            // btnReadCard
            // 
            btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            btnReadCard.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnReadCard.Location = new System.Drawing.Point(287, 0);
            btnReadCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            btnReadCard.Name = "btnReadCard";
            btnReadCard.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            btnReadCard.Size = new System.Drawing.Size(64, 26);
            btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            btnReadCard.StyleCustomMode = true;
            btnReadCard.TabIndex = 144;
            btnReadCard.Text = "读卡";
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
            // pnlQC_01
            // 
            pnlQC_01.Controls.Add(lbQC_01);
            pnlQC_01.Controls.Add(cbQC_01);
            pnlQC_01.Location = new System.Drawing.Point(820, 3);
            pnlQC_01.Name = "pnlQC_01";
            pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            pnlQC_01.Size = new System.Drawing.Size(214, 28);
            pnlQC_01.TabIndex = 146;
            pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            lbQC_01.AutoSize = true;
            lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbQC_01.Location = new System.Drawing.Point(2, 3);
            lbQC_01.Name = "lbQC_01";
            lbQC_01.Size = new System.Drawing.Size(65, 20);
            lbQC_01.TabIndex = 1;
            lbQC_01.Text = "交易时段";
            lbQC_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_01
            // 
            cbQC_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            cbQC_01.FillColor = System.Drawing.Color.White;
            cbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cbQC_01.Location = new System.Drawing.Point(89, 0);
            cbQC_01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cbQC_01.MaxDropDownItems = 5;
            cbQC_01.MinimumSize = new System.Drawing.Size(63, 0);
            cbQC_01.Name = "cbQC_01";
            cbQC_01.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            cbQC_01.Size = new System.Drawing.Size(122, 26);
            cbQC_01.TabIndex = 0;
            cbQC_01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmSpecialRecordReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1144, 450);
            Name = "FrmSpecialRecordReport";
            ShowMoreQuery = true;
            Text = "FrmSpecialRecordReport";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            pnlTop.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            pnlDate.ResumeLayout(false);
            pnlKeyWord.ResumeLayout(false);
            pnlQC_01.ResumeLayout(false);
            pnlQC_01.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
}
