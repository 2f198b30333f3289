/*
 * Lets the user search foods into the left grid, tick rows and move them into a right-hand
 * selection, then submits the selected food IDs as one batch insert together with a chef name and
 * a 上架日期 date. The constructor fills the filter combos from services, wires the events and fills
 * FieldList. On Load both grids get their columns from FieldList, and the first query runs. The
 * foods list is the shared selection state: BtnToRight adds to it, BtnToLeft removes from it,
 * BtnClear empties it and btnOK_Click reads it, while the right grid only ever shows a copy of it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using System.Drawing.Text;
using Sunny.UI;
using JALVIVIK.Exporting;
 
namespace JALVIVIK.WinForms
{
    public partial class FrmFoodGroundingEdit : FrmConfirm
    {
        /// <summary>
        /// Column definitions shared by both grids. The field names "RowIndex" and "RowCheck" are
        /// looked up by name in the painting handlers and the move buttons, so renaming them here
        /// breaks those lookups.
        /// </summary>
        readonly List<FieldInfo> FieldList = new List<FieldInfo>();
        /// <summary>
        /// Current selection. BtnToRight_Click adds a row only when no existing entry has the same
        /// ID, so entries stay unique by ID.
        /// </summary>
        readonly List<Food_Info> foods = new List<Food_Info>();
        public FrmFoodGroundingEdit()
        {
            InitializeComponent();
            gridLeft.GridColor = Color.FromArgb(73, 182, 185);
            gridLeft.RectColor = Color.FromArgb(73, 182, 185);
            gridLeft.AutoGenerateColumns = false;
            gridLeft.AllowUserToAddRows = false;
            gridLeft.ShowGridLine = true;
            // Overrides the designer's grid-wide ReadOnly = true so the checkbox column can be
            // ticked; each column's ReadOnly from FieldList then decides which cells accept edits.
            gridLeft.ReadOnly = false;
            gridLeft.CellPainting += GridLeft_CellPainting;
            gridRight.GridColor = Color.FromArgb(73, 182, 185); ;
            gridRight.RectColor = Color.FromArgb(73, 182, 185);
            gridRight.AutoGenerateColumns = false;
            gridRight.AllowUserToAddRows = false;
            gridRight.ShowGridLine = true;
            gridRight.ReadOnly = false;
            gridRight.CellPainting += GridRight_CellPainting;
            this.Load += FoodGroundingEdit_Load;
            btnQuery.Click += btnQuery_Click;
            BtnToRight.Click += BtnToRight_Click;
            BtnToLeft.Click += BtnToLeft_Click;
            BtnClear.Click += BtnClear_Click;
            // The keys are column names. GetList inserts the selected key directly after "t." in
            // the where clause, so each key must match a real column of the food query.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("FoodNo", "编号"),
                new KeyValuePair<string, string>("FoodName", "名称")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 ("精确") gives an exact '=' match; GetList switches to LIKE only when index 1
            // ("模糊") is selected.
            cbKeyWordSec.SelectedIndex = 0;
            // The leading entry with an empty ID stands for every series; GetList adds no series
            // filter when the selected value converts to an empty string.
            var foodTypeList = new List<FoodType_Info>() {
                new FoodType_Info() { ID = "",FoodTypeName="全部" }
            };
            // There is no try/catch in the constructor, so an exception from this service call
            // propagates to the code that creates the form.
            foodTypeList.AddRange(Create<IFoodTypeWcfService>().GetListTree("ID,FoodTypeName,Node,ParentNode", "FoodType_Info", "1=1", "Node", "ParentNode").ToList<FoodType_Info>());
            BindingDataToComboBox(cbQC_02, foodTypeList, "ID", "FoodTypeName");
            cbQC_02.SelectedIndex = 0;
            var CanteenList = new List<Canteen_Info>() {
                new Canteen_Info() { ID = "",CanteenName="全部" }
            };
            CanteenList.AddRange(Create<ICanteenWcfService>().GetDataTable("", "").ToList<Canteen_Info>());
            BindingDataToComboBox(cbQC_01, CanteenList, "ID", "CanteenName");
            cbQC_01.SelectedIndex = 0;
            // Defaults to now so the date passes the check in btnOK_Click, which rejects only
            // dates before today.
            dateGroundingDate.Value = DateTime.Now;
            FieldList.Clear();
            // Holds a 1-based row number written during painting, not a bound property.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            // The checkbox column that BtnToRight_Click and BtnToLeft_Click read.
            // IniGridColumnLeft and IniGridColumnRight also place a select-all CheckBox over its
            // header.
            FieldList.Add(new FieldInfo() { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo() { Field = "FoodNo", Title = "菜品编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FoodName", Title = "菜品名称" });
            FieldList.Add(new FieldInfo() { Field = "CanteenName", Title = "食堂名称", Width = 160 });
            FieldList.Add(new FieldInfo() { Field = "FoodTypeName", Title = "所属系列", Width = 160 });
        }
        #region 页面初始化
        private void FoodGroundingEdit_Load(object sender, EventArgs e)
        {
            // Columns are built before GetList binds data, because AutoGenerateColumns is false
            // and rows would otherwise have no columns to show.
            IniGridColumnLeft();
            IniGridColumnRight();
            GetList();
        }
        private void GridLeft_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // A negative index means the column header row, which has no RowIndex cell.
            if (rowIndex < 0)
                return;
            if (gridLeft.Columns.Contains("RowIndex") && !Equals(gridLeft.Rows[rowIndex].Cells["RowIndex"].Value, rowIndex + 1))//值相同时不再赋值，避免重绘循环
            {
                // Example: the row at index 0 shows 1 and index 4 shows 5. Rows are numbered by
                // position, so the numbers stay in sequence after sorting or rebinding.
                gridLeft.Rows[rowIndex].Cells["RowIndex"].Value = (rowIndex + 1);
            }
        }
        private void GridRight_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)
                return;
            if (gridRight.Columns.Contains("RowIndex") && !Equals(gridRight.Rows[rowIndex].Cells["RowIndex"].Value, rowIndex + 1))//值相同时不再赋值，避免重绘循环
            {
                gridRight.Rows[rowIndex].Cells["RowIndex"].Value = (rowIndex + 1);
            }
        }
        /// <summary>
        /// Builds a where-clause string, queries the food service and rebinds the left grid.
        /// Example: FoodName with 模糊 and text O'K gives "1=1 and t.FoodName like '%O''K%'",
        /// followed by any series and canteen filters and the ordering. Returns the list, or null
        /// on failure.
        /// </summary>
        private object GetList()
        {
            try
            {
                var wh = new StringBuilder();
                wh.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Single quotes in the typed text are doubled so they stay inside the SQL
                        // string literal.
                        wh.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        wh.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrEmpty(Extend.ToStringEx(cbQC_02.SelectedValue)))
                {
                    wh.AppendFormat(" and t.{0}='{1}'", "FoodTypeID", cbQC_02.SelectedValue);
                }
                if (!string.IsNullOrEmpty(Extend.ToStringEx(cbQC_01.SelectedValue)))
                {
                    wh.AppendFormat(" and t.{0}='{1}'", "CanteenID", cbQC_01.SelectedValue);
                }
                // The ordering is appended last so it follows every filter condition.
                wh.Append(" order by t.ModifyDate desc");
                var list = Create<IFoodWcfService>().GetDataTable(wh.ToString(), "").ToList<Food_Info>();
                // Assigning a new list replaces every left row, so any ticks in the left grid are
                // lost after each query.
                bindingSourceLeft.DataSource = list;
                return list;
            }
            catch (Exception e)
            {
                // On failure the left grid keeps its previous data.
                this.ShowException(this, e);
                return null;
            }
        }
        /// <summary>
        /// 初始化列字段
        /// </summary>
        private void IniGridColumnLeft()
        {
            gridLeft.ClearColumns();
            this.Init();
            // i counts the visible columns added so far, so it is both the header cell index for
            // placing the overlay CheckBox and, after the loop, the count used to find the last
            // column.
            int i = 0, totalWidth = 0;
            foreach (var fieldInfo in FieldList)
            {
                if (!fieldInfo.Visible)
                {
                    continue;
                }
                DataGridViewColumn col = null;
                if (fieldInfo.IsCheckBoxCol)
                {
                    col = gridLeft.AddCheckBoxColumn(fieldInfo.Title, fieldInfo.Field, 100, true, 1, 0);
                    // Gets the on-screen rectangle of this column's header cell so the select-all
                    // CheckBox can be positioned over it.
                    Rectangle rect = gridLeft.GetCellDisplayRectangle(i, -1, true);
                    CheckBox chk = new CheckBox();
                    chk.Text = "";
                    chk.Checked = false;
                    chk.BackColor = Color.Transparent;
                    chk.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    chk.Size = new Size(22, 22);
                    // Inset 10 px right and 6 px down inside the header cell.
                    chk.Location = new Point(rect.Location.X + 10, rect.Location.Y + 6);
                    chk.Tag = fieldInfo.Field;
                    chk.Cursor = Cursors.Hand;
                    // Ticking the header CheckBox writes its state into the same field of every
                    // row. EndEdit then commits a cell that may still be in edit mode.
                    chk.CheckedChanged += (s, e) =>
                    {
                        CheckBox ck = (CheckBox)s;
                        for (int index = 0; index < gridLeft.Rows.Count; index++)
                        {
                            gridLeft.Rows[index].Cells[ck.Tag?.ToString()].Value = ck.Checked;
                        }
                        gridLeft.EndEdit();
                    };
                    gridLeft.Controls.Add(chk);
                }
                else if (fieldInfo.IsButtonCol)
                {
                    col = gridLeft.AddButtonColumn(fieldInfo.Title, fieldInfo.Field, 100, true);
                }
                else
                {
                    col = gridLeft.AddColumn(fieldInfo.Title, fieldInfo.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                col.Name = fieldInfo.Field;
                col.Visible = fieldInfo.Visible;
                col.Frozen = fieldInfo.Frozen;
                col.ReadOnly = fieldInfo.ReadOnly;
                // Width > 0 gives a fixed width; 0 makes the column fill with a 100 px minimum; a
                // negative width keeps the width given when the column was added.
                if (fieldInfo.Width > 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = fieldInfo.Width;
                }
                else if (fieldInfo.Width == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.MinimumWidth = 100;
                }
                if (fieldInfo.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(fieldInfo.Format))
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.Format = fieldInfo.Format;
                    col.DefaultCellStyle = style;
                }
                i++;
                // Fill columns add 0 here, so totalWidth covers only fixed widths.
                totalWidth += fieldInfo.Width;
            }
            // If the fixed widths fall short of the grid width, the last column is set to fill the
            // remaining space. Columns[i - 1] is that column because ClearColumns ran first and
            // only visible fields were added.
            if (totalWidth < gridLeft.Width)
            {
                if (i > 0)
                {
                    gridLeft.Columns[i - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
        }
        /// <summary>
        /// 初始化列字段
        /// </summary>
        private void IniGridColumnRight()
        {
            // Same steps as IniGridColumnLeft, applied to gridRight. Both read FieldList, so a
            // change there affects both grids.
            gridRight.ClearColumns();
            this.Init();
            int i = 0, totalWidth = 0;
            foreach (var fieldInfo in FieldList)
            {
                if (!fieldInfo.Visible)
                {
                    continue;
                }
                DataGridViewColumn col = null;
                if (fieldInfo.IsCheckBoxCol)
                {
                    col = gridRight.AddCheckBoxColumn(fieldInfo.Title, fieldInfo.Field, 100, true, 1, 0);
                    Rectangle rect = gridRight.GetCellDisplayRectangle(i, -1, true);
                    CheckBox chk = new CheckBox();
                    chk.Text = "";
                    chk.Checked = false;
                    chk.BackColor = Color.Transparent;
                    chk.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    chk.Size = new Size(22, 22);
                    chk.Location = new Point(rect.Location.X + 10, rect.Location.Y + 6);
                    chk.Tag = fieldInfo.Field;
                    chk.Cursor = Cursors.Hand;
                    chk.CheckedChanged += (s, e) =>
                    {
                        CheckBox ck = (CheckBox)s;
                        for (int index = 0; index < gridRight.Rows.Count; index++)
                        {
                            gridRight.Rows[index].Cells[ck.Tag?.ToString()].Value = ck.Checked;
                        }
                        gridRight.EndEdit();
                    };
                    gridRight.Controls.Add(chk);
                }
                else if (fieldInfo.IsButtonCol)
                {
                    col = gridRight.AddButtonColumn(fieldInfo.Title, fieldInfo.Field, 100, true);
                }
                else
                {
                    col = gridRight.AddColumn(fieldInfo.Title, fieldInfo.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                col.Name = fieldInfo.Field;
                col.Visible = fieldInfo.Visible;
                col.Frozen = fieldInfo.Frozen;
                col.ReadOnly = fieldInfo.ReadOnly;
                if (fieldInfo.Width > 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = fieldInfo.Width;
                }
                else if (fieldInfo.Width == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.MinimumWidth = 100;
                }
                if (fieldInfo.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(fieldInfo.Format))
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.Format = fieldInfo.Format;
                    col.DefaultCellStyle = style;
                }
                i++;
                totalWidth += fieldInfo.Width;
            }
            if (totalWidth < gridRight.Width)
            {
                if (i > 0)
                {
                    gridRight.Columns[i - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
        }
        #endregion
        #region 重写确定
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every record inserted from this form is created with IsEnabled = 1.
            int isEnabled = 1;
            try
            {
                // The checks run in order, and the first failure shows a tip and returns without
                // saving.
                if (foods.Count == 0)
                {
                    this.ShowErrorTip(this, "请选择菜品！", 1000, true);
                    return;
                }
                if (string.IsNullOrEmpty(txtCookingChef.Text))
                {
                    this.ShowErrorTip(this, "请输入炒菜师傅！", 1000, true);
                    return;
                }
                // Compares against midnight today, so any time today passes (for example today
                // 09:30 ≥ today 00:00), while yesterday is rejected.
                if (dateGroundingDate.Value < DateTime.Today)
                {
                    this.ShowErrorTip(this, "请选择上架日期！", 1000, true);
                    return;
                }
                // Collects distinct IDs. The service receives this list together with a single
                // model that holds the fields every inserted record shares.
                List<string> idList = new List<string>();
                foreach (var item in foods)
                {
                    if (!idList.Contains(item.ID))
                        idList.Add(item.ID);
                }
                FoodGrounding_Info model = new FoodGrounding_Info();
                model.CookingChef = txtCookingChef.Text;
                model.GroundingDate = dateGroundingDate.Value;
                model.IsEnabled = isEnabled;
                model.CreateBy = CurrentUser.UserModel?.UserID;
                model.ModifyBy = CurrentUser.UserModel?.UserID;
                model.CreateDate = SysHelper.DateTimeFormat();
                model.ModifyDate = SysHelper.DateTimeFormat();
                bool flag = Create<IFoodGroundingWcfService>().InsertList(idList, model);
                if (flag)
                {
                    this.ShowSuccessTip(this, "操作成功！", 1000, true);
                    this.OnRefreshGrid(sender, e);
                    // With save-and-continue on, the form stays open and foods is not cleared, so
                    // the same selection can be submitted again.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {

                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！", 1000, true);
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        #endregion
        #region 菜品选择
        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetList();
        }
        private void BtnToRight_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridLeft.Rows.Count; i++)
            {
                // EditedFormattedValue reflects a tick that has not been committed yet. Its string
                // ("True"/"False") is converted back to a bool.
                var flag = Convert.ToBoolean(gridLeft.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (flag)
                { 
                    Food_Info model = gridLeft.Rows[i].DataBoundItem as Food_Info;
                    if (model != null)
                    {
                        // Skips foods already selected, matching by ID, so moving the same row
                        // twice adds it once.
                        var food = foods.FirstOrDefault(a => a.ID == model.ID);
                        if (food == null)
                        {
                            foods.Add(model);
                        }
                    }
                }
            }
            // The right grid is bound to a new copy, not to foods itself, so later changes to
            // foods show only when a button rebinds the grid.
            List<Food_Info> rightLists = new List<Food_Info>();
            rightLists.AddRange(foods);
            bindingSourceRight.DataSource = rightLists;
        }
        private void BtnToLeft_Click(object sender, EventArgs e)
        {
            List<string> IdList = new List<string>();
            for (int i = 0; i < gridRight.Rows.Count; i++)
            {
                // The same uncommitted-tick read as in BtnToRight_Click, here collecting the IDs
                // to remove.
                var flag = Convert.ToBoolean(gridRight.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (flag)
                {
                    Food_Info model = gridRight.Rows[i].DataBoundItem as Food_Info;
                    if (model != null)
                    {
                        IdList.Add(model.ID);
                    }
                }
            }
            // Keeps only the unticked foods. foods is refilled from that result, and the result
            // list itself becomes the right grid's source.
            var lists = foods.Where(c => !IdList.Contains(c.ID)).ToList();
            foods.Clear();
            foods.AddRange(lists);
            bindingSourceRight.DataSource = lists;
        }
        private void BtnClear_Click(object sender, EventArgs e)
        {
            foods.Clear();
            // Clears both the selection and the right grid's binding; the left grid and its ticks
            // stay unchanged.
            bindingSourceRight.DataSource = null;
        }
        #endregion
    }
}
