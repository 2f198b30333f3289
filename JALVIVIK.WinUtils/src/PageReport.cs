/*
 * Base page for report lists: it builds grid columns from FieldList, loads data through GetList
 * and routes query, paging, export and print through that one virtual method. The mode of each
 * GetList call comes from shared fields: FileType and PrintFileType select export or print,
 * RecordType, IndexMin and IndexMax set the range, and Offset and Limit set the page. Those fields
 * keep their values until BtnQuery_Click resets them. Page_Load must run IniGridColumn before the
 * first GetList, because the grid never generates columns itself.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 页面模板：报表列表（查询条件、工具栏、分页列表、导出与打印）
    /// </summary>
    public partial class PageReport : PageBase
    {
        /// <summary>
        /// 字段组
        /// </summary>
        protected List<FieldInfo> FieldList = new List<FieldInfo>();

        /// <summary>
        /// 当前页数
        /// </summary>
        protected int Offset = 1;

        /// <summary>
        /// 每页条数
        /// </summary>
        protected int Limit = 20;

        /// <summary>
        /// 最后绘制的行索引
        /// </summary>
        protected int RowIndex = -1;

        /// <summary>
        /// 更多查询的浮动面板
        /// </summary>
        protected FrmAnchor M_frmAnchor = null;

        /// <summary>
        /// 更多查询条件
        /// </summary>
        protected Dictionary<string, string> MoreCondition = new Dictionary<string, string>();

        /// <summary>
        /// 扩展查询条件语句
        /// </summary>
        protected StringBuilder queryWhereEx = new StringBuilder();

        /// <summary>
        /// 查询的字段
        /// </summary>
        protected StringBuilder QueryField = new StringBuilder();

        /// <summary>
        /// 分组
        /// </summary>
        protected string Groupby = "";

        /// <summary>
        /// 排序
        /// </summary>
        protected string Orderby = "";

        /// <summary>
        /// 总记录数
        /// </summary>
        protected int RecordCount = 0;

        /// <summary>
        /// 导出文件类型；非空时 GetList 导出而不是刷新列表
        /// </summary>
        protected string FileType = "";

        /// <summary>
        /// 导出记录类型（1.当前页 2.全部记录 3.指定记录）
        /// </summary>
        protected int RecordType = 1;

        /// <summary>
        /// 指定记录开始索引
        /// </summary>
        protected int IndexMin = 1;

        /// <summary>
        /// 指定记录结束索引
        /// </summary>
        protected int IndexMax = 40000;

        /// <summary>
        /// 报表模板
        /// </summary>
        protected string PrintFileTemplate = "";

        /// <summary>
        /// 打印方式（0.打印 1.预览 99.设计）；非空时 GetList 打印而不是刷新列表
        /// </summary>
        protected string PrintFileType = "";

        public PageReport()
        {
            InitializeComponent();

            KeyPreview = true;
            Load += Page_Load;
            btnQuery.Click += BtnQuery_Click;
            btnFilter.Click += BtnFilter_Click;
            btnExport.Click += BtnExport_Click;
            btnPrint.Click += BtnPrint_Click;
            btnMore.Click += BtnMore_Click;
            btnMore.MouseEnter += BtnMore_MouseEnter;
            btnMore.MouseLeave += BtnMore_MouseLeave;

            // The pager starts with the same page size as the Limit field (20), so the first
            // GetList and the pager agree.
            myPagination.Limit = Limit;
            myPagination.Limits = Util.PageLimits;
            myPagination.PageChanged += MyPagination_PageChanged;

            grid.GridColor = Color.FromArgb(73, 182, 185);
            grid.RectColor = Color.FromArgb(73, 182, 185);
            // Columns come only from IniGridColumn, so bound data never adds columns of its own.
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.ShowGridLine = true;
            // The grid stays read-only unless IniGridColumn adds a checkbox column, which makes it
            // editable.
            grid.ReadOnly = true;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CellClick += Grid_CellClick;
            grid.CellMouseClick += Grid_CellMouseClick;
        }

        /// <summary>
        /// 加载：建列后取第一页
        /// </summary>
        protected virtual void Page_Load(object sender, EventArgs e)
        {
            // Columns must exist before data is bound; the first load is page 1 with 20 rows.
            IniGridColumn();
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 当前选中的数据项
        /// </summary>
        public object GridSelected => bindingSource.Current;

        /// <summary>
        /// 是否显示更多查询按钮
        /// </summary>
        public bool ShowMoreQuery
        {
            get => pnlTopRight.Visible;
            set => pnlTopRight.Visible = value;
        }

        /// <summary>
        /// 获取列表；导出、打印、查询、翻页都经由此方法
        /// </summary>
        /// <param name="offset">当前第几页</param>
        /// <param name="limit">每页数据量</param>
        protected virtual object GetList(int offset, int limit)
        {
            // The base loads nothing and returns null, so a page without an override shows an
            // empty grid.
            return null;
        }

        #region 按钮事件
        /// <summary>
        /// 查询：清除导出与打印设置，从第一页起
        /// </summary>
        protected virtual void BtnQuery_Click(object sender, EventArgs e)
        {
            // The export and print fields keep their values after use, so without this reset a
            // plain query would export or print again.
            PrintFileType = "";
            FileType = "";
            RecordType = 1;
            IndexMin = 1;
            IndexMax = 40000;
            // New conditions always start from page 1.
            Offset = 1;
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 筛选列
        /// </summary>
        protected virtual void BtnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                FrmFilter frmFilter = new FrmFilter(FieldList);
                // Columns are rebuilt from FieldList each time the dialog reports a selection.
                frmFilter.DoSelected += (s, ev) => IniGridColumn();
                frmFilter.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
        }

        /// <summary>
        /// 导出：选择文件类型与范围后重新加载数据并导出
        /// </summary>
        protected virtual void BtnExport_Click(object sender, EventArgs e)
        {
            FrmExport frmExport = new FrmExport { Text = "导出" + Text };
            // Export reloads with the current Offset and Limit, so record type 1 exports the page
            // now shown; the settings stay until the next query resets them.
            frmExport.DoSelected += (fileType, recordType, indexMin, indexMax) =>
            {
                FileType = fileType;
                RecordType = recordType;
                IndexMin = indexMin;
                IndexMax = indexMax;
                GetList(Offset, Limit);
            };
            frmExport.ShowDialog();
        }

        /// <summary>
        /// 打印：打印、预览重新加载全部数据后输出；设计打开模板设计器
        /// </summary>
        protected virtual void BtnPrint_Click(object sender, EventArgs e)
        {
            // An empty template name falls back to "Report.frx".
            if (string.IsNullOrEmpty(PrintFileTemplate)) PrintFileTemplate = "Report.frx";
            UIContextMenuStrip menu = new UIContextMenuStrip();
            foreach (var kv in new Dictionary<string, string> { { "0", "打印" }, { "1", "预览" }, { "99", "设计" } })
            {
                ToolStripMenuItem item = new ToolStripMenuItem(kv.Value) { Tag = kv.Key };
                // Each menu item captures its own kv, so a click sets the key of that item: "0",
                // "1" or "99".
                item.Click += (s, ee) =>
                {
                    PrintFileType = kv.Key;
                    if (PrintFileType == "99")
                    {
                        // Design mode only passes the template on and loads no data.
                        DesignReport(PrintFileTemplate);
                    }
                    else
                    {
                        // Print and preview always take all records from 1 to 40000, whatever
                        // range an earlier export used.
                        RecordType = 2;
                        IndexMin = 1;
                        IndexMax = 40000;
                        GetList(Offset, Limit);
                    }
                };
                menu.Items.Add(item);
            }
            // The menu opens just below the print button.
            menu.Show(btnPrint, 0, btnPrint.Height);
        }

        /// <summary>
        /// 更多查询：TagString 为空时隐藏面板，为 "1" 时恢复“隐藏”状态
        /// </summary>
        protected virtual void BtnMore_Click(object sender, EventArgs e)
        {
            // TagString "" means the panel was just shown by MouseEnter: a click hides it and
            // marks "1". A second click re-runs MouseEnter, which shows it again and clears the
            // mark.
            if (btnMore.TagString == "")
            {
                M_frmAnchor?.Hide();
                btnMore.TagString = "1";
            }
            else if (btnMore.TagString == "1")
            {
                BtnMore_MouseEnter(sender, e);
                btnMore.TagString = "";
            }
        }

        /// <summary>
        /// 更多查询：派生页面在此创建并显示 M_frmAnchor
        /// </summary>
        protected virtual void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            // Resetting TagString marks the panel as shown for the next click.
            btnMore.Text = "隐藏";
            btnMore.Symbol = 61702;
            btnMore.TagString = "";
        }

        protected virtual void BtnMore_MouseLeave(object sender, EventArgs e)
        {
            // The label goes back to "更多" only when no panel is open, so leaving the button while
            // the panel shows keeps "隐藏".
            if (M_frmAnchor == null || !M_frmAnchor.Visible)
            {
                btnMore.Text = "更多";
                btnMore.Symbol = 61703;
            }
        }

        /// <summary>
        /// 工具栏按钮显示（默认只显示查询）
        /// </summary>
        protected virtual void SetBtnVisible(bool query = true, bool filter = false, bool export = false, bool print = false)
        {
            btnPrint.Visible = print;
            btnExport.Visible = export;
            btnFilter.Visible = filter;
            btnQuery.Visible = query;
        }
        #endregion

        #region 分页与表格
        protected virtual void MyPagination_PageChanged(object sender, int offset, int limit)
        {
            // The page and size are stored so that a later query or export reuses the size the
            // user chose.
            if (myPagination.Visible)
            {
                Offset = offset;
                Limit = limit;
                GetList(offset, limit);
            }
        }

        protected virtual void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// 存在 RowIndex 列时填写页内行号
        /// </summary>
        protected virtual void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The header row paints with -1 and is skipped.
            RowIndex = e.RowIndex;
            if (RowIndex < 0) return;
            // 值相同时不再赋值，避免重绘循环
            if (grid.Columns.Contains("RowIndex") && !Equals(grid.Rows[RowIndex].Cells["RowIndex"].Value, RowIndex + 1))
            {
                // The number is the grid row position plus one, so the third row shows 3.
                grid.Rows[RowIndex].Cells["RowIndex"].Value = RowIndex + 1;
            }
        }

        protected virtual void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected virtual void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 按 FieldList 建列：宽度大于0固定，0自动填充；总宽不足时最后一列填充
        /// </summary>
        protected virtual void IniGridColumn()
        {
            // Header checkboxes from the last build are removed and disposed, because each rebuild
            // (for example after filtering) adds new ones.
            foreach (CheckBox oldCheckbox in grid.Controls.OfType<CheckBox>().ToList())
            {
                grid.Controls.Remove(oldCheckbox);
                oldCheckbox.Dispose();
            }
            grid.ClearColumns();
            // idx counts the visible columns added so far, which is also the index of the next
            // column because the grid was cleared. width sums the declared widths.
            int idx = 0, width = 0;
            foreach (FieldInfo item in FieldList)
            {
                if (!item.Visible) continue;
                DataGridViewColumn col;
                if (item.IsCheckBoxCol)
                {
                    col = grid.AddCheckBoxColumn(item.Title, item.Field, 100, true, 1, 0);
                    // The header box is placed over column idx and later fills the cells named by
                    // item.Field.
                    AddHeaderCheckBox(idx, item.Field);
                    grid.ReadOnly = false;
                }
                else if (item.IsButtonCol)
                {
                    col = grid.AddButtonColumn(item.Title, item.Field, 100, true);
                }
                else if (item.IsImgCol)
                {
                    col = new DataGridViewImageColumn { HeaderText = item.Title, DataPropertyName = item.Field, ReadOnly = true, ImageLayout = DataGridViewImageCellLayout.Stretch };
                    grid.Columns.Add(col);
                }
                else if ("linkcolumn".Equals(item.Type, StringComparison.OrdinalIgnoreCase))
                {
                    // The header falls back to Title when HeaderText is null.
                    DataGridViewLinkColumn link = new DataGridViewLinkColumn { HeaderText = item.HeaderText ?? item.Title, DataPropertyName = item.Field };
                    grid.Columns.Add(link);
                    link.Text = item.Style?.ToString();
                    // With the flag set or no bound field, every cell shows the column text
                    // instead of a bound value.
                    link.UseColumnTextForLinkValue = item.UseColumnTextForButtonValue || string.IsNullOrEmpty(item.Field);
                    col = link;
                }
                else
                {
                    col = grid.AddColumn(item.Title, item.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                // Fall back to Name when Field is null. Grid_CellPainting finds the row-number
                // column by the name "RowIndex".
                col.Name = item.Field ?? item.Name;
                col.Frozen = item.Frozen;
                col.ReadOnly = item.ReadOnly;
                // A negative width matches neither branch, so the column keeps the size the add
                // helper gave it.
                if (item.Width > 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = item.Width;
                }
                else if (item.Width == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.MinimumWidth = 100;
                }
                if (item.Sort) col.SortMode = DataGridViewColumnSortMode.Automatic;
                if (!string.IsNullOrEmpty(item.Format)) col.DefaultCellStyle = new DataGridViewCellStyle { Format = item.Format };
                idx++;
                width += item.Width;
            }
            // For example, fixed widths 120 and 150 sum to 270 on an 800-wide grid, so the last
            // visible column fills the gap; idx > 0 guards an empty field list.
            if (width < grid.Width && idx > 0)
            {
                grid.Columns[idx - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// 复选框列的表头全选框
        /// </summary>
        private void AddHeaderCheckBox(int columnIndex, string field)
        {
            // Row -1 is the header, so the box sits 10 and 6 pixels inside the header cell of this
            // column.
            Rectangle rect = grid.GetCellDisplayRectangle(columnIndex, -1, true);
            CheckBox checkAll = new CheckBox
            {
                BackColor = Color.Transparent,
                Size = new Size(22, 22),
                Location = new Point(rect.X + 10, rect.Y + 6),
                Tag = field,
                Cursor = Cursors.Hand
            };
            checkAll.CheckedChanged += (s, e) =>
            {
                // Toggling the header box writes its state into this field's cell on every row,
                // and EndEdit commits the values.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    grid.Rows[i].Cells[field].Value = checkAll.Checked;
                }
                grid.EndEdit();
            };
            grid.Controls.Add(checkAll);
        }
        #endregion
    }
}
