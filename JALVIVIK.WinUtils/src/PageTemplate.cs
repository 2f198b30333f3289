/*
 * A base page that shows data in a grid with a pager beneath it. The constructor styles the grid
 * and wires the pager and grid events to virtual handlers that subclasses override. On a page
 * change, the handler stores the new Offset and Limit and calls GetList, which a subclass
 * overrides to load that page. IniGridColumn rebuilds the grid's columns from FieldList. The
 * cell-painting handler writes a one-based row number into any column named "RowIndex".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using JALVIVIK.Models;
using Sunny.UI;

namespace JALVIVIK.WinUtils
{
    public class PageTemplate : PageBase
    {
        protected UIPaging myPagination;
        protected BindingSource bindingSource;
        protected Panel pnlTop, pnlBtn;
        protected UIDataGridView grid;
        protected List<FieldInfo> FieldList = new List<FieldInfo>();
        protected int Offset = 1;
        protected int Limit = 20;
        private IContainer components = null;
        public PageTemplate()
        {
            InitializeComponent();
            // Limit is set before the page-size choices, and Util.PageLimits replaces the choices
            // set in InitializeComponent.
            myPagination.Limit = Limit;
            myPagination.Limits = Util.PageLimits;
            myPagination.PageChanged += MyPagination_PageChanged;

            grid.GridColor = Color.FromArgb(73, 182, 185);
            grid.RectColor = Color.FromArgb(73, 182, 185);
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.ShowGridLine = true;
            grid.ReadOnly = true;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CellClick += Grid_CellClick;
            grid.CellMouseClick += Grid_CellMouseClick;
        }

        /// <summary>
        /// This is the binding source's current item, which is null when the list is empty.
        /// </summary>
        public object GridSelected { get { return bindingSource.Current; } }
        protected virtual object GetList(int offset, int limit)
        {
            // The base version loads nothing, and the page-change handler ignores the return
            // value.
            return null;
        }
        protected virtual void MyPagination_PageChanged(object sender, int offset, int limit)
        {
            // A hidden pager changes nothing, so Offset and Limit keep their old values.
            if (myPagination.Visible)
            {
                Offset = offset;
                Limit = limit;
                GetList(Offset, Limit);
            }
        }
        protected virtual void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        protected int RowIndex = -1;
        protected virtual void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The field is updated on every paint call, including header cells where e.RowIndex is
            // -1.
            RowIndex = e.RowIndex;
            if (RowIndex < 0) return;
            // For example, the cell in row 0 gets 1 unless it already holds the int 1.
            if (grid.Columns.Contains("RowIndex") && !Equals(grid.Rows[RowIndex].Cells["RowIndex"].Value, RowIndex + 1))//值相同时不再赋值，避免重绘循环
            {
                grid.Rows[RowIndex].Cells["RowIndex"].Value = RowIndex + 1;
            }
        }
        protected virtual void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        protected virtual void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        protected virtual void IniGridColumn()
        {
            grid.ClearColumns();
            Init();
            int i = 0;
            int w = 0;
            foreach (FieldInfo f in FieldList)
            {
                if (!f.Visible) continue;
                DataGridViewColumn c = null;
                if (f.IsCheckBoxCol)
                {
                    c = grid.AddCheckBoxColumn(f.Title, f.Field, 100, true);
                    // i counts the visible columns added so far, so it is the index of the column
                    // just added, and -1 selects its header cell.
                    Rectangle rect = grid.GetCellDisplayRectangle(i, -1, true);
                    CheckBox chk = new CheckBox
                    {
                        Text = "",
                        Checked = false,
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                        Size = new Size(22, 22),
                        Location = new Point(rect.Location.X + 10, rect.Location.Y + 6),
                        Tag = f.Field
                    };
                    // Toggling the header box sets that column's cell in every row, and EndEdit
                    // commits the change.
                    chk.CheckedChanged += new EventHandler((s, e) =>
                    {
                        CheckBox c1 = (CheckBox)s;
                        for (int j = 0; j < grid.Rows.Count; j++)
                        {
                            grid.Rows[j].Cells[c1.Tag?.ToString()].Value = c1.Checked;
                        }
                        grid.EndEdit();
                    });
                    grid.Controls.Add(chk);
                }
                else if (f.IsButtonCol)
                {
                    c = grid.AddButtonColumn(f.Title, f.Field, 100, true);
                }
                else
                {
                    c = grid.AddColumn(f.Title, f.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                // The name is set to the field so that lookups such as Cells[field] and
                // Cells["RowIndex"] find this column.
                c.Name= f.Field;
                c.Visible = f.Visible;
                c.ReadOnly = f.ReadOnly;
                c.Frozen = f.Frozen;
                // A positive width is fixed and 0 means fill with at least 100 pixels; a negative
                // width keeps the 100 passed when the column was added.
                if (f.Width > 0)
                {
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    c.Width = f.Width;
                }
                else if (f.Width == 0)
                {
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    c.MinimumWidth = 100;
                }
                if (f.Sort)
                {
                    c.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(f.Format))
                {
                    DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                    cellStyle.Format = f.Format;
                    c.DefaultCellStyle = cellStyle;
                }
                i++;
                // Fill columns add 0 to this total.
                w += f.Width;
            }
            // For example, widths 120 and 150 on an 800-pixel grid give w = 270, so the last
            // visible column is set to fill.
            if (w < grid.Width && i>0)
            {
                grid.Columns[i-1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, so disposing it releases that source too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is applied in reverse order of adding. The pager takes the bottom first, then
        /// pnlTop, then pnlBtn below it, and the grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.myPagination = new UIPaging();
            this.bindingSource = new BindingSource(this.components);
            this.pnlTop = new Panel();
            this.pnlBtn = new Panel();
            this.grid = new UIDataGridView();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.Dock = DockStyle.Bottom;
            this.myPagination.Font = new Font("微软雅黑", 12F);
            this.myPagination.Limits = new int[] { 10, 20, 30, 40, 50 };
            this.myPagination.Location = new Point(0, 415);
            this.myPagination.Margin = new Padding(4, 5, 4, 5);
            this.myPagination.MinimumSize = new Size(1, 1);
            this.myPagination.Name = "myPagination";
            this.myPagination.RectSides = ToolStripStatusLabelBorderSides.None;
            this.myPagination.Size = new Size(800, 35);
            this.myPagination.TabIndex = 4;
            this.myPagination.Text = "uiPaging1";
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(800, 100);
            this.pnlTop.TabIndex = 5;
            // 
            // pnlBtn
            // 
            this.pnlBtn.Dock = DockStyle.Top;
            this.pnlBtn.Location = new Point(0, 100);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new Size(800, 44);
            this.pnlBtn.TabIndex = 6;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.FromArgb(235, 243, 255);
            this.grid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = Color.White;
            this.grid.BorderStyle = BorderStyle.None;
            this.grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(73, 182, 185);
            headerStyle.Font = new Font("微软雅黑", 12F);
            headerStyle.ForeColor = Color.White;
            headerStyle.SelectionBackColor = Color.FromArgb(43, 182, 185);
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid.ColumnHeadersHeight = 32;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.DataSource = this.bindingSource;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("微软雅黑", 12F);
            cellStyle.ForeColor = Color.FromArgb(48, 48, 48);
            cellStyle.SelectionBackColor = Color.FromArgb(155, 200, 255);
            cellStyle.SelectionForeColor = Color.FromArgb(48, 48, 48);
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = cellStyle;
            this.grid.Dock = DockStyle.Fill;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.Font = new Font("微软雅黑", 12F);
            this.grid.GridColor = Color.FromArgb(73, 182, 185);
            this.grid.Location = new Point(0, 144);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RectColor = Color.FromArgb(73, 182, 185);
            this.grid.RowHeadersVisible = false;
            rowsStyle.BackColor = Color.White;
            this.grid.RowsDefaultCellStyle = rowsStyle;
            this.grid.RowTemplate.Height = 29;
            this.grid.SelectedIndex = -1;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowRect = false;
            this.grid.Size = new Size(800, 271);
            this.grid.Style = UIStyle.Custom;
            this.grid.StyleCustomMode = true;
            this.grid.TabIndex = 8;
            // 
            // PageTemplate
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlBtn);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.myPagination);
            this.Name = "PageTemplate";
            this.Text = "PageTemplate";
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
