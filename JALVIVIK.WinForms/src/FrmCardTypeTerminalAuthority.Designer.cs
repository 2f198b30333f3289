namespace JALVIVIK.WinForms
{
    partial class FrmCardTypeTerminalAuthority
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.CheckSelectedAll = new Sunny.UI.UICheckBox();
            this.btnClose = new Sunny.UI.UIButton();
            this.btnSave = new Sunny.UI.UIButton();
            this.tvList = new Sunny.UI.UITreeView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.panel1.Controls.Add(this.CheckSelectedAll);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 44);
            this.panel1.TabIndex = 3;
            // 
            // CheckSelectedAll
            // 
            this.CheckSelectedAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckSelectedAll.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CheckSelectedAll.Location = new System.Drawing.Point(12, 8);
            this.CheckSelectedAll.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckSelectedAll.Name = "CheckSelectedAll";
            this.CheckSelectedAll.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckSelectedAll.Size = new System.Drawing.Size(150, 29);
            this.CheckSelectedAll.Style = Sunny.UI.UIStyle.Custom;
            this.CheckSelectedAll.TabIndex = 2;
            this.CheckSelectedAll.Text = "全选";
            this.CheckSelectedAll.ValueChanged += new Sunny.UI.UICheckBox.OnValueChanged(this.CheckSelectedAll_ValueChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnClose.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnClose.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnClose.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnClose.Location = new System.Drawing.Point(371, 4);
            this.btnClose.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnClose.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnClose.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnClose.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnClose.Size = new System.Drawing.Size(100, 35);
            this.btnClose.Style = Sunny.UI.UIStyle.Orange;
            this.btnClose.StyleCustomMode = true;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(265, 4);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tvList
            // 
            this.tvList.CheckBoxes = true;
            this.tvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvList.FillColor = System.Drawing.Color.White;
            this.tvList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tvList.Location = new System.Drawing.Point(0, 35);
            this.tvList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvList.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvList.Name = "tvList";
            this.tvList.Radius = 0;
            this.tvList.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.tvList.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.tvList.SelectedNode = null;
            this.tvList.Size = new System.Drawing.Size(480, 401);
            this.tvList.Style = Sunny.UI.UIStyle.Custom;
            this.tvList.StyleCustomMode = true;
            this.tvList.TabIndex = 4;
            this.tvList.Text = null;
            // 
            // FrmCardTypeTerminalAuthority
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 480);
            this.Controls.Add(this.tvList);
            this.Controls.Add(this.panel1);
            this.Name = "FrmCardTypeTerminalAuthority";
            this.Text = "卡级别终端权限";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UICheckBox CheckSelectedAll;
        private Sunny.UI.UIButton btnClose;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UITreeView tvList;
    }
}
