namespace JALVIVIK.WinForms
{
    partial class FrmRoleAuthority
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new Sunny.UI.UIButton();
            this.btnSave = new Sunny.UI.UIButton();
            this.tvList = new Sunny.UI.UITreeView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 435);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 44);
            this.panel1.TabIndex = 0;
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
            this.btnClose.Location = new System.Drawing.Point(369, 4);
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
            this.btnSave.Location = new System.Drawing.Point(263, 4);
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
            this.tvList.Location = new System.Drawing.Point(1, 35);
            this.tvList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvList.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvList.Name = "tvList";
            this.tvList.Radius = 0;
            this.tvList.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.tvList.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.tvList.SelectedNode = null;
            this.tvList.Size = new System.Drawing.Size(478, 400);
            this.tvList.Style = Sunny.UI.UIStyle.Custom;
            this.tvList.TabIndex = 1;
            this.tvList.Text = "uiTreeView1";
            // 
            // FrmRoleAuthority
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 480);
            this.Controls.Add(this.tvList);
            this.Controls.Add(this.panel1);
            this.Name = "FrmRoleAuthority";
            this.Padding = new System.Windows.Forms.Padding(1, 35, 1, 1);
            this.Text = "FrmRoleAuthority";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIButton btnClose;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UITreeView tvList;
    }
}
