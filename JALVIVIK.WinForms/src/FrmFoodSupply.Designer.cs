namespace JALVIVIK.WinForms
{
    partial class FrmFoodSupply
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            this.pnlQC_01 = new System.Windows.Forms.Panel();
            this.lbQC_01 = new System.Windows.Forms.Label();
            this.cbQC_01 = new Sunny.UI.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.pnlQC_01.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.RadiusSides = Sunny.UI.UICornerRadiusSides.All;
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(800, 35);
            this.myPagination.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTool
            // 
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Size = new System.Drawing.Size(800, 41);
            this.pnlTool.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(800, 450);
            // 
            // pnlRight
            // 
            this.pnlRight.Size = new System.Drawing.Size(800, 450);
            this.pnlRight.Style = Sunny.UI.UIStyle.Blue;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Controls.Add(this.pnlQC_01);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(740, 34);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(3, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 143;
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new System.Drawing.Point(1, 0);
            this.cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKeyWord.FillColor = System.Drawing.Color.White;
            this.txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyWord.Location = new System.Drawing.Point(161, 0);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // pnlQC_01
            // 
            this.pnlQC_01.Controls.Add(this.lbQC_01);
            this.pnlQC_01.Controls.Add(this.cbQC_01);
            this.pnlQC_01.Location = new System.Drawing.Point(295, 3);
            this.pnlQC_01.Name = "pnlQC_01";
            this.pnlQC_01.Padding = new System.Windows.Forms.Padding(2);
            this.pnlQC_01.Size = new System.Drawing.Size(214, 28);
            this.pnlQC_01.TabIndex = 144;
            this.pnlQC_01.Visible = false;
            // 
            // lbQC_01
            // 
            this.lbQC_01.AutoSize = true;
            this.lbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbQC_01.Location = new System.Drawing.Point(2, 2);
            this.lbQC_01.Name = "lbQC_01";
            this.lbQC_01.Size = new System.Drawing.Size(65, 20);
            this.lbQC_01.TabIndex = 1;
            this.lbQC_01.Text = "供应餐别";
            this.lbQC_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbQC_01
            // 
            this.cbQC_01.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQC_01.FillColor = System.Drawing.Color.White;
            this.cbQC_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbQC_01.Location = new System.Drawing.Point(89, 0);
            this.cbQC_01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQC_01.MaxDropDownItems = 5;
            this.cbQC_01.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQC_01.Name = "cbQC_01";
            this.cbQC_01.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQC_01.Size = new System.Drawing.Size(122, 26);
            this.cbQC_01.TabIndex = 0;
            this.cbQC_01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFoodSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmFoodSupply";
            this.ShowMoreQuery = true;
            this.Text = "FrmFoodSupply";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlKeyWord.ResumeLayout(false);
            this.pnlQC_01.ResumeLayout(false);
            this.pnlQC_01.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlKeyWord;
        private Sunny.UI.UIComboBox cbKeyWordSec;
        private Sunny.UI.UIComboBox cbKeyWord;
        private Sunny.UI.UITextBox txtKeyWord;
        private System.Windows.Forms.Panel pnlQC_01;
        private System.Windows.Forms.Label lbQC_01;
        private Sunny.UI.UIComboBox cbQC_01;
    }
}
