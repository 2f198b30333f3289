/*
 * A pop-up editor for the detail rows (date, meal type, dish name) of one weekly menu, shown in a
 * read-only grid bound through bindingSource. Initialize seeds the date from WeeklyMenuEntity,
 * rebuilds the grid columns from FieldList and loads rows with GetList, which turns the weekly
 * menu ID, picked date and meal type into a filter string for the remote service. Clicking a row
 * copies its dish name into the text box. The add, edit and delete buttons send models built from
 * the input controls to the same service, write a log entry and reload the list, with add and edit
 * first checking for the same dish on the same date. WeeklyMenuEntity must be assigned before
 * Initialize runs, or the list is not limited to one weekly menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 菜谱详情编辑
    /// </summary>
    public partial class FrmWeeklyMenuDetailsEdit : FrmPopup
    {
        #region 私有字段
        /// <summary>
        /// 编辑的菜谱
        /// </summary>
        private WeeklyMenuDetails_Info editModel;

        /// <summary>
        /// 表格字段集合
        /// </summary>
        private List<FieldInfo> FieldList = new List<FieldInfo>();

        #endregion 私有字段


        #region 公共属性

        /// <summary>
        /// 一周菜谱
        /// </summary>
        public WeeklyMenu_Info WeeklyMenuEntity { get; set; }

        #endregion 公共属性


        #region 构造函数
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmWeeklyMenuDetailsEdit()
        {
            // InitializeComponent must run first because it creates every control configured
            // below; the date is then reset to today.
            InitializeComponent();
            this.dateMenuDate.Value = DateTime.Today;
            // Meal type keys 0, 1 and 2 are the codes stored in MealType; Grid_CellFormatting maps
            // the same numbers back to these labels, and the add and edit handlers read them
            // through SelectedValue.
            List<KeyValuePair<int, string>> commandTypeList = new List<KeyValuePair<int, string>>();
            commandTypeList.Add(new KeyValuePair<int, string>(0, "早餐"));
            commandTypeList.Add(new KeyValuePair<int, string>(1, "午餐"));
            commandTypeList.Add(new KeyValuePair<int, string>(2, "晚餐"));
            BindingDataToComboBox(cbMealType, commandTypeList, "key", "value");
            // Selecting index 0 makes breakfast (key 0) the default, so the first query already
            // filters on a meal type.
            cbMealType.SelectedIndex = 0;
            this.grid.GridColor = Color.FromArgb(73, 182, 185);
            this.grid.RectColor = Color.FromArgb(73, 182, 185);
            this.grid.AutoGenerateColumns = false;
            this.grid.AllowUserToAddRows = false;
            this.grid.ShowGridLine = true;
            this.grid.ReadOnly = true;
            // Handlers are attached once here, while Initialize may rebuild the columns each time
            // it runs without attaching them again.
            this.grid.CellFormatting += Grid_CellFormatting;
            this.grid.CellPainting += Grid_CellPainting;
            this.grid.CellClick += Grid_CellClick;
        }

        #endregion 构造函数

        #region 重写方法


        public override void Initialize()
        {
            base.Initialize();
            // A null StartDate falls back to today; without an entity the date stays at the value
            // set in the constructor.
            if (this.WeeklyMenuEntity != null)
            {
                this.dateMenuDate.Value = WeeklyMenuEntity.StartDate ?? DateTime.Today;
            }
            // Clearing first keeps repeated Initialize calls from adding each column twice.
            FieldList.Clear();
            // Width 0 (the dish column) means a fill column in IniGridColumn, and Format becomes
            // the column's cell style format.
            FieldList.Add(new FieldInfo() { Field = "MenuDate", Title = "菜谱日期", Width = 140, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "MealType", Title = "餐别", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "Dishes", Title = "菜品名称" });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            IniGridColumn();
            // The DataTable returned by GetList is not used here; only the binding it sets
            // matters.
            GetList();
        }

        /// <summary>
        /// 获取列表数据
        /// </summary>
        private object GetList()
        {
            try
            {
                StringBuilder strWhere = new StringBuilder();
                string strOrder = "t.ModifyDate desc";

                // Starting with "1=1" lets every optional condition below begin with " and"
                // whether or not earlier ones were added.
                strWhere.Append("1=1 ");
                if (this.WeeklyMenuEntity != null)
                {
                    strWhere.AppendFormat(" and t.WeeklyMenuID='{0}'", this.WeeklyMenuEntity.ID);
                }
                
                // An empty date text drops the date filter; otherwise the report service converts
                // the text into the expression compared with MenuDate, which is inserted as
                // returned, without quotes.
                if (!this.dateMenuDate.Text.IsNullOrEmptyEx())
                {
                    strWhere.AppendFormat(" and t.MenuDate={0}", Create<IReportWcfService>().ConvertDateValueFormat(this.dateMenuDate.Text, "yyyy-mm-dd"));
                }
                if (!this.cbMealType.SelectedValue.IsNullOrEmptyEx())
                {
                    strWhere.AppendFormat(" and t.MealType='{0}'", this.cbMealType.SelectedValue);
                }
                // The ORDER BY is appended to the filter text, so GetDataTable receives filter and
                // order in one string, newest ModifyDate first.
                strWhere.Append(" order by " + strOrder);
                DataTable data = Create<IWeeklyMenuDetailsWcfService>().GetDataTable(strWhere.ToString(), "");

                // The grid shows the converted model list while the raw DataTable is returned; on
                // an exception the error is shown, null is returned and the previous binding
                // stays.
                this.bindingSource.DataSource = WeeklyMenuDetails_Info.ToList(data);
                return data;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
        }

        /// <summary>
        /// CellFormatting
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the MealType column is rewritten: 0, 1 and 2 become the same labels as the
            // combo box, and any other number displays as blank.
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
            }
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header painting arrives with row index -1 and is skipped.
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)
                return;
            // Writes a 1-based sequence number into a column named "RowIndex" when the grid has
            // one; for example, row 0 shows 1 and row 4 shows 5.
            if (this.grid.Columns.Contains("RowIndex") && !Equals(this.grid.Rows[rowIndex].Cells["RowIndex"].Value, rowIndex + 1))//值相同时不再赋值，避免重绘循环
            {
                this.grid.Rows[rowIndex].Cells["RowIndex"].Value = rowIndex + 1;
            }
        }


        protected virtual void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the dish name is copied into the input box, and only when it is non-empty, so
            // date and meal type keep their current values and an empty dish leaves the previous
            // text.
            if (GridSelected is WeeklyMenuDetails_Info)
            {
                WeeklyMenuDetails_Info model = GridSelected as WeeklyMenuDetails_Info;
                if (!string.IsNullOrEmpty(model.Dishes))
                    this.txtDishes.Text = model.Dishes;
            }
            else
            {
                // Reached when the current item is not a details model, such as when the list is
                // empty and Current is null.
                this.editModel = null;
            }
        }

        /// <summary>
        /// 初始化表格列
        /// </summary>
        private void IniGridColumn()
        {
            // Columns are cleared before Init, then rebuilt in FieldList order; showCol counts the
            // columns added and wSum sums their configured widths.
            this.grid.ClearColumns();
            this.Init();
            int showCol = 0;
            int wSum = 0;
            foreach (FieldInfo info in FieldList)
            {
                if (!info.Visible) continue;

                DataGridViewColumn column = null;
                if (info.IsCheckBoxCol)
                {
                    // The header check box is placed over the header cell of the column being
                    // added (index showCol) and keeps the field name in Tag.
                    column = this.grid.AddCheckBoxColumn(info.Title, info.Field, 100, true, 1, 0);
                    Rectangle rect = this.grid.GetCellDisplayRectangle(showCol, -1, true);
                    CheckBox ckSelect = new CheckBox()
                    {
                        Text = "",
                        Checked = false,
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                        Size = new System.Drawing.Size(22, 22),
                        Location = new Point(rect.Location.X + 10, rect.Location.Y + 6),
                        Tag = info.Field,
                        Cursor = Cursors.Hand
                    };
                    // Checking the header box writes its state into that column's cell on every
                    // row, found by the Tag name, which works because each column's Name is set to
                    // its Field below; EndEdit then commits the values.
                    ckSelect.CheckedChanged += (s, e) =>
                    {
                        CheckBox chx = (CheckBox)s;
                        for (int i = 0; i < this.grid.Rows.Count; i++)
                        {
                            this.grid.Rows[i].Cells[chx.Tag?.ToString()].Value = chx.Checked;
                        }
                        this.grid.EndEdit();
                    };
                    this.grid.Controls.Add(ckSelect);
                }
                else if (info.IsButtonCol)
                {
                    column = this.grid.AddButtonColumn(info.Title, info.Field, 100, true);
                }
                else if (info.IsImgCol)
                {
                    column = new DataGridViewImageColumn()
                    {
                        HeaderText = info.Title,
                        DataPropertyName = info.Field,
                        Name = info.Title,
                        ReadOnly = true,
                        FillWeight = 100,
                        ValuesAreIcons = false,
                        ImageLayout = DataGridViewImageCellLayout.Stretch//设置图片的排放方式：按照单元格大小自动调整
                    };
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.grid.Columns.Add(column);
                }
                else
                {
                    column = this.grid.AddColumn(info.Title, info.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                // Setting Name to Field is what lets code look columns up by field name rather
                // than by title.
                column.Name = info.Field;
                column.Visible = info.Visible;
                column.Frozen = info.Frozen;
                column.ReadOnly = info.ReadOnly;
                // A positive width fixes the column size; 0 makes it a fill column no narrower
                // than 100; a negative width keeps the mode given by the add helper.
                if (info.Width > 0)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    column.Width = info.Width;
                }
                else if (info.Width == 0)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    column.MinimumWidth = 100;
                }

                if (info.Sort)
                {
                    column.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(info.Format))
                {
                    // A fresh style replaces the column's default style, so only Format is set on
                    // it and other style values fall back to the grid defaults.
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.Format = info.Format;
                    column.DefaultCellStyle = style;
                }
                showCol++;
                wSum += info.Width;
            }

            // With the fields above, 140+140+0+200+165 = 645; if that is less than the grid width,
            // the last added column (index showCol-1, here ModifyDate) also fills the spare space.
            if (wSum < this.grid.Width && showCol > 0)
            {
                this.grid.Columns[showCol - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// 当前选中的数据
        /// </summary>
        private object GridSelected
        {
            get
            {
                // Current is the item at the binding position, which is null when the list is
                // empty.
                return this.bindingSource.Current;
            }
        }

        #endregion 重写方法


        #region 编辑区

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // IsEnabled is always true here, so new rows are stored with IsEnabled = 1.
            Boolean IsEnabled = true;
            try
            {
                // An empty dish name shows an error tip and nothing is sent; a name of only spaces
                // still passes this check.
                if (!string.IsNullOrEmpty(this.txtDishes.Text))
                {
                    bool isok = false;
                    WeeklyMenuDetails_Info model = new WeeklyMenuDetails_Info();
                    // WeeklyMenuID stays null when no weekly menu entity was assigned.
                    model.WeeklyMenuID = this.WeeklyMenuEntity?.ID;
                    model.CreateBy = JALVIVIK.Models.CurrentUser.UserModel.UserID;
                    model.CreateDate = DateTime.Now;
                    model.Dishes = this.txtDishes.Text;
                    model.MenuDate = this.dateMenuDate.Value;
                    model.MealType = this.cbMealType.SelectedValue.ToIntEx();
                    model.IsEnabled = IsEnabled ? 1 : 0;
                    model.ModifyBy = JALVIVIK.Models.CurrentUser.UserModel.UserID;
                    model.ModifyDate = DateTime.Now;
                    // The duplicate check matches on date and dish name only, so the same dish for
                    // another meal type on that date is also rejected; single quotes are doubled
                    // before the name enters the condition.
                    if (Create<IWeeklyMenuDetailsWcfService>().Exists(string.Format("MenuDate={0} and Dishes='{1}'", Create<IReportWcfService>().ConvertDateValueFormat(this.dateMenuDate.Text, "yyyy-mm-dd"), model.Dishes?.Replace("'", "''"))))
                    {
                        this.ShowWarningTip(this, $"菜品名称已存在", 1000);
                    }
                    else
                    {
                        isok = Create<IWeeklyMenuDetailsWcfService>().Insert(model);
                        // The log entry is written after every insert attempt, whether it
                        // succeeded or failed.
                        WriteLog("新增", $"日期：{this.dateMenuDate.Text}，餐别：{this.cbMealType.Text}，菜品：{this.txtDishes.Text}，操作状态:{(isok ? "成功" : "失败")}");
                        if (isok)
                        {
                            this.ShowSuccessTip(this, "操作成功！", 1000);

                            // After success the owner is told to refresh, the dish box is cleared
                            // and this form's list is reloaded with the current filters.
                            this.OnRefreshGrid(sender, e);

                            this.txtDishes.Text = "";
                            GetList();
                        }
                        else
                        {
                            this.ShowErrorTip(this, "操作失败！", 1000);
                        }
                    }
                }
                else
                {
                    this.ShowErrorTip(this, $"请输入菜品名称", 1000);
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Boolean IsEnabled = true;
            if (this.GridSelected is WeeklyMenuDetails_Info)
            {
                // The edited row is the grid's current item, while the new values come from the
                // input controls, not from the row.
                editModel = this.GridSelected as WeeklyMenuDetails_Info;
                WeeklyMenuDetails_Info model = new WeeklyMenuDetails_Info();
                model.ID = editModel.ID;
                model.Dishes = this.txtDishes.Text;
                model.MenuDate = this.dateMenuDate.Value;
                model.MealType = this.cbMealType.SelectedValue.ToIntEx();
                model.IsEnabled = IsEnabled ? 1 : 0;
                model.ModifyBy = JALVIVIK.Models.CurrentUser.UserModel.UserID;
                model.ModifyDate = DateTime.Now;
                // The extra ID condition excludes the row being edited, so saving a row with its
                // own unchanged name is not counted as a duplicate.
                if (Create<IWeeklyMenuDetailsWcfService>().Exists(string.Format("MenuDate={0} and Dishes='{1}' and ID<>'{2}'", Create<IReportWcfService>().ConvertDateValueFormat(this.dateMenuDate.Text, "yyyy-mm-dd"), model.Dishes?.Replace("'", "''"), model.ID)))
                {
                    this.ShowWarningTip(this, $"菜品名称已存在", 1000);
                }
                else
                {
                    var isok = Create<IWeeklyMenuDetailsWcfService>().Update(model);
                    WriteLog("修改", $"日期：{this.dateMenuDate.Text}，餐别：{this.cbMealType.Text}，菜品：{this.txtDishes.Text}，操作状态:{(isok ? "成功" : "失败")}");
                    if (isok)
                    {
                        this.ShowSuccessTip(this, "操作成功！", 1000);
                        this.OnRefreshGrid(sender, e);

                        this.txtDishes.Text = "";
                        // editModel is cleared after a successful update, so the next edit reads
                        // the current row again.
                        editModel = null;
                        GetList();
                    }
                    else
                    {
                        this.ShowErrorTip(this, "操作失败！", 1000);
                    }
                }
            }
            else
            {
                this.ShowWarningTip(this, $"请选择编辑项", 1000);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.GridSelected is WeeklyMenuDetails_Info)
            {
                var model = this.GridSelected as WeeklyMenuDetails_Info;
                // Declining the confirmation returns before the service call and before any log
                // entry.
                if (!this.QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                // The row is deleted by ID alone; after success only this form's list is reloaded,
                // without OnRefreshGrid.
                var isok = Create<IWeeklyMenuDetailsWcfService>().Delete(model.ID);
                if (isok)
                {
                    this.ShowSuccessTip(this, "删除成功！", 1000);
                    GetList();
                }
                else
                {
                    this.ShowWarningTip(this, "删除失败！", 1000);
                }

                // The log text takes date, meal type and dish from the input controls at the
                // moment of deletion, not from the deleted row.
                WriteLog("删除", $"日期：{this.dateMenuDate.Text}，餐别：{this.cbMealType.Text}，菜品：{this.txtDishes.Text}，操作状态:{(isok ? "成功" : "失败")}");
            }
            else
            {
                this.ShowWarningTip(this, $"请选择编辑项", 1000);
            }

        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Reloads the list using whatever date and meal type are currently selected.
            GetList();
        }

        #endregion 编辑区

    }
}
