/*
 * Lets the user choose which columns are visible. Each FieldInfo in the caller's list becomes a
 * checkbox node, except for three fixed helper fields. On confirm, each node's checked state is
 * written back into the matching FieldInfo object, DoSelected is raised, and the popup closes.
 * Cancel closes it without changing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    public class FrmFilter : FrmPopup
    {
        public event EventHandler DoSelected;

        private List<FieldInfo> fields;

        private Panel pnlBottom;
        private Sunny.UI.UIButton BtnSelectInvert;
        private Sunny.UI.UIButton BtnSelectAll;
        private Sunny.UI.UIButton BtnCancel;
        private Sunny.UI.UIButton BtnConfirm;
        private Panel pnlMain;
        private Sunny.UI.UITreeView tvList;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reachable only through the list constructor, which chains here so the controls exist
        /// before nodes are added.
        /// </summary>
        private FrmFilter()
        {
            InitializeComponent();
        }

        public FrmFilter(List<FieldInfo> infos) : this()
        {
            fields = infos;
            foreach (var info in fields)
            {
                // Skipped fields get no node, so confirming never changes their Visible value.
                if (info.Field == "RowCheck" || info.Field == "RowIndex" || info.Field == "StatusColor") continue;
                // The node key is the Field name, and BtnConfirm_Click uses it to find the
                // FieldInfo again.
                var node = tvList.Nodes.Add(info.Field, info.MergerTitle + info.Title);
                node.Checked = info.Visible;
                node.Tag = info;
            }
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            foreach (TreeNode item in tvList.Nodes)
            {
                // If two entries share the same Field value, only the first one found is updated.
                fields.Find(a => a.Field == item.Name).Visible = item.Checked;
            }
            // Raised after all updates, so handlers see the new visibility.
            DoSelected?.Invoke(sender, e);
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in tvList.Nodes)
            {
                if (!node.Checked)
                {
                    node.Checked = true;
                }
            }
        }

        private void BtnSelectInvert_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in tvList.Nodes)
            {
                // Flips each top-level node, so checked nodes become unchecked and unchecked nodes
                // become checked.
                node.Checked = !node.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.BtnSelectInvert = new Sunny.UI.UIButton();
            this.BtnSelectAll = new Sunny.UI.UIButton();
            this.BtnCancel = new Sunny.UI.UIButton();
            this.BtnConfirm = new Sunny.UI.UIButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tvList = new Sunny.UI.UITreeView();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.BtnSelectInvert);
            this.pnlBottom.Controls.Add(this.BtnSelectAll);
            this.pnlBottom.Controls.Add(this.BtnCancel);
            this.pnlBottom.Controls.Add(this.BtnConfirm);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(1, 401);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(455, 48);
            this.pnlBottom.TabIndex = 0;
            // 
            // BtnSelectInvert
            // 
            this.BtnSelectInvert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSelectInvert.FillColor = System.Drawing.Color.White;
            this.BtnSelectInvert.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnSelectInvert.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnSelectInvert.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnSelectInvert.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnSelectInvert.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            this.BtnSelectInvert.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.BtnSelectInvert.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            this.BtnSelectInvert.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            this.BtnSelectInvert.Location = new System.Drawing.Point(336, 6);
            this.BtnSelectInvert.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSelectInvert.Name = "BtnSelectInvert";
            this.BtnSelectInvert.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            this.BtnSelectInvert.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.BtnSelectInvert.Size = new System.Drawing.Size(100, 35);
            this.BtnSelectInvert.Style = Sunny.UI.UIStyle.White;
            this.BtnSelectInvert.StyleCustomMode = true;
            this.BtnSelectInvert.TabIndex = 3;
            this.BtnSelectInvert.Text = "反选";
            this.BtnSelectInvert.Click += new System.EventHandler(this.BtnSelectInvert_Click);
            // 
            // BtnSelectAll
            // 
            this.BtnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSelectAll.FillColor = System.Drawing.Color.White;
            this.BtnSelectAll.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnSelectAll.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnSelectAll.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BtnSelectAll.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnSelectAll.ForeColor = System.Drawing.Color.FromArgb(96, 98, 102);
            this.BtnSelectAll.ForeHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.BtnSelectAll.ForePressColor = System.Drawing.Color.FromArgb(74, 131, 229);
            this.BtnSelectAll.ForeSelectedColor = System.Drawing.Color.FromArgb(74, 131, 229);
            this.BtnSelectAll.Location = new System.Drawing.Point(230, 6);
            this.BtnSelectAll.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.RectColor = System.Drawing.Color.FromArgb(216, 219, 227);
            this.BtnSelectAll.RectHoverColor = System.Drawing.Color.FromArgb(197, 222, 255);
            this.BtnSelectAll.Size = new System.Drawing.Size(100, 35);
            this.BtnSelectAll.Style = Sunny.UI.UIStyle.White;
            this.BtnSelectAll.StyleCustomMode = true;
            this.BtnSelectAll.TabIndex = 2;
            this.BtnSelectAll.Text = "全选";
            this.BtnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCancel.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.BtnCancel.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.BtnCancel.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.BtnCancel.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.BtnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnCancel.Location = new System.Drawing.Point(124, 6);
            this.BtnCancel.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.BtnCancel.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.BtnCancel.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.BtnCancel.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.BtnCancel.Size = new System.Drawing.Size(100, 35);
            this.BtnCancel.Style = Sunny.UI.UIStyle.Orange;
            this.BtnCancel.StyleCustomMode = true;
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnConfirm
            // 
            this.BtnConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnConfirm.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnConfirm.Location = new System.Drawing.Point(18, 6);
            this.BtnConfirm.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnConfirm.Name = "BtnConfirm";
            this.BtnConfirm.Size = new System.Drawing.Size(100, 35);
            this.BtnConfirm.StyleCustomMode = true;
            this.BtnConfirm.TabIndex = 0;
            this.BtnConfirm.Text = "确认";
            this.BtnConfirm.Click += new System.EventHandler(this.BtnConfirm_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.tvList);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(1, 35);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(455, 366);
            this.pnlMain.TabIndex = 1;
            // 
            // tvList
            // 
            this.tvList.CheckBoxes = true;
            this.tvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvList.FillColor = System.Drawing.Color.White;
            this.tvList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tvList.Location = new System.Drawing.Point(0, 0);
            this.tvList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvList.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvList.Name = "tvList";
            this.tvList.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.tvList.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom;
            this.tvList.SelectedNode = null;
            this.tvList.Size = new System.Drawing.Size(455, 366);
            this.tvList.Style = Sunny.UI.UIStyle.Custom;
            this.tvList.StyleCustomMode = true;
            this.tvList.TabIndex = 2;
            // 
            // FrmFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 450);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFilter";
            this.Padding = new System.Windows.Forms.Padding(1, 35, 1, 1);
            this.Text = "筛选列";
            this.pnlBottom.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
