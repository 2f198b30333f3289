/*
 * Runs a two-pane picker dialog: the left grid shows candidate records from DataListLeft and the
 * right grid shows chosen ones from DataListRight, each paged in memory by slicing its list into a
 * BindingSource. IniGridColumn builds a grid's columns from FieldList after calling Init. GetList,
 * which the query button calls, is empty here, so nothing reaches the left list unless an override
 * or caller fills it. The move buttons read a "RowCheck" checkbox column and match records by the
 * property named in PrimaryKey, so they don't duplicate records. OK hands the right list to
 * OnRefreshGrid and closes the form.
 */
using JALVIVIK.Common;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinUtils
{
    public partial class FrmTransfer : FrmConfirm
    {
        protected Panel pnlTop;
        protected Panel pnlMiddle;
        protected Panel pnlRight;
        protected Panel pnlLeft;
        protected Panel pnlTopBtn;
        protected UIPaging PagingLeft;
        protected UIDataGridView gridLeft;
        protected UIDataGridView gridRight;
        protected UIPaging PagingRight;
        private UISymbolButton btnQuery;
        private UISymbolButton BtnReMoveRight;
        private UISymbolButton BtnToLeft;
        private UISymbolButton BtnToRight;
        protected BindingSource bindingSourceRight;
        protected BindingSource bindingSourceLeft;

        /// <summary>
        /// Each visible entry becomes one grid column in IniGridColumn; hidden entries are skipped
        /// and add no column.
        /// </summary>
        public List<FieldInfo> FieldList { get; set; }
        protected List<object> DataListLeft { get; set; }
        protected List<object> DataListRight { get; set; }

        /// <summary>
        /// Name of the property whose value identifies a record when moving rows between lists; the
        /// constructor sets it to "ID".
        /// </summary>
        protected string PrimaryKey { get; set; }
        public string Attach { get; set; }

        /// <summary>
        /// Start of the query range: midnight, QueryDays - 1 days before today. A null QueryDays
        /// counts as 1, a negative value uses its absolute value, and 0 becomes 1. For example,
        /// QueryDays 7 gives midnight six days ago, so today is the seventh day.
        /// </summary>
        protected DateTime QueryStartDate
        {
            get
            {
                var days = Math.Abs((int)(SysParameters?.QueryDays == null ? 1 : SysParameters?.QueryDays));
                if (days == 0) days = 1;
                var time = DateTime.Now;
                time = time.AddDays(-(days - 1));
                return DateTime.Parse(time.ToString("yyyy-MM-dd"));
            }
        }

        /// <summary>
        /// End of the query range: 23:59:59 today, so the range covers all of today.
        /// </summary>
        protected DateTime QueryEndDate
        {
            get
            {
                return DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            }
        }

        /// <summary>
        /// OffsetLeft is a 1-based page number and LimitLeft is rows per page; the Right pair works
        /// the same way for the right grid.
        /// </summary>
        public int OffsetLeft = 1;
        public int LimitLeft = 20;
        /// <summary>
        /// Shared by both grids and overwritten on every CellPainting call, so it only holds the
        /// row of the most recent paint.
        /// </summary>
        int RowIndex = -1;

        public int OffsetRight = 1;
        public int LimitRight = 20;
        public FrmTransfer()
        {
            InitializeComponent();
            Text = string.Empty;
            CheckSaveAndContinueVisible = false;
            DataListLeft = new List<object>();
            DataListRight = new List<object>();
            PrimaryKey = nameof(IPKey.ID);

            // Both grids get the same handlers and settings. ClearColumns removes designer
            // columns, so columns come only from IniGridColumn.
            gridLeft.CellFormatting += Grid_CellFormatting;
            gridLeft.CellPainting += Grid_CellPainting;
            gridLeft.GridColor = Color.FromArgb(73, 182, 185);
            gridLeft.RectColor = Color.FromArgb(73, 182, 185);
            gridLeft.AutoGenerateColumns = false;
            gridLeft.AllowUserToAddRows = false;
            gridLeft.ShowGridLine = true;
            gridLeft.ReadOnly = true;
            gridLeft.ClearColumns();

            gridRight.CellFormatting += Grid_CellFormatting;
            gridRight.CellPainting += Grid_CellPainting;
            gridRight.GridColor = Color.FromArgb(73, 182, 185);
            gridRight.RectColor = Color.FromArgb(73, 182, 185);
            gridRight.AutoGenerateColumns = false;
            gridRight.AllowUserToAddRows = false;
            gridRight.ShowGridLine = true;
            gridRight.ReadOnly = true;
            gridRight.ClearColumns();

            PagingLeft.Limit = LimitLeft;
            PagingLeft.Limits = Util.PageLimits;
            PagingLeft.PageChanged += PagingLeft_PageChanged;

            PagingRight.Limit = LimitRight;
            PagingRight.Limits = Util.PageLimits;
            PagingRight.PageChanged += PagingRight_PageChanged;

            btnQuery.Click += BtnQuery_Click;
            BtnToRight.Click += BtnToRight_Click;
            BtnToLeft.Click += BtnToLeft_Click;
            BtnReMoveRight.Click += BtnReMoveRight_Click; ;
            SizeChanged += (s, e) =>
            {
                // Splits the form width evenly between the side panels after removing the middle
                // panel and 2 pixels. For example, width 1040 with middle 88 gives (1040 - 88 - 2)
                // / 2 = 475 each. The button panel is then centred vertically next to the left
                // panel.
                pnlLeft.Width = pnlRight.Width = (Width - pnlMiddle.Width - 2) / 2;
                pnlMiddle.Location = new Point(pnlLeft.Location.X + pnlLeft.Width, pnlLeft.Location.Y + (pnlLeft.Height - pnlMiddle.Height) / 2);
            };

            Shown += (s, e) =>
            {
                // Paging controls are repositioned once the form is shown, after its final size is
                // known.
                PagingLeft.SetLocation();
                PagingRight.SetLocation();
            };
        }

        /// <summary>
        /// index counts only the visible fields, so it equals the grid column position used to find
        /// the header rectangle. width sums the fixed widths, with 0 for Fill columns.
        /// </summary>
        protected virtual void IniGridColumn(UIDataGridView grid)
        {
            grid.ClearColumns();

            Init();

            var index = 0;
            var width = 0;
            foreach (var field in FieldList)
            {
                if (!field.Visible) continue;
                DataGridViewColumn col = null;
                if (field.IsCheckBoxCol)
                {
                    col = grid.AddCheckBoxColumn(field.Title, field.Field, 100, true, 1, 0);

                    // The header checkbox is laid over the column's header cell, offset by (10,
                    // 6), using the rectangle measured at build time. Its Tag stores the column
                    // name so the handler can find the cells to set.
                    var checkRect = grid.GetCellDisplayRectangle(index, -1, true);
                    CheckBox checkBox = new CheckBox()
                    {
                        Text = "",
                        Checked = false,
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                        Size = new Size(22, 22),
                        Location = new Point(checkRect.Location.X + 10, checkRect.Location.Y + 6),
                        Tag = field.Field,
                        Cursor = Cursors.Hand,
                    };
                    checkBox.CheckedChanged += (s, e) =>
                    {
                        var checkbox = (CheckBox)s;
                        for (var i = 0; i < grid.Rows.Count; i++)
                        {
                            // Writes the header box's state into that column for every row on the
                            // current page. EndEdit then commits the values.
                            grid.Rows[i].Cells[checkbox.Tag?.ToString()].Value = checkbox.Checked;
                        }
                        grid.EndEdit();
                    };
                    grid.Controls.Add(checkBox);
                    // A checkbox column needs the grid editable; the other columns stay read-only
                    // through col.ReadOnly.
                    grid.ReadOnly = false;
                }
                else if (field.IsButtonCol)
                {
                    col = grid.AddButtonColumn(field.Title, field.Field, 100, true);
                }
                else
                {
                    col = grid.AddColumn(field.Title, field.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                col.Name = field.Field;
                col.Visible = field.Visible;
                col.Frozen = field.Frozen;
                col.ReadOnly = field.ReadOnly;
                if (field.Width > 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = field.Width;
                }
                else
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                if (field.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(field.Format))
                {
                    var style = new DataGridViewCellStyle();
                    style.Format = field.Format;
                    col.DefaultCellStyle = style;
                }
                index++;
                width += field.Width;
            }
            // If the fixed widths don't fill the grid, the last visible column stretches to fill
            // it. For example, 100 + 150 = 250 < 466, so the last column becomes Fill.
            if (width < grid.Width && index > 0)
            {
                grid.Columns[index - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        protected virtual void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        protected virtual void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            RowIndex = e.RowIndex;
            // Header painting reports row -1 and is skipped.
            if (RowIndex < 0) return;

            var gv = sender as UIDataGridView;
            // Writes a 1-based row number into a column named "RowIndex", when the grid has one.
            if (gv.Columns.Contains("RowIndex") && !Equals(gv.Rows[RowIndex].Cells["RowIndex"].Value, RowIndex + 1))//值相同时不再赋值，避免重绘循环
            {
                gv.Rows[RowIndex].Cells["RowIndex"].Value = RowIndex + 1;
            }
        }

        protected virtual void GetList(int offset, int limit)
        {

        }

        protected virtual void GetListLeft(int offset, int limit)
        {
            if (DataListLeft?.Count > 0)
            {
                PagingLeft.CurrPage = offset;
                PagingLeft.Count = DataListLeft.Count;
                // offset is 1-based. For 45 items with limit 20, page 3 gives from = 40; since 60
                // > 45, GetRange(40, 5) yields the short last page.
                var from = (offset - 1) * limit;
                if (from + limit > DataListLeft.Count)
                {
                    bindingSourceLeft.DataSource = DataListLeft.GetRange(from, DataListLeft.Count - from);
                }
                else
                {
                    bindingSourceLeft.DataSource = DataListLeft.GetRange(from, limit);
                }
            }
            else
            {
                // Keeps the requested page number, while the right side resets to page 0 when its
                // list is empty.
                PagingLeft.CurrPage = offset;
                PagingLeft.Count = 0;
                bindingSourceLeft.DataSource = null;
            }
        }

        protected virtual void GetListRight(int offset, int limit)
        {
            if (DataListRight?.Count > 0)
            {
                PagingRight.CurrPage = offset;
                PagingRight.Count = DataListRight.Count;
                var from = (offset - 1) * limit;
                if (from + limit > DataListRight.Count)
                {
                    bindingSourceRight.DataSource = DataListRight.GetRange(from, DataListRight.Count - from);
                }
                else
                {
                    bindingSourceRight.DataSource = DataListRight.GetRange(from, limit);
                }
            }
            else
            {
                PagingRight.CurrPage = 0;
                PagingRight.Count = 0;
                bindingSourceRight.DataSource = null;
            }
        }

        /// <summary>
        /// DataListRight is passed as the event sender, so receivers get the chosen records through
        /// that argument.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            OnRefreshGrid(DataListRight, e);
            Close();
        }

        protected virtual void BtnQuery_Click(object sender, EventArgs e)
        {
            // A new query always starts from the first page.
            OffsetLeft = 1;
            GetList(OffsetLeft, LimitLeft);
        }

        protected virtual void BtnToRight_Click(object sender, EventArgs e)
        {
            var num = 0;
            var chk = false;
            for (var i = 0; i < gridLeft.Rows.Count; i++)
            {
                // EditedFormattedValue includes a tick the user has not committed yet.
                chk = Convert.ToBoolean(gridLeft.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (chk)
                {
                    // Only rows on the current page are examined. A checked record is copied to
                    // the right unless one with the same key value is already there, and it stays
                    // in the left list. Its tick is then cleared.
                    var model = DataListRight.Find(m => SysHelper.GetPropertyValue(m, PrimaryKey) == SysHelper.GetPropertyValue(gridLeft.Rows[i].DataBoundItem, PrimaryKey));
                    if (model == null)
                    {
                        num++;
                        DataListRight?.Add(gridLeft.Rows[i].DataBoundItem);
                    }
                    gridLeft.Rows[i].Cells["RowCheck"].Value = !chk;
                }
            }
            // The right grid refreshes only when something new was added, and it returns to page
            // 1.
            if (num > 0)
            {
                OffsetRight = 1;
                GetListRight(OffsetRight, LimitRight);
            }
        }

        protected virtual void BtnToLeft_Click(object sender, EventArgs e)
        {
            var num = 0;
            var chk = false;
            for (var i = 0; i < gridRight.Rows.Count; i++)
            {
                chk = Convert.ToBoolean(gridRight.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (chk)
                {
                    // num counts every checked row, even ones whose key already exists on the
                    // left, so the grids refresh whenever anything was checked.
                    num++;
                    var model = DataListLeft.Find(m => SysHelper.GetPropertyValue(m, PrimaryKey) == SysHelper.GetPropertyValue(gridRight.Rows[i].DataBoundItem, PrimaryKey));
                    if (model == null)
                    {
                        DataListLeft?.Add(gridRight.Rows[i].DataBoundItem);
                    }
                    // Removing from DataListRight inside the loop doesn't shift the grid rows,
                    // because the grid is bound to the copy that GetRange made.
                    DataListRight?.Remove(gridRight.Rows[i].DataBoundItem);
                }
            }
            if (num > 0)
            {
                // The left grid keeps its current page while the right grid returns to page 1.
                OffsetRight = 1;
                GetListLeft(OffsetLeft, LimitLeft);
                GetListRight(OffsetRight, LimitRight);
            }
        }

        protected virtual void BtnReMoveRight_Click(object sender, EventArgs e)
        {
            OffsetRight = 1;
            if (DataListRight != null)
            {
                foreach (var item in DataListRight)
                {
                    // Every right item goes back to the left unless a record with the same key is
                    // already there. The right list is then emptied and both grids refresh.
                    var model = DataListLeft.Find(m => SysHelper.GetPropertyValue(m, PrimaryKey) == SysHelper.GetPropertyValue(item, PrimaryKey));
                    if (model == null)
                    {
                        DataListLeft?.Add(item);
                    }
                }
            }
            DataListRight?.Clear();
            GetListLeft(OffsetLeft, LimitLeft);
            GetListRight(OffsetRight, LimitRight);
        }

        void PagingLeft_PageChanged(object sender, int offset, int limit)
        {
            // Page changes are ignored while the pager is hidden. The stored offset and limit are
            // reused by later refreshes and moves.
            if (PagingLeft.Visible)
            {
                OffsetLeft = offset;
                LimitLeft = limit;
                GetListLeft(OffsetLeft, LimitLeft);
            }
        }

        void PagingRight_PageChanged(object sender, int offset, int limit)
        {
            if (PagingRight.Visible)
            {
                OffsetRight = offset;
                LimitRight = limit;
                GetListRight(OffsetRight, LimitRight);
            }
        }

        /// <summary>
        /// Replaces the right list's contents without redrawing, so the right grid updates only on
        /// the next GetListRight call. A null list makes AddRange throw.
        /// </summary>
        public void SetDataSource(List<object> list)
        {
            DataListRight?.Clear();
            DataListRight?.AddRange(list);
        }
    }
}
