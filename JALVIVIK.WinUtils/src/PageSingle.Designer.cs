namespace JALVIVIK.WinUtils
{
    partial class PageSingle
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TreeMenuList = new Sunny.UI.UINavMenu();
            this.pnlTreeTitle = new Sunny.UI.UILabel();
            this.pnlRight = new Sunny.UI.UIPanel();
            this.btnAdd = new Sunny.UI.UISymbolButton();
            this.btnEdit = new Sunny.UI.UISymbolButton();
            this.btnDelete = new Sunny.UI.UISymbolButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlTool.SuspendLayout();
            this.flPnlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // flPnlTool
            // 
            this.flPnlTool.Controls.Add(this.btnDelete);
            this.flPnlTool.Controls.Add(this.btnEdit);
            this.flPnlTool.Controls.Add(this.btnAdd);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.btnDelete.Size = new System.Drawing.Size(75, 35);
            this.btnDelete.Style = Sunny.UI.UIStyle.Custom;
            this.btnDelete.StyleCustomMode = true;
            this.btnDelete.Symbol = 61453;
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删除";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnEdit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnEdit.Size = new System.Drawing.Size(75, 35);
            this.btnEdit.Style = Sunny.UI.UIStyle.Custom;
            this.btnEdit.StyleCustomMode = true;
            this.btnEdit.Symbol = 61508;
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "编辑";
            // 
            // btnAdd
            // 
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnAdd.Size = new System.Drawing.Size(75, 35);
            this.btnAdd.Style = Sunny.UI.UIStyle.Custom;
            this.btnAdd.StyleCustomMode = true;
            this.btnAdd.Symbol = 61543;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "新增";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TreeMenuList);
            this.splitContainer1.Panel1.Controls.Add(this.pnlTreeTitle);
            // 
            // splitContainer1.Panel2（pnlRight 在窗体上，OnLoad 时移入，派生窗体设计器按窗体子控件排列它）
            // 
            this.Controls.Add(this.pnlRight);
            this.splitContainer1.Size = new System.Drawing.Size(800, 450);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // TreeMenuList
            // 
            this.TreeMenuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeMenuList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.TreeMenuList.Location = new System.Drawing.Point(0, 35);
            this.TreeMenuList.Name = "TreeMenuList";
            this.TreeMenuList.Size = new System.Drawing.Size(200, 415);
            this.TreeMenuList.TabIndex = 1;
            // 
            // pnlTreeTitle
            // 
            this.pnlTreeTitle.BackColor = System.Drawing.Color.FromArgb(73, 182, 185);
            this.pnlTreeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreeTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlTreeTitle.ForeColor = System.Drawing.Color.White;
            this.pnlTreeTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTreeTitle.Name = "pnlTreeTitle";
            this.pnlTreeTitle.Size = new System.Drawing.Size(200, 35);
            this.pnlTreeTitle.TabIndex = 0;
            this.pnlTreeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.grid);
            this.pnlRight.Controls.Add(this.myPagination);
            this.pnlRight.Controls.Add(this.pnlTool);
            this.pnlRight.Controls.Add(this.pnlTop);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlRight.Size = new System.Drawing.Size(596, 450);
            this.pnlRight.TabIndex = 0;
            // 
            // PageSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.splitContainer1);
            this.Name = "PageSingle";
            this.Text = "PageSingle";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTool.ResumeLayout(false);
            this.flPnlTool.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.SplitContainer splitContainer1;
        protected Sunny.UI.UINavMenu TreeMenuList;
        protected Sunny.UI.UILabel pnlTreeTitle;
        protected Sunny.UI.UIPanel pnlRight;
        private Sunny.UI.UISymbolButton btnAdd;
        private Sunny.UI.UISymbolButton btnEdit;
        private Sunny.UI.UISymbolButton btnDelete;
    }
}
