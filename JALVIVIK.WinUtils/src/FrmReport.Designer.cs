namespace JALVIVIK.WinUtils
{
    partial class FrmReport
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.btnMore = new Sunny.UI.UISymbolButton();
            this.pnlCount = new Sunny.UI.UIPanel();
            this.myPagination = new Sunny.UI.UIPaging();
            this.flPnlTool = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new Sunny.UI.UISymbolButton();
            this.btnExport = new Sunny.UI.UISymbolButton();
            this.btnFilter = new Sunny.UI.UISymbolButton();
            this.btnQuery = new Sunny.UI.UISymbolButton();
            this.grid = new Sunny.UI.UIDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlTopRight.SuspendLayout();
            this.flPnlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlTopRight);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 35);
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
            this.btnMore.FillHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.FillPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.FillSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMore.ForeColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.btnMore.ForeHoverColor = System.Drawing.Color.FromArgb(90, 170, 255);
            this.btnMore.ForePressColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.btnMore.ForeSelectedColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.btnMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMore.Location = new System.Drawing.Point(4, 4);
            this.btnMore.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnMore.Name = "btnMore";
            this.btnMore.RectColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.RectHoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.RectPressColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.RectSelectedColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.btnMore.Size = new System.Drawing.Size(52, 28);
            this.btnMore.Style = Sunny.UI.UIStyle.Custom;
            this.btnMore.StyleCustomMode = true;
            this.btnMore.Symbol = 61703;
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多";
            this.btnMore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCount
            // 
            this.pnlCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pnlCount.Location = new System.Drawing.Point(0, 376);
            this.pnlCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlCount.MinimumSize = new System.Drawing.Size(1, 1);
            this.pnlCount.Name = "pnlCount";
            this.pnlCount.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.pnlCount.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.pnlCount.Size = new System.Drawing.Size(800, 39);
            this.pnlCount.Style = Sunny.UI.UIStyle.Custom;
            this.pnlCount.TabIndex = 3;
            this.pnlCount.Text = null;
            // 
            // myPagination
            // 
            this.myPagination.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPagination.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myPagination.Limits = new int[] { 10, 20, 30, 40, 50 };
            this.myPagination.Location = new System.Drawing.Point(0, 415);
            this.myPagination.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.myPagination.MinimumSize = new System.Drawing.Size(1, 1);
            this.myPagination.Name = "myPagination";
            this.myPagination.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.myPagination.Size = new System.Drawing.Size(800, 35);
            this.myPagination.Style = Sunny.UI.UIStyle.Custom;
            this.myPagination.TabIndex = 4;
            this.myPagination.Text = null;
            // 
            // flPnlTool
            // 
            this.flPnlTool.Controls.Add(this.btnPrint);
            this.flPnlTool.Controls.Add(this.btnExport);
            this.flPnlTool.Controls.Add(this.btnFilter);
            this.flPnlTool.Controls.Add(this.btnQuery);
            this.flPnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.flPnlTool.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flPnlTool.Location = new System.Drawing.Point(0, 69);
            this.flPnlTool.Name = "flPnlTool";
            this.flPnlTool.Size = new System.Drawing.Size(800, 41);
            this.flPnlTool.TabIndex = 5;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FillColor = System.Drawing.Color.FromArgb(150, 104, 255);
            this.btnPrint.FillHoverColor = System.Drawing.Color.FromArgb(165, 127, 255);
            this.btnPrint.FillPressColor = System.Drawing.Color.FromArgb(145, 80, 255);
            this.btnPrint.FillSelectedColor = System.Drawing.Color.FromArgb(145, 80, 255);
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPrint.Location = new System.Drawing.Point(722, 3);
            this.btnPrint.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RectColor = System.Drawing.Color.FromArgb(150, 104, 255);
            this.btnPrint.RectHoverColor = System.Drawing.Color.FromArgb(165, 127, 255);
            this.btnPrint.RectPressColor = System.Drawing.Color.FromArgb(145, 80, 255);
            this.btnPrint.RectSelectedColor = System.Drawing.Color.FromArgb(145, 80, 255);
            this.btnPrint.Size = new System.Drawing.Size(75, 35);
            this.btnPrint.Style = Sunny.UI.UIStyle.Custom;
            this.btnPrint.StyleCustomMode = true;
            this.btnPrint.Symbol = 61487;
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.FillColor = System.Drawing.Color.FromArgb(3, 169, 153);
            this.btnExport.FillHoverColor = System.Drawing.Color.FromArgb(3, 185, 168);
            this.btnExport.FillPressColor = System.Drawing.Color.FromArgb(3, 146, 133);
            this.btnExport.FillSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnExport.Location = new System.Drawing.Point(641, 3);
            this.btnExport.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnExport.Name = "btnExport";
            this.btnExport.RectColor = System.Drawing.Color.FromArgb(3, 169, 153);
            this.btnExport.RectHoverColor = System.Drawing.Color.FromArgb(3, 185, 168);
            this.btnExport.RectPressColor = System.Drawing.Color.FromArgb(3, 146, 133);
            this.btnExport.RectSelectedColor = System.Drawing.Color.FromArgb(3, 146, 133);
            this.btnExport.Size = new System.Drawing.Size(75, 35);
            this.btnExport.Style = Sunny.UI.UIStyle.Custom;
            this.btnExport.StyleCustomMode = true;
            this.btnExport.Symbol = 61564;
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilter.FillColor = System.Drawing.Color.FromArgb(0, 206, 65);
            this.btnFilter.FillHoverColor = System.Drawing.Color.FromArgb(0, 236, 88);
            this.btnFilter.FillPressColor = System.Drawing.Color.FromArgb(0, 198, 55);
            this.btnFilter.FillSelectedColor = System.Drawing.Color.FromArgb(0, 198, 55);
            this.btnFilter.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnFilter.ForeSelectedColor = System.Drawing.Color.Empty;
            this.btnFilter.Location = new System.Drawing.Point(545, 3);
            this.btnFilter.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.RectColor = System.Drawing.Color.FromArgb(0, 206, 65);
            this.btnFilter.RectHoverColor = System.Drawing.Color.FromArgb(0, 236, 88);
            this.btnFilter.RectPressColor = System.Drawing.Color.FromArgb(0, 198, 55);
            this.btnFilter.RectSelectedColor = System.Drawing.Color.FromArgb(0, 198, 55);
            this.btnFilter.Size = new System.Drawing.Size(90, 35);
            this.btnFilter.Style = Sunny.UI.UIStyle.Custom;
            this.btnFilter.StyleCustomMode = true;
            this.btnFilter.Symbol = 61508;
            this.btnFilter.TabIndex = 1;
            this.btnFilter.Text = "筛选列";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnQuery.Location = new System.Drawing.Point(464, 3);
            this.btnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 35);
            this.btnQuery.StyleCustomMode = true;
            this.btnQuery.Symbol = 61442;
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(73, 182, 185);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(43, 182, 185);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.ColumnHeadersHeight = 32;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(155, 200, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grid.GridColor = System.Drawing.Color.FromArgb(73, 182, 185);
            this.grid.Location = new System.Drawing.Point(0, 110);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RectColor = System.Drawing.Color.FromArgb(73, 182, 185);
            this.grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid.RowTemplate.Height = 29;
            this.grid.SelectedIndex = -1;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowRect = false;
            this.grid.Size = new System.Drawing.Size(800, 266);
            this.grid.Style = Sunny.UI.UIStyle.Custom;
            this.grid.StyleCustomMode = true;
            this.grid.TabIndex = 6;
            // 
            // FrmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.flPnlTool);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlCount);
            this.Controls.Add(this.myPagination);
            this.Name = "FrmReport";
            this.Text = "FrmReport";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTopRight.ResumeLayout(false);
            this.flPnlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.BindingSource bindingSource;
        protected System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlTopRight;
        private Sunny.UI.UISymbolButton btnMore;
        protected Sunny.UI.UIPanel pnlCount;
        protected Sunny.UI.UIPaging myPagination;
        protected System.Windows.Forms.FlowLayoutPanel flPnlTool;
        private Sunny.UI.UISymbolButton btnPrint;
        private Sunny.UI.UISymbolButton btnExport;
        private Sunny.UI.UISymbolButton btnFilter;
        private Sunny.UI.UISymbolButton btnQuery;
        protected Sunny.UI.UIDataGridView grid;
    }
}
