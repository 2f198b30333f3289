/*
 * Shows an in-memory list of objects in a paged grid and lets the user pick one row, or tick
 * several, then raises Selected with the choice and closes. The constructor that takes arguments
 * puts a row-number column and, in multiselect mode, a checkbox column before the caller's fields.
 * Columns are built and the first page is bound only when the form is shown. GetList copies one
 * page of DataList into the binding source, and the pager's PageChanged event sends a new page and
 * page size back into it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sunny.UI;

namespace JALVIVIK.WinUtils
{
    public partial class FrmSelect : FrmConfirm
    {
        /// <summary>
        /// 是否多选
        /// </summary>
        public bool Multiselect { get; set; }

        public List<FieldInfo> FieldList { get; set; }

        public List<object> DataList { get; set; }

        /// <summary>
        /// Offset is a 1-based page number, not a row offset; GetList turns it into the first row
        /// index.
        /// </summary>
        private int Offset = 1;
        private int Limit = 20;
        /// <summary>
        /// Only Grid_CellPainting writes this, as the index of the row being painted.
        /// </summary>
        private int RowIndex = -1;

        /// <summary>
        /// OnSelected passes the selection as sender: a List&lt;object&gt; of checked items in
        /// multiselect mode, otherwise the current bound item.
        /// </summary>
        public event EventHandler Selected;

        public FrmSelect()
        {
            InitializeComponent();
            Text = "";
            this.CheckSaveAndContinueVisible = false;
            // Columns and data load on Shown, so FieldList and DataList set after the
            // parameterless constructor are still used.
            this.Shown += FrmSelect_Shown;

            myPagination.Limit = Limit;
            myPagination.Limits = Util.PageLimits;
            myPagination.PageChanged += MyPagination_PageChanged;

            grid.GridColor = System.Drawing.Color.FromArgb(73, 182, 185);
            grid.RectColor = System.Drawing.Color.FromArgb(73, 182, 185);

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
        /// Both extra columns come first and are frozen; the caller's fields follow in their own
        /// order. The names RowIndex and RowCheck are the ones Grid_CellPainting and btnOK_Click
        /// look up.
        /// </summary>
        public FrmSelect(List<FieldInfo> fieldList, List<object> dataList, bool multiselect) : this()
        {
            this.Multiselect = multiselect;
            //数据列
            this.FieldList = new List<FieldInfo>()
            {
                new FieldInfo(){ Field="RowIndex", Title="", Width=40, Frozen = true ,ReadOnly = false}
            };
            if (Multiselect)
            {
                this.FieldList.Add(new FieldInfo() { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            }
            this.FieldList.AddRange(fieldList);

            //数据源
            this.DataList = dataList;
        }

        void FrmSelect_Shown(object sender, EventArgs e)
        {
            this.IniGridColumn();
            GetList(Offset, Limit);
        }

        /// <summary>
        /// Reads the binding source's current position, so it is an item from the page now bound,
        /// or null when nothing is bound.
        /// </summary>
        public object GridSelected
        {
            get
            {
                return bindingSource.Current;
            }
        }
        /// <summary>
        /// The pager gets the total count so it can work out the page count. For example, with 45
        /// items and a limit of 20, page 3 gives start 40; 40 + 20 &gt; 45, so GetRange(40, 5)
        /// binds the last five items. A null or empty list resets the pager to page 0 and unbinds
        /// the grid.
        /// </summary>
        private void GetList(int offset, int limit)
        {
            if (DataList != null && DataList.Count > 0)
            {
                myPagination.CurrPage = offset;
                myPagination.Count = DataList.Count;

                int start = (offset - 1) * limit;
                if (start + limit > DataList.Count)
                    bindingSource.DataSource = DataList.GetRange(start, DataList.Count - start);
                else
                    bindingSource.DataSource = DataList.GetRange(start, limit);
            }
            else
            {
                myPagination.CurrPage = 0;
                myPagination.Count = 0;
                bindingSource.DataSource = null;
            }
        }

        /// <summary>
        /// The page and size are stored so the fields match what the pager now shows.
        /// </summary>
        private void MyPagination_PageChanged(object sender, int offset, int limit)
        {
            if (myPagination.Visible)
            {
                this.Offset = offset;
                this.Limit = limit;
                GetList(this.Offset, this.Limit);
            }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        //序号列 
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The number is each row's 1-based position within the current page, so it restarts at
            // 1 on every page. It is set on a cell paint when it differs. Header cells have index -1 and
            // are skipped.
            this.RowIndex = e.RowIndex;
            if (this.RowIndex < 0) return;

            //自动生成序号（值相同时不再赋值，避免重绘循环）
            if (grid.Columns.Contains("RowIndex") && !Equals(grid.Rows[this.RowIndex].Cells["RowIndex"].Value, this.RowIndex + 1))
            {
                grid.Rows[this.RowIndex].Cells["RowIndex"].Value = (this.RowIndex + 1);
            }
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Adds one column per visible FieldInfo in list order, after clearing the grid and calling
        /// Init. Checkbox fields get a checkbox column, button fields a button column, and all
        /// others a centred text column. Each column starts at width 100.
        /// </summary>
        private void IniGridColumn()
        {
            grid.ClearColumns();
            Init();
            int idxCol = 0;
            int sumWidth = 0;

            foreach (var fieldInfo in FieldList)
            {
                // Hidden fields get no column and are not counted, so idxCol stays equal to the
                // index of the next column in grid.Columns.
                if (fieldInfo.Visible == false) continue;

                DataGridViewColumn col = null;

                if (fieldInfo.IsCheckBoxCol)
                {
                    col = grid.AddCheckBoxColumn(fieldInfo.Title, fieldInfo.Field, 100, true);
                    //全选复选框
                    //获取列标题  
                    System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(idxCol, -1, true);
                    //创建CheckBox插入到单元格     
                    CheckBox chkAll = new CheckBox()
                    {
                        Text = "",
                        Checked = false,
                        BackColor = System.Drawing.Color.Transparent,
                        Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                        Size = new System.Drawing.Size(22, 22)
                    };
                    chkAll.Location = new System.Drawing.Point(r.Location.X + 10, r.Location.Y + 6);
                    // The handler reads the field name from Tag to find the column to fill.
                    chkAll.Tag = fieldInfo.Field;
                    chkAll.Cursor = Cursors.Hand;
                    var chkEvent = chkAll;
                    // The handler ticks or clears that column in every grid row, which means only
                    // the rows of the bound page. EndEdit then commits a cell that is still being
                    // edited.
                    chkEvent.CheckedChanged += (s, e) =>
                    {
                        CheckBox chk = (CheckBox)s;
                        for (int row = 0; row < grid.Rows.Count; row++)
                        {
                            this.grid.Rows[row].Cells[chk.Tag?.ToString()].Value = chk.Checked;
                        }
                        this.grid.EndEdit();
                    };

                    grid.Controls.Add(chkEvent);
                }
                else if (fieldInfo.IsButtonCol)
                {
                    col = grid.AddButtonColumn(fieldInfo.Title, fieldInfo.Field, 100, true);
                }
                else
                {
                    col = grid.AddColumn(fieldInfo.Title, fieldInfo.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                // Naming the column after its field lets cells be found by field name, as in
                // Cells["RowCheck"].
                col.Name = fieldInfo.Field;
                col.Visible = fieldInfo.Visible;
                col.Frozen = fieldInfo.Frozen;
                col.ReadOnly = fieldInfo.ReadOnly;
                // A column without a positive width keeps its default size mode, so it follows the
                // grid's Fill setting.
                if (fieldInfo.Width > 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = fieldInfo.Width;
                }
                if (fieldInfo.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(fieldInfo.Format))
                {
                    DataGridViewCellStyle dataStyle = new DataGridViewCellStyle();
                    dataStyle.Format = fieldInfo.Format;
                    col.DefaultCellStyle = dataStyle;
                }
                idxCol++;
                sumWidth += fieldInfo.Width;
            }
            // For example, RowIndex 40 + RowCheck 35 + one field with width 0 gives sumWidth 75.
            // That is less than the grid width, so the last column is set to fill the remaining
            // space.
            if (sumWidth < grid.Width && idxCol > 0)
            {
                grid.Columns[idxCol - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// Handlers run before Close, so they can still read the form's state.
        /// </summary>
        protected void OnSelected(object sender, EventArgs e)
        {
            Selected?.Invoke(sender, e);
            this.Close();
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (Multiselect) //多选
                {
                    bool check = false;
                    List<object> checkList = new List<object>();
                    for (int row = 0; row < grid.Rows.Count; row++)
                    {
                        // EditedFormattedValue is read rather than Value, so a tick that has not
                        // been committed yet still counts. Only rows of the current page are
                        // checked.
                        check = Convert.ToBoolean(grid.Rows[row].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (check) //选择的行（复选框打勾）
                        {
                            checkList.Add(grid.Rows[row].DataBoundItem);
                        }
                    }
                    // If nothing is ticked, a warning is shown, the event is not raised and the
                    // form stays open.
                    if (checkList.Count == 0)
                        ShowWarningTip(this, "请选择");
                    else
                        OnSelected(checkList, e);
                }
                else
                {
                    if (GridSelected == null)
                        ShowWarningTip(this, "请选择");
                    else
                        OnSelected(GridSelected, e);
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as one from the bool conversion, are shown to the user and the
                // form stays open.
                ShowException(this, ex);
            }
        }
    }
}
