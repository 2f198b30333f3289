/*
 * A base report form: a read-only grid bound to a BindingSource, a toolbar of query, column
 * filter, export and print buttons, a pager, and an optional "more" button for an extra query
 * panel. Columns are rebuilt from FieldList by IniGridColumn on load and after the column filter
 * dialog. Data comes from GetList, which runs on load, on query, on page change and after an
 * export or print choice; the fields Offset, Limit, FileType, RecordType, IndexMin, IndexMax and
 * PrintFileType are set before each call. GetList here returns null, so loading only happens where
 * a derived form overrides it.
 */
using JALVIVIK.Common;
using FastReport;
using Sunny.UI;
using Sunny.UI.Extension;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{

    public partial class FrmReport : FrmPopup
    {
        /// <summary>
        /// Each visible entry becomes one grid column in IniGridColumn; the same list object is
        /// handed to FrmFilter.
        /// </summary>
        protected List<FieldInfo> FieldList = new List<FieldInfo>();
        /// <summary>
        /// Offset is 1-based and is reset to 1 by a new query; Limit is pushed to the pager in the
        /// constructor, and page changes overwrite both.
        /// </summary>
        protected int Offset = 1, Limit = 20;
        /// <summary>
        /// Overwritten by every CellPainting call, so it holds the row painted last, or -1 for the
        /// header row.
        /// </summary>
        protected int RowIndex = -1;
        /// <summary>
        /// Stays null until something assigns it; the "more" button handlers check for null before
        /// using it.
        /// </summary>
        protected FrmAnchor M_frmAnchor = null;  // 更多查询的面板
        protected Dictionary<string, string> MoreCondition = new Dictionary<string, string>();// 更多查询条件

        protected StringBuilder queryWhere = new StringBuilder();
        protected StringBuilder queryWhereEx = new StringBuilder();
        protected StringBuilder QueryField = new StringBuilder();  // 查询的字段
        protected string Groupby = "";
        protected string Orderby = "";
        protected int RecordCount = 0;

        /// <summary>
        /// Set by the export dialog callback and cleared by a new query, in both cases before
        /// GetList runs.
        /// </summary>
        protected string FileType = "";
        /// <summary>
        /// A new query resets this to 1; the print and preview menu items force 2.
        /// </summary>
        protected int RecordType = 1;          // 选择导出记录类型（1.现有记录 2.所有记录  3.指定记录） 
        protected int IndexMin = 1;          // 指定记录开始索引
        /// <summary>
        /// 40000 is restored by both a new query and the print and preview menu items.
        /// </summary>
        protected int IndexMax = 40000;          // 指定记录结束索引
        // 报表打印
        protected string PrintFileTemplate = "";
        /// <summary>
        /// Holds the Tag key of the print menu item last chosen ("0", "1" or "99"); a new query
        /// clears it.
        /// </summary>
        protected string PrintFileType = "";

        public FrmReport()
        {
            InitializeComponent();

            // 快捷键指向
            KeyPreview = true;
            // Columns and the first fetch wait for Load, so anything a derived constructor puts in
            // FieldList is already present.
            Load += Page_Load;
            btnQuery.Click += BtnQuery_Click;
            btnFilter.Click += BtnFilter_Click;
            btnExport.Click += BtnExport_Click;
            btnPrint.Click += BtnPrint_Click;
            btnMore.Click += BtnMore_Click;
            btnMore.MouseEnter += BtnMore_MouseEnter;
            btnMore.MouseLeave += BtnMore_MouseLeave;
            // 分页控件
            myPagination.Limit = Limit;
            // Replaces the designer's page sizes {10, 20, 30, 40, 50} with Util.PageLimits.
            myPagination.Limits = Util.PageLimits;
            myPagination.PageChanged += MyPagination_PageChanged;

            // 表格样式
            grid.GridColor = Color.FromArgb(73, 182, 185);
            grid.RectColor = Color.FromArgb(73, 182, 185);
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.ShowGridLine = true;
            grid.ReadOnly = true;
            // These handlers are virtual hooks; in this class only CellPainting does work.
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CellClick += Grid_CellClick;
            grid.CellMouseClick+=Grid_CellMouseClick;
        }

        /// <summary>
        /// Columns must be built before data arrives, because AutoGenerateColumns is false and a
        /// grid with no columns shows nothing.
        /// </summary>
        protected virtual void Page_Load(object sender, EventArgs e)
        {
            // 初始化表格列
            IniGridColumn();
            // 表格数据数据查询，初始化分页控件
            GetList(Offset, Limit);
        }

        /// <summary>
        /// TagString toggles between two states. With "" the panel is hidden and the tag becomes
        /// "1"; with "1" the hide label is restored and the tag goes back to "". Because MouseEnter
        /// also clears the tag, a click right after hovering always takes the hide branch.
        /// </summary>
        protected virtual void BtnMore_Click(object sender, EventArgs e)
        {
            if (btnMore.TagString == "")
            {
                M_frmAnchor?.Hide();
                btnMore.TagString = "1";
            }
            else if (btnMore.TagString == "1")
            {
                this.BtnMore_MouseEnter(sender, e);
                btnMore.TagString = "";
            }
        }

        /// <summary>
        /// Switches the label to hide mode and clears TagString, so the next click hides the panel.
        /// </summary>
        protected virtual void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            btnMore.Text = "隐藏";
            btnMore.Symbol = 61702;
            btnMore.TagString = "";
        }

        /// <summary>
        /// The label reverts only when there is no panel or it is hidden, so it stays in hide mode
        /// while the panel is shown.
        /// </summary>
        protected virtual void BtnMore_MouseLeave(object sender, EventArgs e)
        {
            if (M_frmAnchor == null || !M_frmAnchor.Visible)
            {
                btnMore.Text = "更多";
                btnMore.Symbol = 61703;
            }
        }

        /// <summary>
        /// 报表打印
        /// </summary>
        protected virtual void BtnPrint_Click(object sender, EventArgs e)
        {
            // A default template name is used when none has been set.
            if (string.IsNullOrEmpty(PrintFileTemplate)) PrintFileTemplate = "Report.frx";
            UIContextMenuStrip cms = new UIContextMenuStrip();
            // Each key is stored as the menu item's Tag and read back in the click handler.
            IList<KeyValuePair<string, string>> cmsItems = new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("0", "打印"),
                new KeyValuePair<string, string>("1", "预览"),
                new KeyValuePair<string, string>("99", "设计")
            };
            foreach (KeyValuePair<string, string> item in cmsItems)
            {
                ToolStripMenuItem cmsItem = new ToolStripMenuItem(item.Value) { Tag = item.Key };
                cmsItem.Click += (object s, EventArgs ee) =>
                {
                    if (s is ToolStripMenuItem tmsitem)
                    {
                        if (tmsitem.Tag != null)
                        {
                            PrintFileType = tmsitem.Tag.ToString();
                            // Key "99" opens the designer on the template and does not reload
                            // data.
                            if (PrintFileType == "99")
                            {
                                DesignReport(PrintFileTemplate);
                            }
                            else
                            {
                                // Printing and previewing select all records over the full index
                                // range, then reload at the current page so an override can act on
                                // PrintFileType.
                                RecordType = 2;
                                IndexMin = 1;
                                IndexMax = 40000;
                                GetList(Offset, Limit);//重新加载数据，再导出
                            }
                        }
                    }
                };
                cms.Items.Add(cmsItem);
            }
            // The menu opens directly below the button.
            cms.Show(btnPrint, 0, btnPrint.Height);
        }

        protected virtual void BtnExport_Click(object sender, EventArgs e)
        {
            FrmExport frmExport =
                new FrmExport
                {
                    Text = "导出" + this.Text
                };
            // The four choices are stored in fields before GetList is called, so an override can
            // read them during the reload.
            frmExport.DoSelected += (fileType, recordType, indexMin, indexMax) =>
            {
                FileType = fileType;
                RecordType = recordType;
                IndexMin = indexMin;
                IndexMax = indexMax;
                GetList(Offset, Limit);//重新加载数据，再导出
            };
            frmExport.ShowDialog();
        }

        protected virtual void BtnFilter_Click(object sender, EventArgs e)
        {
            // Errors from creating or showing the dialog go to ShowException instead of
            // propagating.
            try
            {
                FrmFilter frmFilter = new FrmFilter(FieldList);
                frmFilter.DoSelected += (object s, EventArgs ev) =>
                {
                    // Columns are rebuilt from FieldList, the same list the dialog was given.
                    this.IniGridColumn();// 变更列
                };
                frmFilter.ShowDialog();
            }
            catch (Exception ex) { ShowException(sender, ex); }
        }

        /// <summary>
        /// Export and print state is cleared and the page returns to 1, so a new query always
        /// starts as a plain listing of the first page.
        /// </summary>
        protected virtual void BtnQuery_Click(object sender, EventArgs e)
        {
            PrintFileType = "";
            FileType = "";
            RecordType = 1;
            IndexMin = 1;
            IndexMax = 40000;
            this.Offset = 1;
            this.GetList(this.Offset, this.Limit);
        }


        /// <summary>
        /// Returns the item at the binding source's current position, which is null when the list
        /// is empty.
        /// </summary>
        public object GridSelected
        {
            get
            {
                return bindingSource.Current;
            }
        }

        /// <summary>
        /// The base version loads nothing and returns null.
        /// </summary>
        protected virtual object GetList(int offset, int limit)
        {
            return null;
        }

        protected virtual void MyPagination_PageChanged(object sender, int offset, int limit)
        {
            // Page changes are ignored while the pager is hidden.
            if (myPagination.Visible)
            {
                this.Offset = offset;
                this.Limit = limit;
                this.GetList(this.Offset, this.Limit);
            }
        }

        protected virtual void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }
        protected virtual void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            RowIndex = e.RowIndex;
            // Header cells (-1) carry no row number.
            if (RowIndex < 0) return;
            // Writes a 1-based number into a column named "RowIndex", e.g. row 0 gets 1. Setting a
            // value triggers another repaint, so the equality check is what stops the handler from
            // writing endlessly.
            if (grid.Columns.Contains("RowIndex") && !Equals(grid.Rows[RowIndex].Cells["RowIndex"].Value, RowIndex + 1))//存在行号（值相同时不再赋值，避免重绘循环）
            {
                grid.Rows[RowIndex].Cells["RowIndex"].Value = RowIndex + 1;
            }
        }

        protected virtual void Grid_CellMouseClick(object sender,DataGridViewCellMouseEventArgs e) { }
        protected virtual void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected virtual void IniGridColumn()
        {
            // Header checkboxes from an earlier build are removed and disposed first; otherwise
            // each rebuild would stack another one. ToList copies the set, so removing items
            // during the loop is allowed.
            foreach (var oldCheckbox in this.grid.Controls.OfType<CheckBox>().ToList())
            {
                this.grid.Controls.Remove(oldCheckbox);
                oldCheckbox.Dispose();
            }
            this.grid.ClearColumns();
            // i counts the columns added; w sums each field's Width.
            int i = 0, w = 0;
            foreach (FieldInfo fi in FieldList)
            {
                // Hidden fields create no column, so i counts only the columns shown.
                if (!fi.Visible) continue;
                DataGridViewColumn col = null;
                if (fi.IsCheckBoxCol)
                {
                    col = grid.AddCheckBoxColumn(fi.Title, fi.Field, 100);
                    // The checkbox sits 10 pixels right of and 6 pixels below the top-left corner
                    // of column i's header cell.
                    var rect = grid.GetCellDisplayRectangle(i, -1, true);
                    var headerCheckbox = new CheckBox
                    {
                        Text = "",
                        Checked = false,
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                        Size = new Size(22, 22),
                        Location = new Point(rect.Location.X + 10, rect.Location.Y + 6)
                    };
                    // The field name in Tag selects the cell column, which works because col.Name
                    // is set to fi.Field below.
                    headerCheckbox.Tag = fi.Field;
                    headerCheckbox.CheckedChanged += (object s, EventArgs e) =>
                    {
                        var tmpCheckbox = (CheckBox)s;
                        for (int r = 0; r < grid.Rows.Count; r++)
                        {
                            // Every row's cell takes the header checkbox state, then EndEdit
                            // commits the values.
                            grid.Rows[r].Cells[tmpCheckbox.Tag?.ToString()].Value = tmpCheckbox.Checked;
                        }
                        grid.EndEdit();
                    };
                    grid.Controls.Add(headerCheckbox);
                }
                else if (fi.IsButtonCol)
                {
                    col = grid.AddButtonColumn(fi.Title, fi.Field, 100);
                }
                else if (fi.IsImgCol)
                {
                    col = new DataGridViewImageColumn()
                    {
                        HeaderText = fi.Title,
                        DataPropertyName = fi.Field,
                        Name = fi.Title,
                        ReadOnly = true,
                        FillWeight = 100,
                        ImageLayout = DataGridViewImageCellLayout.Stretch // 设置图片按自动缩放
                    };
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // 图片居中显示
                    this.grid.Columns.Add(col);
                }
                else
                {
                    col = grid.AddColumn(fi.Title, fi.Field, 100, DataGridViewContentAlignment.MiddleCenter);
                }
                // Name becomes the field, which replaces the title set on the image column, so
                // Cells[field] lookups work.
                col.Name = fi.Field;
                col.Visible = fi.Visible;
                col.Frozen = fi.Frozen;
                col.ReadOnly = fi.ReadOnly;
                // A positive Width is fixed; 0 fills with a 100 pixel minimum; a negative Width
                // keeps whatever mode the column was created with.
                if (fi.Width > 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = fi.Width;
                }
                else if (fi.Width == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.MinimumWidth = 100;
                }
                if (fi.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(fi.Format))
                {
                    var dataGridViewCellStyle = new DataGridViewCellStyle
                    {
                        Format = fi.Format
                    };
                    col.DefaultCellStyle = dataGridViewCellStyle;
                }
                i++;
                w += fi.Width;
            }
            // 自动调整
            if (w < grid.Width && i > 0)
            {
                grid.Columns[i - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// By default only the query button is shown.
        /// </summary>
        protected virtual void SetBtnVisible(bool query = true, bool filter = false, bool export = false, bool print = false)
        {
            btnPrint.Visible = print;
            btnExport.Visible = export;
            btnFilter.Visible = filter;
            btnQuery.Visible = query;
        }

        public bool ShowMoreQuery
        {
            // pnlTopRight holds the "more" button and starts hidden in the designer.
            get => pnlTopRight.Visible;
            set => pnlTopRight.Visible = value;
        }
    }
}
