/*
 * Edits the dish rows of one weekly menu, one selected day at a time. Initialize builds a
 * Monday-to-Sunday strip of day panels, defines the grid columns and loads the rows. Those rows
 * are filtered by the parent menu, the chosen day and the meal-type combo. Clicking a day panel
 * only changes currDateTime, and the query button reloads with it. A grid click copies the current
 * row into the inputs. Add or Edit unlocks them, and editState then tells the save handler whether
 * to insert or update. Each change runs a duplicate check on the service first and reloads the
 * grid afterwards.
 */
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Sunny.UI;
using System.Text;
using System.Data;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 周食谱编辑
    /// </summary>
    public partial class FrmWeeklyFoodDetailsEdit : FrmPopup
    {
        /// <summary>
        /// Record being updated; save sets it from the current grid row and clears it after a
        /// successful update, and a grid click with no current record also clears it.
        /// </summary>
        WeeklyFoodDetails_Info editModel = null;
        /// <summary>
        /// Column definitions filled by Initialize and turned into grid columns by IniGridColumn,
        /// so they must be added before that call.
        /// </summary>
        private readonly List<FieldInfo> FieldList = new List<FieldInfo>();//字段设置 
        /// <summary>
        /// Day panels in strip order; after SetYearMonth index 0 holds the Monday and index 6 the
        /// Sunday of the shown week, each with its DateTime in Tag.
        /// </summary>
        private readonly List<UIPanel> pnlDays = new List<UIPanel>();
        /// <summary>
        /// Day used both as the query filter in GetList and as FoodDate and WeekNo of saved rows.
        /// </summary>
        private DateTime currDateTime = DateTime.Today;
        /// <summary>
        /// 0 after a grid click (view), 1 after Add, 2 after Edit, 3 after Delete; save only acts
        /// on 1 and 2.
        /// </summary>
        private int editState;
        #region 属性
        /// <summary>
        /// Parent menu; when null the list is not filtered by menu and new rows get a null
        /// WeeklyFoodID.
        /// </summary>
        public WeeklyFood_Info WeeklyFoodEntity { get; set; }
        #endregion
        public FrmWeeklyFoodDetailsEdit()
        {
            InitializeComponent();
            // The allowed-orders panel stays hidden, yet its textbox value is still saved and
            // still filled on grid clicks.
            pnlAllowedOrdersCount.Visible = false;
            // The integer keys are the codes stored in MealType; the query and save read them back
            // through SelectedValue.
            BindingDataToComboBox(cbMealType, new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int,string>(0,"早餐"),
                new KeyValuePair<int,string>(1,"午餐"),
                new KeyValuePair<int,string>(2,"晚餐"),
                new KeyValuePair<int,string>(3,"宵夜"),
            }, "key", "value");
            cbMealType.SelectedIndex = 0;

            // Food type codes 0 to 2, matching the FoodType cases in Grid_CellFormatting.
            BindingDataToComboBox(cbFoodType, new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int,string>(0,"单品"),
                new KeyValuePair<int,string>(1,"套餐"),
                new KeyValuePair<int,string>(2,"主食"),
            }, "key", "value");
            cbFoodType.SelectedIndex = 0;

            grid.GridColor = Color.FromArgb(73, 182, 185);
            grid.RectColor = Color.FromArgb(73, 182, 185);
            this.grid.AutoGenerateColumns = false;
            this.grid.AllowUserToAddRows = false;
            this.grid.ShowGridLine = true;
            this.grid.ReadOnly = true;
            this.grid.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);
            this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(Grid_CellPainting);
            this.grid.CellClick += new DataGridViewCellEventHandler(Grid_CellClick);


            //日期
            pnlDays.Add(this.pnl0);
            pnlDays.Add(this.pnl1);
            pnlDays.Add(this.pnl2);
            pnlDays.Add(this.pnl3);
            pnlDays.Add(this.pnl4);
            pnlDays.Add(this.pnl5);
            pnlDays.Add(this.pnl6);
            // Every panel gets the same handler, and the sender tells which one was clicked.
            for (int i = 0; i < 7; i++)
            {
                pnlDays[i].Click += (s, e) =>
                {
                    this.Invoke(new Action(() =>
                    {
                        // Resets all seven panels to the normal text colour, so only one day stays
                        // highlighted.
                        for (int x = 0; x < 7; x++)
                        {
                            pnlDays[x].ForeColor = Color.FromArgb(48, 48, 48);
                        }
                        UIPanel pl = s as UIPanel;
                        if (pl != null)
                        {
                            // Tag is a DateTime set by SetYearMonth; before that it is null and
                            // the day falls back to today. The grid is not reloaded here.
                            currDateTime = pl.Tag == null ? DateTime.Today : (DateTime)(pl.Tag);
                            pl.ForeColor = Color.FromArgb(80, 160, 255);
                        }
                    }));
                };
            }
            // The form opens read-only: detail inputs locked and Save disabled until Add or Edit
            // is pressed.
            SetEnabled(false);
            this.btnSave.Enabled = false;
        }

        #region 日期
        /// <summary>
        /// Fills the seven day panels with the week, Monday first, that contains the given date,
        /// highlights that date and shows its year and month above the strip.
        /// </summary>
        private void SetYearMonth(int iYear, int iMonth, int iDay)
        {
            DateTime d = new DateTime(iYear, iMonth, iDay);
            int dayofweek = (int)d.DayOfWeek;
            int iWeekStart = 1;
            // Steps back to Monday; Sunday counts as 7. A Wednesday (3) moves back 3-1 = 2 days,
            // and a Sunday (0→7) moves back 6 days, so the Sunday ends up last in the strip.
            DateTime firstWeek = dayofweek == iWeekStart ? d : d.AddDays(-((dayofweek == 0 ? 7 : dayofweek) - iWeekStart));
            for (int i = 0; i < 7; ++i)
            {
                // A failing day is written to the console and the loop carries on with the rest of
                // the week.
                try
                {
                    DateTime day = firstWeek.AddDays((double)i);
                    pnlDays[i].Tag = day;
                    pnlDays[i].TagString = day.ToString("yyyy-MM-dd");
                    pnlDays[i].Text = day.Day.ToString();
                    pnlDays[i].ForeColor = Color.FromArgb(48, 48, 48);
                    // Comparing formatted strings matches on the calendar day alone, ignoring any
                    // time part of d.
                    if (pnlDays[i].TagString == d.ToString("yyyy-MM-dd"))
                    {
                        pnlDays[i].ForeColor = Color.FromArgb(80, 160, 255);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
            // The label follows the given date, not the Monday, so a week that spans two months
            // shows the month of the chosen day.
            lbFoodDate.Text = d.ToString("yyyy-MM");

        }
        #endregion

        /// <summary>
        /// Must be called before the form is shown. The parent menu's FoodDate, when it parses,
        /// becomes the starting day; otherwise today is used.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            if (WeeklyFoodEntity != null)
            {
                currDateTime = WeeklyFoodEntity.FoodDate.ToDateOrNullEx() ?? DateTime.Today;
            }
            SetYearMonth(currDateTime.Year, currDateTime.Month, currDateTime.Day);
            // Clearing first keeps a repeated Initialize from adding duplicate column definitions.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "FoodDate", Title = "菜谱日期", Width = 140, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "WeekNo", Title = "星期", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "MealType", Title = "餐别", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "FoodName", Title = "菜品名称" });
            FieldList.Add(new FieldInfo() { Field = "FoodType", Title = "菜品种类" });
            FieldList.Add(new FieldInfo() { Field = "Amount", Title = "菜品价格", Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "DishContent", Title = "菜品内容" });
            FieldList.Add(new FieldInfo() { Field = "IsHalfCopies", Title = "允许订餐半份", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "IsOneCopies", Title = "允许订餐一份", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "IsTwoCopies", Title = "允许订餐二份", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "IsThreeCopies", Title = "允许订餐三份", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "IsFourCopies", Title = "允许订餐四份", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            // Columns are built before the first load so the bound rows find their
            // DataPropertyName columns.
            IniGridColumn();
            this.GetList();
        }
        /// <summary>
        /// Builds a filter string, asks the details service for the matching rows, and binds them
        /// as WeeklyFoodDetails_Info objects. It returns the raw table, or null after the error has
        /// been shown to the user.
        /// </summary>
        private object GetList()
        {
            try
            {
                StringBuilder strWhere = new StringBuilder();
                string strOrder = "t.ModifyDate desc";
                // The constant true condition lets every following filter start with " and".
                strWhere.Append("1=1 ");
                if (WeeklyFoodEntity != null)//  菜谱管理
                {
                    strWhere.AppendFormat(" and t.WeeklyFoodID='{0}'", WeeklyFoodEntity.ID);
                }
                // The date literal comes from the report service's conversion of the yyyy-MM-dd
                // text, so the filter matches the database's date format.
                strWhere.AppendFormat(" and t.FoodDate={0}", Create<IReportWcfService>()
                       .ConvertDateValueFormat(currDateTime.ToString("yyyy-MM-dd"), "yyyy-mm-dd"));
                if (!cbMealType.SelectedValue.IsNullOrEmptyEx())
                {
                    strWhere.AppendFormat(" and t.MealType='{0}'", cbMealType.SelectedValue);
                }
                // The order clause is appended to the same string passed as the where argument.
                strWhere.Append($" order by {strOrder}");
                var _dt = Create<IWeeklyFoodDetailsWcfService>().GetDataTable(strWhere.ToString(), "");
                this.bindingSource.DataSource = WeeklyFoodDetails_Info.ToList(_dt);
                return _dt;
            }
            catch (Exception e)
            {
                this.ShowException(this, e);
                return null;
            }
        }
        /// <summary>
        /// Replaces stored integer codes with their display text; null values are left alone, and
        /// codes outside the listed cases show as empty text.
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "MealType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "早餐";
                            break;
                        case 1:
                            e.Value = "午餐";
                            break;
                        case 2:
                            e.Value = "晚餐";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "FoodType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "单品";
                            break;
                        case 1:
                            e.Value = "套餐";
                            break;
                        case 2:
                            e.Value = "主食";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "WeekNo")
                {
                    // WeekNo is saved as the cast of DayOfWeek, so 0 is Sunday and 6 is Saturday.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "星期日";
                            break;
                        case 1:
                            e.Value = "星期一";
                            break;
                        case 2:
                            e.Value = "星期二";
                            break;
                        case 3:
                            e.Value = "星期三";
                            break;
                        case 4:
                            e.Value = "星期四";
                            break;
                        case 5:
                            e.Value = "星期五";
                            break;
                        case 6:
                            e.Value = "星期六";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (
                    "IsHalfCopies".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase) ||
                    "IsOneCopies".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase) ||
                    "IsTwoCopies".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase) ||
                    "IsThreeCopies".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase) ||
                    "IsFourCopies".Equals(grid.Columns[e.ColumnIndex].DataPropertyName, StringComparison.OrdinalIgnoreCase))
                {
                    // The copy flags are saved as 1 for checked and 0 for unchecked.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "否";
                            break;
                        case 1:
                            e.Value = "是";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }
        //行号列,自动递增
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and are skipped; row 0 gets the number 1, row 4 the
            // number 5.
            int rowindex = e.RowIndex;
            if (rowindex < 0) return;
            if (grid.Columns.Contains("RowIndex") && !Equals(grid.Rows[rowindex].Cells["RowIndex"].Value, rowindex + 1))//值相同时不再赋值，避免重绘循环
            {
                grid.Rows[rowindex].Cells["RowIndex"].Value = (rowindex + 1);
            }
        }
        /// <summary>
        /// Enters view mode and copies the current row into the inputs, so a later Edit starts from
        /// this record's values.
        /// </summary>
        protected virtual void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GridSelected is WeeklyFoodDetails_Info)
            {
                SetEnabled(false);
                this.btnAdd.Enabled = true;
                this.btnEdit.Enabled = true;
                this.btnSave.Enabled = false;
                editState = 0;
                var m = (GridSelected as WeeklyFoodDetails_Info);
                // The meal-type combo and the chosen day are not taken from the row, so a later
                // save uses whatever filter values are selected.
                txtFoodName.Text = m.FoodName ?? "";
                // A record without a food type shows the first entry in the combo.
                if (m.FoodType != null) cbFoodType.SelectedValue = m.FoodType; else cbFoodType.SelectedIndex = 0;
                txtAmount.DoubleValue = m.Amount != null ? m.Amount.ToDoubleEx() : 0;
                txtDishContent.Text = m.DishContent ?? "";
                txtAllowedOrdersCount.DoubleValue = m.AllowedOrdersCount != null ? m.AllowedOrdersCount.ToDoubleEx() : 0;
                CheckIsHalfCopies.Checked = m.IsHalfCopies == 1;
                CheckIsOneCopies.Checked = m.IsOneCopies == 1;
                CheckIsTwoCopies.Checked = m.IsTwoCopies == 1;
                CheckIsThreeCopies.Checked = m.IsThreeCopies == 1;
                CheckIsFourCopies.Checked = m.IsFourCopies == 1;
            }
            else
            {
                this.editModel = null;
            }
        }
        #region 栏目设置
        /// <summary>
        /// Rebuilds the grid columns from FieldList, skipping fields whose Visible is false, and
        /// names each column after its field.
        /// </summary>
        private void IniGridColumn()
        {
            //栏目名称设置
            this.grid.ClearColumns();
            base.Init();
            // Counts the columns actually added, so after the loop it also gives the index of the
            // last one plus one.
            int iHiddenColumnCount = 0;
            int iWidth = 0;
            foreach (FieldInfo m in FieldList)
            {
                //检查是否允许隐藏
                if (!m.Visible) { continue; }
                DataGridViewColumn col = null;
                if (m.IsCheckBoxCol)
                {
                    col = grid.AddCheckBoxColumn(m.Title, m.Field, 100);
                    //增加表头全选按钮
                    Rectangle rect = grid.GetCellDisplayRectangle(iHiddenColumnCount, -1, true);
                    CheckBox checkd = new CheckBox();
                    checkd.Text = "";
                    checkd.Checked = false;
                    checkd.BackColor = Color.Transparent;
                    checkd.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0x86);
                    checkd.Size = new Size(22, 22);
                    checkd.Location = new Point(rect.Location.X + 10, rect.Location.Y + 6);
                    checkd.Tag = m.Field;
                    checkd.Cursor = Cursors.Hand;
                    CheckBox finalCheckd = checkd;
                    finalCheckd.CheckedChanged += (s, e) =>
                    {
                        CheckBox ckd = (CheckBox)s;
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            // The Tag holds the field name, which is also the column Name set
                            // below, so this sets that column's cell in every row.
                            grid.Rows[i].Cells[ckd.Tag?.ToString()].Value = ckd.Checked;
                        }
                        grid.EndEdit();
                    };
                    grid.Controls.Add(finalCheckd);
                }
                else if (m.IsButtonCol)
                {
                    col = grid.AddButtonColumn(m.Title, m.Field, 100);

                }
                else if (m.IsImgCol)
                {
                    col = new DataGridViewImageColumn
                    {
                        HeaderText = m.Title,
                        DataPropertyName = m.Field,
                        Name = m.Title,
                        ReadOnly = true,
                        FillWeight = 100,
                        ValuesAreIcons = false,
                        ImageLayout = DataGridViewImageCellLayout.Stretch,

                    };
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.grid.Columns.Add(col);
                }
                else
                {
                    col = grid.AddColumn(m.Title, m.Field, 100, DataGridViewContentAlignment.MiddleCenter);
                }
                // Overwrites the title-based name given to image columns, so every column can be
                // looked up by field name.
                col.Name = m.Field;
                col.Visible = m.Visible;
                col.Frozen = m.Frozen;
                col.ReadOnly = m.ReadOnly;
                // Positive widths are fixed, and a width of zero fills the remaining space with a
                // 100-pixel minimum.
                if (m.Width > 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = m.Width;
                }
                else if (m.Width == 0)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.MinimumWidth = 100;
                }
                //设置排序
                if (m.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                //设置格式
                if (!string.IsNullOrEmpty(m.Format))
                {
                    // Assigning a new style replaces the column's previous DefaultCellStyle, so
                    // alignment or other settings made on it are not kept.
                    DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
                    dataGridViewCellStyle1.Format = m.Format;
                    col.DefaultCellStyle = dataGridViewCellStyle1;
                }
                iHiddenColumnCount++;
                iWidth += m.Width;
            }
            // When the summed widths fall short of the grid, the last added column stretches to
            // fill. The fixed widths listed in Initialize add up to 1535 pixels, more than the
            // 998-pixel width the designer gives the grid.
            if (iWidth < this.grid.Width && iHiddenColumnCount > 0)
            {
                this.grid.Columns[iHiddenColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }
        #endregion

        private object GridSelected
        {
            // Current item of the binding source; null when the list is empty.
            get { return bindingSource.Current; }
        }


        #region 事件
        /// <summary>
        /// Enters add mode with empty text inputs; the combos and checkboxes keep their current
        /// values.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            editState = 1;
            this.btnAdd.Enabled = false;
            this.btnEdit.Enabled = true;
            this.btnSave.Enabled = true;
            SetEnabled(true);
            ClearText();
        }
        /// <summary>
        /// Only unlocks the inputs; whether a record is selected is checked when saving.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            editState = 2;
            this.btnAdd.Enabled = true;
            this.btnEdit.Enabled = false;
            this.btnSave.Enabled = true;
            SetEnabled(true);
        }
        /// <summary>
        /// Deletes the current record by ID after confirmation and reloads the list when the delete
        /// succeeds.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            editState = 3;
            if (GridSelected is WeeklyFoodDetails_Info)
            {
                var m = GridSelected as WeeklyFoodDetails_Info;
                if (!this.QueryMessage(sender, "确认要删除？")) { return; }
                var bFlag = Create<IWeeklyFoodDetailsWcfService>().Delete(m.ID);
                if (bFlag)
                {
                    this.ShowSuccessTip(this, "删除成功！");
                    GetList();
                }
                else
                {
                    this.ShowWarningTip(this, "删除失败！");
                }
                // The log text comes from the chosen day and the current inputs, which hold the
                // last clicked row rather than being read from the deleted record.
                this.WriteLog("删除", string.Format("日期：{0}，餐别：{1}，菜品：{2}，操作状态:{3}", currDateTime.ToString("yyyy-MM-dd"), this.cbMealType.Text, this.txtFoodName.Text, bFlag ? "成功" : "失败"));
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项");
            }
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.GetList();
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import form gets the same parent menu and is initialized before it is shown; the
            // list reloads only when it closes with OK.
            var frmImport = new FrmWeeklyFoodDetailsLoad
            {
                Text = "导入菜谱信息",
                WeeklyFoodEntity = WeeklyFoodEntity
            };
            frmImport.Initialize();
            if (frmImport.ShowDialog() == DialogResult.OK)
            {
                this.GetList();
            }
        }
        /// <summary>
        /// Inserts in add mode and updates in edit mode. Both first reject a row with the same day,
        /// name and meal type, then log the attempt and reload on success. Any other editState does
        /// nothing, and exceptions are shown to the user.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var state = 1;//  1-启用 0-未启用
            try
            {
                if (editState == 1)
                {
                    if (string.IsNullOrEmpty(txtFoodName.Text))
                    {
                        this.ShowErrorTip(this, "请输入菜品名称");
                        return;
                    }
                    // Add mode stays active after a successful insert, so several dishes can be
                    // entered one after another.
                    bool flag = false;
                    WeeklyFoodDetails_Info model = new WeeklyFoodDetails_Info()
                    {
                        //公共
                        WeeklyFoodID = WeeklyFoodEntity?.ID,
                        CreateBy = CurrentUser.UserModel.UserID,
                        CreateDate = DateTime.Now,

                        FoodName = txtFoodName.Text,
                        FoodDate = currDateTime,
                        WeekNo = (int)currDateTime.DayOfWeek,
                        MealType = cbMealType.SelectedValue.ToIntEx(),
                        FoodType = cbFoodType.SelectedValue.ToIntEx(),
                        Amount = txtAmount.Text.ToDecimalEx(),
                        DishContent = txtDishContent.Text,
                        AllowedOrdersCount = txtAllowedOrdersCount.Text.ToDecimalEx(),
                        IsHalfCopies = CheckIsHalfCopies.Checked ? 1 : 0,
                        IsOneCopies = CheckIsOneCopies.Checked ? 1 : 0,
                        IsTwoCopies = CheckIsTwoCopies.Checked ? 1 : 0,
                        IsThreeCopies = CheckIsThreeCopies.Checked ? 1 : 0,
                        IsFourCopies = CheckIsFourCopies.Checked ? 1 : 0,
                        IsEnabled = state,
                        ModifyBy = CurrentUser.UserModel.UserID,
                        ModifyDate = DateTime.Now,
                    };
                    // Single quotes are doubled before going into the filter, so a name A'B is
                    // sent as A''B.
                    if (Create<IWeeklyFoodDetailsWcfService>().Exists(
                        $"FoodDate={Create<IReportWcfService>().ConvertDateValueFormat(currDateTime.ToString("yyyy-MM-dd"), "yyyy-mm-dd")}" +
                        $" and FoodName='{model.FoodName?.Replace("'", "''")}' and MealType={model.MealType}"))
                    {
                        this.ShowWarningTip(this, "菜品名称已存在");
                        return;
                    }
                    // The log entry is written whether the insert succeeded or not.
                    flag = Create<IWeeklyFoodDetailsWcfService>().Insert(model);
                    this.WriteLog("新增", string.Format("日期：{0}，餐别：{1}，菜品：{2}，种类：{3}，价格：{4}，内容：{5}，允许订餐份数：{6}，操作状态:{7}", currDateTime.ToString("yyyy-MM-dd"), this.cbMealType.Text, txtFoodName.Text, this.cbFoodType.Text, txtAmount.Text, txtDishContent.Text, txtAllowedOrdersCount.Text, flag ? "成功" : "失败"));
                    if (flag)
                    {
                        this.ShowSuccessTip(this, "操作成功！");
                        OnRefreshGrid(sender, e);
                        ClearText();
                        GetList();
                    }
                    else
                    {
                        this.ShowErrorTip(this, "操作失败！");
                    }
                }
                else if (editState == 2)
                {
                    // The target row is whatever the binding source holds as current when Save is
                    // pressed.
                    if (GridSelected is WeeklyFoodDetails_Info)
                    {
                        editModel = GridSelected as WeeklyFoodDetails_Info;
                        // Unlike the insert, this model sets no WeeklyFoodID, CreateBy or
                        // CreateDate.
                        WeeklyFoodDetails_Info model = new WeeklyFoodDetails_Info()
                        {
                            ID = editModel.ID,
                            FoodName = txtFoodName.Text,
                            FoodDate = currDateTime,
                            WeekNo = (int)currDateTime.DayOfWeek,
                            MealType = cbMealType.SelectedValue.ToIntEx(),
                            FoodType = cbFoodType.SelectedValue.ToIntEx(),
                            Amount = txtAmount.Text.ToDecimalEx(),
                            DishContent = txtDishContent.Text,
                            AllowedOrdersCount = txtAllowedOrdersCount.Text.ToDecimalEx(),
                            IsHalfCopies = CheckIsHalfCopies.Checked ? 1 : 0,
                            IsOneCopies = CheckIsOneCopies.Checked ? 1 : 0,
                            IsTwoCopies = CheckIsTwoCopies.Checked ? 1 : 0,
                            IsThreeCopies = CheckIsThreeCopies.Checked ? 1 : 0,
                            IsFourCopies = CheckIsFourCopies.Checked ? 1 : 0,
                            IsEnabled = state,
                            ModifyBy = CurrentUser.UserModel.UserID,
                            ModifyDate = DateTime.Now,
                        };
                        // The same duplicate test as for inserts, except that the row's own ID is
                        // excluded so it does not count as its own duplicate.
                        if (Create<IWeeklyFoodDetailsWcfService>().Exists(
                            $"FoodDate={Create<IReportWcfService>().ConvertDateValueFormat(currDateTime.ToString("yyyy-MM-dd"), "yyyy-mm-dd")}" +
                            $" and FoodName='{model.FoodName?.Replace("'", "''")}' and MealType={model.MealType} and ID<>'{model.ID}'"))
                        {
                            this.ShowWarningTip(this, "菜品名称已存在");
                            return;
                        }
                        bool flag = Create<IWeeklyFoodDetailsWcfService>().Update(model);
                        this.WriteLog("修改", string.Format("日期：{0}，餐别：{1}，菜品：{2}，种类：{3}，价格：{4}，内容：{5}，允许订餐份数：{6}，操作状态:{7}", currDateTime.ToString("yyyy-MM-dd"), this.cbMealType.Text, txtFoodName.Text, this.cbFoodType.Text, txtAmount.Text, txtDishContent.Text, txtAllowedOrdersCount.Text, flag ? "成功" : "失败"));
                        if (flag)
                        {
                            this.ShowSuccessTip(this, "操作成功！");
                            OnRefreshGrid(sender, e);
                            ClearText();
                            // After a successful update the form returns to read-only view with
                            // Save disabled.
                            editModel = null;
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = true;
                            SetEnabled(false);
                            GetList();
                        }
                        else
                        {
                            this.ShowErrorTip(this, "操作失败！");
                        }
                    }
                    else
                    {
                        this.ShowWarningTip(this, "请选择编辑项");
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Locks or unlocks the detail inputs. The meal-type combo and the day strip are not
        /// touched and stay usable as query filters.
        /// </summary>
        private void SetEnabled(bool flag)
        {
            txtFoodName.Enabled = flag;
            this.cbFoodType.Enabled = flag;
            this.txtAmount.Enabled = flag;
            this.txtDishContent.Enabled = flag;
            this.txtAllowedOrdersCount.Enabled = flag;
            this.CheckIsHalfCopies.Enabled = flag;
            this.CheckIsOneCopies.Enabled = flag;
            this.CheckIsTwoCopies.Enabled = flag;
            this.CheckIsThreeCopies.Enabled = flag;
            this.CheckIsFourCopies.Enabled = flag;
        }
        /// <summary>
        /// Resets the text and numeric inputs only; the combos and copy checkboxes keep their
        /// state.
        /// </summary>
        private void ClearText()
        {
            this.txtFoodName.Text = "";
            this.txtAmount.DoubleValue = 0;
            this.txtAllowedOrdersCount.DoubleValue = 0;
            this.txtDishContent.Text = "";
        }
        #endregion
    }
}
