namespace JALVIVIK.WinUtils
{
    partial class PageReport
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.btnMore = new Sunny.UI.UISymbolButton();
            this.pnlTool = new Sunny.UI.UIPanel();
            this.flPnlTool = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new Sunny.UI.UISymbolButton();
            this.btnExport = new Sunny.UI.UISymbolButton();
            this.btnFilter = new Sunny.UI.UISymbolButton();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.flPnlLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.myPagination = new Sunny.UI.UIPaging();
            this.grid = new Sunny.UI.UIDataGridView();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlTopRight.SuspendLayout();
            this.pnlTool.SuspendLayout();
            this.flPnlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlTopRight);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.MinimumSize = new System.Drawing.Size(0, 34);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 34);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlTopRight
            // 
            this.pnlTopRight.Controls.Add(this.btnMore);
            this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTopRight.Location = new System.Drawing.Point(740, 0);
            this.pnlTopRight.MinimumSize = new System.Drawing.Size(60, 30);
            this.pnlTopRight.Name = "pnlTopRight";
            this.pnlTopRight.Padding = new System.Windows.Forms.Padding(4);
            this.pnlTopRight.Size = new System.Drawing.Size(60, 34);
            this.pnlTopRight.TabIndex = 0;
            this.pnlTopRight.Visible = false;
            // 
            // btnMore
            // 
            this.btnMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMore.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMore.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btnMore.ForeColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.btnMore.Location = new System.Drawing.Point(4, 4);
            this.btnMore.Name = "btnMore";
            this.btnMore.RectColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.Size = new System.Drawing.Size(52, 28);
            this.btnMore.Style = Sunny.UI.UIStyle.Custom;
            this.btnMore.StyleCustomMode = true;
            this.btnMore.Symbol = 61703;
            this.btnMore.TabIndex = 0;
            this.btnMore.Text = "更多";
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.flPnlTool);
            this.pnlTool.Controls.Add(this.flPnlLeft);
            this.pnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlTool.Size = new System.Drawing.Size(800, 41);
            this.pnlTool.TabIndex = 1;
            // 
            // flPnlTool
            // 
            this.flPnlTool.Controls.Add(this.btnPrint);
            this.flPnlTool.Controls.Add(this.btnExport);
            this.flPnlTool.Controls.Add(this.btnFilter);
            this.flPnlTool.Controls.Add(this.btnQuery);
            this.flPnlTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flPnlTool.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flPnlTool.Location = new System.Drawing.Point(0, 0);
            this.flPnlTool.Name = "flPnlTool";
            this.flPnlTool.Size = new System.Drawing.Size(800, 41);
            this.flPnlTool.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FillColor = System.Drawing.Color.FromArgb(150, 104, 255);
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RectColor = System.Drawing.Color.FromArgb(150, 104, 255);
            this.btnPrint.Size = new System.Drawing.Size(75, 35);
            this.btnPrint.Style = Sunny.UI.UIStyle.Custom;
            this.btnPrint.StyleCustomMode = true;
            this.btnPrint.Symbol = 61487;
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印";
            // 
            // btnExport
            // 
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.FillColor = System.Drawing.Color.FromArgb(3, 169, 153);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnExport.Name = "btnExport";
            this.btnExport.RectColor = System.Drawing.Color.FromArgb(3, 169, 153);
            this.btnExport.Size = new System.Drawing.Size(75, 35);
            this.btnExport.Style = Sunny.UI.UIStyle.Custom;
            this.btnExport.StyleCustomMode = true;
            this.btnExport.Symbol = 61564;
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出";
            // 
            // btnFilter
            // 
            this.btnFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilter.FillColor = System.Drawing.Color.FromArgb(0, 206, 65);
            this.btnFilter.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.RectColor = System.Drawing.Color.FromArgb(0, 206, 65);
            this.btnFilter.Size = new System.Drawing.Size(90, 35);
            this.btnFilter.Style = Sunny.UI.UIStyle.Custom;
            this.btnFilter.StyleCustomMode = true;
            this.btnFilter.Symbol = 61508;
            this.btnFilter.TabIndex = 1;
            this.btnFilter.Text = "筛选列";
            // 
            // btnQuery
            // 
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            // 
            // flPnlLeft
            // 
            this.flPnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.flPnlLeft.Location = new System.Drawing.Point(0, 0);
            this.flPnlLeft.Name = "flPnlLeft";
            this.flPnlLeft.Size = new System.Drawing.Size(0, 41);
            this.flPnlLeft.TabIndex = 0;
            // 
            // myPagination
            // 
            this.myPagination.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPagination.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myPagination.Location = new System.Drawing.Point(0, 415);
            this.myPagination.Name = "myPagination";
            this.myPagination.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.myPagination.Size = new System.Drawing.Size(800, 35);
            this.myPagination.TabIndex = 3;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(73, 182, 185);
            headerCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grid.ColumnHeadersHeight = 32;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.DataSource = this.bindingSource;
            defaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(155, 200, 255);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.grid.DefaultCellStyle = defaultCellStyle;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grid.Location = new System.Drawing.Point(0, 75);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 29;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(800, 340);
            this.grid.Style = Sunny.UI.UIStyle.Custom;
            this.grid.TabIndex = 2;
            // 
            // PageReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.myPagination);
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.pnlTop);
            this.Name = "PageReport";
            this.Text = "PageReport";
            this.pnlTop.ResumeLayout(false);
            this.pnlTopRight.ResumeLayout(false);
            this.pnlTool.ResumeLayout(false);
            this.flPnlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlTopRight;
        private Sunny.UI.UISymbolButton btnMore;
        protected Sunny.UI.UIPanel pnlTool;
        protected System.Windows.Forms.FlowLayoutPanel flPnlTool;
        private Sunny.UI.UISymbolButton btnPrint;
        private Sunny.UI.UISymbolButton btnExport;
        private Sunny.UI.UISymbolButton btnFilter;
        private Sunny.UI.UISymbolButton btnQuery;
        protected System.Windows.Forms.FlowLayoutPanel flPnlLeft;
        protected Sunny.UI.UIPaging myPagination;
        protected Sunny.UI.UIDataGridView grid;
        protected System.Windows.Forms.BindingSource bindingSource;
    }
}
