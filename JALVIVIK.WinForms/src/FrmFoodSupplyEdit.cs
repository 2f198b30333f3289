/*
 * Lets the user pick dishes and submit them as supply entries for one meal period. The left grid
 * is filled by GetList from a filter clause built out of the keyword and dish-series controls.
 * Checked rows move into the private foods list, which is shown in the right grid. The remove and
 * clear buttons edit that list, and btnOK_Click sends its distinct IDs with the chosen meal
 * period. Both grids get their columns from the one FieldList, built in the constructor, and the
 * Load handler must build those columns before GetList binds any rows.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.Exporting;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmFoodSupplyEdit : FrmConfirm
    {
        #region 列属性设置

        /// <summary>
        /// Column definitions used by both grids; IniGridColumnLeft and IniGridColumnRight read the
        /// same entries, so a change here changes both grids.
        /// </summary>
        private readonly List<FieldInfo> FieldList = new List<FieldInfo>();

        #endregion
        //选取结果 
        private readonly List<Food_Info> foods = new List<Food_Info>();

        /// <summary>
        /// Meal period options with keys "0" to "3"; the selected key is converted to an int and
        /// sent on submit.
        /// </summary>
        List<KeyValuePair<string, string>> mealTypeList=null;

        public FrmFoodSupplyEdit()
        {
            // The lines after this override designer values: both grids become editable (ReadOnly
            // false) so the check box column can be ticked, while per-column ReadOnly from
            // FieldList still applies.
            InitializeComponent();

            gridLeft.GridColor = Color.FromArgb(73, 182, 185);
            gridLeft.RectColor = Color.FromArgb(73, 182, 185);
            gridLeft.AutoGenerateColumns = false;
            gridLeft.AllowUserToAddRows = false;
            gridLeft.ShowGridLine = true;
            gridLeft.ReadOnly = false;
            gridLeft.CellPainting += GridLeft_CellPainting;

            gridRight.GridColor = Color.FromArgb(73, 182, 185);
            gridRight.RectColor = Color.FromArgb(73, 182, 185);
            gridRight.AutoGenerateColumns = false;
            gridRight.AllowUserToAddRows = false;
            gridRight.ShowGridLine = true;
            gridRight.ReadOnly = false;
            gridRight.CellPainting += GridRight_CellPainting;

            //关键字类型
            List<KeyValuePair<string, string>> listKeyWordType = new List<KeyValuePair<string, string>>()
            {
                  new KeyValuePair<string, string>("FoodNo", "编号"),
                  new KeyValuePair<string, string>("FoodName", "名称"),
            };
            // The key is the column name that GetList puts into the filter clause, so it must stay
            // a real column of the queried table.
            BindingDataToComboBox(cbKeyWord, listKeyWordType, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 of cbKeyWordSec is exact match and index 1 is fuzzy (LIKE); GetList tests
            // only for index 1.
            cbKeyWordSec.SelectedIndex = 0;

            //绑定菜单系列
            List<FoodType_Info> foodTypes = new List<FoodType_Info>() { new FoodType_Info() { ID = "" ,FoodTypeName="全部" } };
            // The leading entry with an empty ID means no series filter, because GetList skips the
            // FoodTypeID condition when the selected value is empty.
            foodTypes.AddRange(Create<IFoodTypeWcfService>().GetListTree("ID,FoodTypeName,Node,ParentNode", "FoodType_Info", "1=1", "Node", "ParentNode").ToList<FoodType_Info>());
            BindingDataToComboBox(cbQC_02, foodTypes, "ID", "FoodTypeName");
            cbQC_02.SelectedIndex = 0;
            pnlQC_02.Visible = true;

            //绑定供应餐别
            var periodType = Create<IOrderingMealsSetWcfService>().GetModel("");
            // Each name comes from the service model, with a built-in default when the model is
            // null or that name is null.
            mealTypeList = new List<KeyValuePair<string, string>>()
            {
                 new KeyValuePair<string, string>("0", periodType?.PeriodNameFirst ?? "早餐"),
                  new KeyValuePair<string, string>("1", periodType?.PeriodNameSecond ?? "午餐"),
                   new KeyValuePair<string, string>("2", periodType?.PeriodNameThird ?? "晚餐"),
                    new KeyValuePair<string, string>("3", periodType?.PeriodNameFourth ?? "宵夜"),
            };
            BindingDataToComboBox(cbQC_01, mealTypeList, "key", "value");
            cbQC_01.SelectedIndex = 0;
            pnlQC_01.Visible = true;

            // Order matters: columns are added in this order, and RowIndex and RowCheck are the
            // names the painting handlers and button handlers look up.
            FieldList.Clear();
            FieldList.Add(new FieldInfo()
            {
                Field = "RowIndex",
                Title = "",
                Width = 40,
                Frozen = true,
                ReadOnly = false
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "RowCheck",
                Title = "",
                Width = 35,
                IsCheckBoxCol = true,
                Frozen = true,
                ReadOnly = false
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "FoodTypeName",
                Title = "所属系列",
                Width = 160,
                Frozen = true
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "FoodNo",
                Title = "菜品编号",
                Width = 100
            });
            // No Width is set here, so this entry takes the fill branch in the column builders
            // when its Width is 0.
            FieldList.Add(new FieldInfo()
            {
                Field = "FoodName",
                Title = "菜品名称"
            });
            // Columns are built on Load rather than here, so grid sizes and header rectangles come
            // from the laid-out form.
            Load += FrmFoodSupplyEdit_Load;
        }

        /// <summary>
        /// Columns must exist before GetList binds data, because both grids have
        /// AutoGenerateColumns off and bound properties map only to the added columns.
        /// </summary>
        private void FrmFoodSupplyEdit_Load(object sender, EventArgs e)
        {
            IniGridColumnLeft();
            IniGridColumnRight();
            GetList();
        }

        private void GridLeft_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // Negative indexes are the column header row, which has no RowIndex cell.
            if (rowIndex < 0) return;
            // Numbers follow the current display order, so after a sort or rebind the rows
            // renumber themselves as they are painted.
            if (gridLeft.Columns.Contains("RowIndex") && !Equals(gridLeft.Rows[rowIndex].Cells["RowIndex"].Value, rowIndex + 1))//值相同时不再赋值，避免重绘循环
            {
                gridLeft.Rows[rowIndex].Cells["RowIndex"].Value = rowIndex + 1; //序号栏始终显示1,2,3...
            }
        }
        /// <summary>
        /// Same numbering as GridLeft_CellPainting, applied to the right grid.
        /// </summary>
        private void GridRight_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0) return;
            if (gridRight.Columns.Contains("RowIndex") && !Equals(gridRight.Rows[rowIndex].Cells["RowIndex"].Value, rowIndex + 1))//值相同时不再赋值，避免重绘循环
            {
                gridRight.Rows[rowIndex].Cells["RowIndex"].Value = rowIndex + 1; //序号栏始终显示1,2,3...
            }
        }

        #region 为界面控件绑定数据 - object GetList()

        /// <summary>
        /// 为界面控件绑定数据
        /// </summary>
        private object GetList()
        {
            try
            {
                // Builds the filter clause as text. Example: the fuzzy mode on FoodName with the
                // keyword O'Brien gives "1=1 and t.FoodName like '%O''Brien%'".
                var sql = new StringBuilder();
                sql.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so that the keyword stays inside the quoted SQL
                    // literal.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        sql.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        sql.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                if (!string.IsNullOrEmpty(cbQC_02.SelectedValue.ToStringEx()))
                {
                    sql.AppendFormat(" and t.{0}='{1}'", "FoodTypeID", cbQC_02.SelectedValue.ToStringEx().Replace("'", "''"));
                }
               // The ordering is appended to the same string, so the service receives the filter
               // and the sort as one text argument.
               sql.Append(" order by t.ModifyDate desc");
                // Rebinding the left grid replaces the rows and their check states. The assigned
                // list is also the return value, and the method returns null when an exception is
                // shown.
                return bindingSourceLeft.DataSource = Create<IFoodWcfService>().GetDataTable(sql.ToString(), "").ToList<Food_Info>();
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
        }

        #endregion

        //初始化列
        private void IniGridColumnLeft()
        {
            // The column builders for the left and right grids have identical bodies, so an edit
            // to one usually needs the same edit in the other.
            gridLeft.ClearColumns();
            Init();
            int totalWidth = 0;
            int colCount = 0;
            foreach (var item in FieldList)
            {
                if (!item.Visible)
                    continue;
                DataGridViewColumn col = null;
                if (item.IsCheckBoxCol)
                {
                    // The header check box uses colCount as the column index. This works because
                    // hidden entries are skipped before colCount is counted, so it matches the
                    // position of this column among the added columns.
                    col = gridLeft.AddCheckBoxColumn(item.Title, item.Field, 100, visible: true, trueValue: 1, falseValue: 0);
                    var rect = gridLeft.GetCellDisplayRectangle(colCount, -1, true);
                    CheckBox checkBox = new CheckBox()
                    {
                        Text = "",
                        Checked = false,
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                        Size = new System.Drawing.Size(22, 22),
                        Location = new Point(rect.Location.X + 10, rect.Location.Y + 6)
                    };
                    checkBox.Tag = item.Field;
                    checkBox.Cursor = Cursors.Hand;
                    var setCheckBox = checkBox;
                    // Ticking the header check box writes the same state into every row's cell,
                    // found by the field name kept in Tag. EndEdit then commits the values so
                    // EditedFormattedValue reflects them.
                    setCheckBox.CheckedChanged += (object s, EventArgs e) =>
                    {
                        var check1 = s as CheckBox;
                        for (int i = 0; i < gridLeft.Rows.Count; i++)
                        {
                            gridLeft.Rows[i].Cells[check1.Tag?.ToString()].Value = check1.Checked;
                        }
                        gridLeft.EndEdit();
                    };
                    gridLeft.Controls.Add(setCheckBox);

                }
                else if (item.IsButtonCol)
                {
                    col = gridLeft.AddButtonColumn(item.Title, item.Field, 100, visible: true);
                }
                else
                {
                    col = gridLeft.AddColumn(item.Title, item.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                col.Name = item.Field;
                col.Visible = item.Visible;
                col.Frozen = item.Frozen;
                col.ReadOnly = item.ReadOnly;
                // A positive Width gives a fixed column, 0 gives a fill column with a 100 px
                // minimum, and a negative Width keeps the width set by AddColumn.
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
                if (item.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(item.Format))
                {
                    var cellStyle = new DataGridViewCellStyle();
                    cellStyle.Format = item.Format;
                    col.DefaultCellStyle = cellStyle;
                }
                colCount++;
                totalWidth += item.Width;
            }
            // With the current FieldList the widths sum to 40+35+160+100+0 = 335, which is below
            // the grid width (434 on the left, 456 on the right), so the last added column,
            // FoodName at index 4, is set to fill the remaining space.
            if (totalWidth < gridLeft.Width && colCount > 0)
            {
                gridLeft.Columns[colCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void IniGridColumnRight()
        {
            gridRight.ClearColumns();
            Init();
            int totalWidth = 0;
            int colCount = 0;
            foreach (var item in FieldList)
            {
                if (!item.Visible)
                    continue;
                DataGridViewColumn col = null;
                if (item.IsCheckBoxCol)
                {
                    col = gridRight.AddCheckBoxColumn(item.Title, item.Field, 100, visible: true, trueValue: 1, falseValue: 0);
                    var rect = gridRight.GetCellDisplayRectangle(colCount, -1, true);
                    CheckBox checkBox = new CheckBox()
                    {
                        Text = "",
                        Checked = false,
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                        Size = new System.Drawing.Size(22, 22),
                        Location = new Point(rect.Location.X + 10, rect.Location.Y + 6)
                    };
                    checkBox.Tag = item.Field;
                    checkBox.Cursor = Cursors.Hand;
                    var setCheckBox = checkBox;
                    setCheckBox.CheckedChanged += (object s, EventArgs e) =>
                    {
                        var check1 = s as CheckBox;
                        for (int i = 0; i < gridRight.Rows.Count; i++)
                        {
                            gridRight.Rows[i].Cells[check1.Tag?.ToString()].Value = check1.Checked;
                        }
                        gridRight.EndEdit();
                    };
                    gridRight.Controls.Add(setCheckBox);

                }
                else if (item.IsButtonCol)
                {
                    col = gridRight.AddButtonColumn(item.Title, item.Field, 100, visible: true);
                }
                else
                {
                    col = gridRight.AddColumn(item.Title, item.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                col.Name = item.Field;
                col.Visible = item.Visible;
                col.Frozen = item.Frozen;
                col.ReadOnly = item.ReadOnly;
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
                if (item.Sort)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                if (!string.IsNullOrEmpty(item.Format))
                {
                    var cellStyle = new DataGridViewCellStyle();
                    cellStyle.Format = item.Format;
                    col.DefaultCellStyle = cellStyle;
                }
                colCount++;
                totalWidth += item.Width;
            }
            if (totalWidth < gridRight.Width && colCount > 0)
            {
                gridRight.Columns[colCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }
      

        private void btnQuery_Click(object sender, EventArgs e)
        {
           
            // The filter is applied again and the left grid is rebound; the right-hand selection
            // in foods is not touched.
            GetList();
        }

        private void BtnToRight_Click(object sender, EventArgs e)
        {
            //添加到选择列表
            for (int i = 0; i < gridLeft.Rows.Count; i++)
            {
                // EditedFormattedValue is used so that a check box still in edit mode is counted.
                // Its text ("True"/"False") is parsed to a bool.
                var rowCheck = Convert.ToBoolean(gridLeft.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (rowCheck)
                {
                    var model = gridLeft.Rows[i].DataBoundItem as Food_Info;
                    if (model != null)
                    {
                        // A dish that is already selected, compared by ID, is skipped, so foods
                        // holds each ID at most once.
                        var isExists = foods.FirstOrDefault(a => a.ID == model.ID);
                        if (isExists == null)
                        {
                            foods.Add(model);
                        }
                    }
                }
            }
            //绑定选择列表
                List<Food_Info> foodList = new List<Food_Info>();
                // The grid is bound to a new list that is a copy of foods, so later changes to
                // foods show only when the binding is assigned again.
                foodList.AddRange(foods);
                bindingSourceRight.DataSource = foodList;
        }

        private void BtnToLeft_Click(object sender, EventArgs e)
        {
            //勾选的待移除项
            List<string> IdList = new List<string>();
            for (int i = 0; i < gridRight.Rows.Count; i++)
            {
                var rowCheck = Convert.ToBoolean(gridRight.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (rowCheck)
                {
                    // Only rows bound to a Food_Info are collected; their IDs mark the entries to
                    // drop from foods.
                    if (gridRight.Rows[i].DataBoundItem is Food_Info model)
                    {
                        IdList.Add(model.ID);
                    }
                }
            }
            #region 移除选择项

            // foods is rebuilt from the kept items while the grid is bound to the filtered list
            // itself, so the two are separate lists with the same items.
            var foodss = foods.Where(c => !IdList.Contains(c.ID)).ToList();
            foods.Clear();
            foods.AddRange(foodss);
            bindingSourceRight.DataSource = foodss;

            #endregion
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {           //清空
            foods.Clear();
            // Setting the data source to null empties the right grid; the left grid and its check
            // marks stay as they were.
            bindingSourceRight.DataSource = null;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection stops here with a tip and no service call.
                if (foods.Count==0)
                {
                    ShowErrorTip(this, "请选择菜品！", 1000);
                    return;
                }

                //提交信息 
                List<string> IdList = new List<string>();
                foreach (var food in foods)
                {
                    // Builds the ID list without duplicates before sending it; the ID list goes
                    // with the selected meal period key converted to an int.
                    if (!IdList.Contains(food.ID)) IdList.Add(food.ID);
                }
                bool respon = Create<IFoodSupplyWcfService>().InsertFoodSupplyList(IdList, cbQC_01.SelectedValue.ToIntEx());
                if(respon)
                {
                    ShowSuccessTip(this,"操作成功！",1000);
                    OnRefreshGrid(sender, e);
                    // When save-and-continue is shown and checked, the form stays open and keeps
                    // the current selection, so the next submit sends the same IDs again unless
                    // the list is edited.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        return;
                    }
                    Close();
                }
                else
                {
                    ShowErrorTip(this, "操作失败！", 1000);
                }
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
        }
        
    }
}
