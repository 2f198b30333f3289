/*
 * Shows a paged, filterable grid of food supply records loaded through IFoodSupplyWcfService, and
 * lets the user add records through FrmFoodSupplyEdit and delete one or several. InitializeData
 * fills the keyword, match-mode and meal type combo boxes and defines the grid columns in
 * FieldList. GetList turns those columns and the filters into a field list and a where clause,
 * then either binds the returned table to the grid or, when FileType is set, passes it to file
 * export. mealTypeList is shared between InitializeData and Grid_CellFormatting, which uses it to
 * show meal type names in place of stored keys.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmFoodSupply : PageSingle
    {
        /// <summary>
        /// The entries of MealTypeList with an extra first entry whose key is empty and whose text
        /// is "全部"; that empty key is what makes GetList skip the meal type filter.
        /// </summary>
        List<KeyValuePair<string, string>> mealTypeList;

        public FrmFoodSupply()
        {
            InitializeComponent();

            this.SetBtnVisible(true, false, true, true, false, false, false);
        }

        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();

            // The keys are column names, not labels: GetList puts the selected key straight into
            // the where clause as t.{key}.
            base.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("FoodNo","编号"),
                new KeyValuePair<string, string>("FoodName","名称")
            }, "key", "value");
            this.cbKeyWord.SelectedIndex = 0;
            // Index 0 is "精确" and index 1 is "模糊"; GetList uses a LIKE match only for index 1 and
            // an equality match otherwise.
            this.cbKeyWordSec.SelectedIndex = 0;

            mealTypeList = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("","全部")
            };
            mealTypeList.AddRange(this.MealTypeList);
            base.BindingDataToComboBox(cbQC_01, mealTypeList, "key", "value");
            // Index 0 is the "全部" entry, so the list starts unfiltered by meal type.
            this.cbQC_01.SelectedIndex = 0;

            pnlTop.Visible = true;
            ShowMoreQuery = false;

            grid.ReadOnly = false;

            base.FieldList.Clear();
            // RowIndex and RowCheck are display-only columns that GetList leaves out of the
            // queried fields; GetFoodList reads the RowCheck checkboxes to find rows marked for
            // deletion.
            base.FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            base.FieldList.Add(new FieldInfo() { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            base.FieldList.Add(new FieldInfo() { Field = "FoodNo", Title = "菜品编号", Width = 100 });
            base.FieldList.Add(new FieldInfo() { Field = "FoodName", Title = "菜品名称", Width = 150 });
            base.FieldList.Add(new FieldInfo() { Field = "MealType", Title = "供应餐别", Width = 100 });
            base.FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            base.FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            base.FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmFoodSupplyEdit frm = new FrmFoodSupplyEdit
            {
                Text = "菜品供应信息设置"
            };
            // The grid is refreshed through the edit form's RefreshGrid event rather than from the
            // dialog result.
            frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Clearing FileType makes GetList bind the result to the grid instead of exporting it
            // to a file.
            this.FileType = "";
            this.GetList(Offset, Limit);
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            // Checked rows take precedence; only when none are checked does deletion fall back to
            // the single row in GridSelected.
            if (this.DeleteValidated())
            {
                List<FoodSupply_Info> foodList = this.GetFoodList();
                if (foodList.Count == 0)
                {
                    var foodSupply = this.GridSelected as FoodSupply_Info;
                    if (foodSupply != null)
                    {
                        if (!this.QueryMessage(sender, "确认要删除？"))
                            return;
                        bool isSus = base.Create<IFoodSupplyWcfService>().Delete(foodSupply.ID);
                        if (isSus)
                        {
                            base.ShowSuccessTip(this, "删除成功！");
                            this.GetList(Offset, Limit);
                        }
                        else
                        {
                            base.ShowWarningTip(this, "删除失败！");
                        }
                        // The log entry is written whether or not the delete succeeded, with the
                        // outcome in the message.
                        WriteLog("删除", string.Format("删除菜品供应信息：{0}[{1}]，操作状态：{2}", foodSupply.FoodName, foodSupply.FoodNo, isSus ? "成功" : "失败"), 1);
                    }
                    else
                    {
                        base.ShowWarningTip(this, "请选择编辑项");
                    }
                }
                else
                {
                    if (!this.QueryMessage(sender, "确认要删除？"))
                        return;
                    StringBuilder strIds = new StringBuilder();
                    List<Log_Info> logs = new List<Log_Info>();
                    foreach (var item in foodList)
                    {
                        // Each ID is quoted and followed by a comma, so IDs 5 and 7 give
                        // "'5','7',"; the trailing comma is trimmed before DeleteList is called,
                        // giving "'5','7'".
                        strIds.AppendFormat("'{0}',", item.ID);
                        logs.Add(Util.LogModel("删除", string.Format("删除菜品供应信息：{0}[{1}]", item.FoodName, item.FoodNo), 1, ""));
                    }
                    bool isSus = base.Create<IFoodSupplyWcfService>().DeleteList(strIds.ToString().TrimEnd(new char[] { ',' }));
                    if (isSus)
                    {
                        base.ShowSuccessTip(this, "删除成功！");
                        this.GetList(Offset, Limit);
                    }
                    else
                    {
                        base.ShowWarningTip(this, "删除失败！");
                    }
                    // Logs one entry per deleted item, and the single success or failure status is
                    // added for the whole batch.
                    WriteLogList(logs, "操作状态：" + (isSus ? "成功" : "失败"));
                }
            }
        }

        /// <summary>
        /// Builds QueryField and queryWhere from scratch on each call, since both are cleared
        /// first, and returns the service's (total count, table) pair, or null after showing any
        /// exception.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                bool IsGetRecordsCount = true;
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    //导出全部
                    if (this.RecordType == 2 || this.RecordType == 3)
                    {
                        // RecordType 2 or 3 exports everything: the paging range is widened to
                        // IndexMin and IndexMax, and the total count is not requested.
                        offset = IndexMin;
                        limit = IndexMax;
                        IsGetRecordsCount = false;
                    }
                    foreach (var item in this.FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                            continue;
                        if ("MealType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            // For export, MealType becomes a CASE expression with one "when key
                            // then 'name'" branch per meal type, so the file shows names; keys are
                            // written unquoted and values without escaping.
                            QueryField.AppendFormat("case {0} ", item.Field);
                            foreach (var ml in this.MealTypeList)
                            {
                                QueryField.AppendFormat("when {0} then '{1}' ", ml.Key, ml.Value);
                            }
                            QueryField.AppendFormat("end as '{0}',", item.Title);
                        }
                        else
                        {
                            // For export, each visible column is aliased by its title, so titles
                            // become the file's column headers.
                            QueryField.AppendFormat("{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    foreach (var item in this.FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                            continue;
                        QueryField.AppendFormat("{0},", item.Field);
                    }
                    // ID is not a grid column but is fetched for the grid path so delete can read
                    // it from the bound FoodSupply_Info.
                    QueryField.AppendFormat("{0},", "ID");
                }

                queryWhere.Clear();
                // "1=1" lets every later condition start with " and" whether or not earlier ones
                // were added.
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Each single quote is doubled so the text stays inside the quoted SQL literal
                    // that follows.
                    string keyWord = this.txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }
                // The "全部" entry has an empty key, so selecting it adds no meal type condition.
                if (!string.IsNullOrEmpty(this.cbQC_01.SelectedValue.ToStringEx()))
                {
                    queryWhere.AppendFormat(" and t.{0}='{1}'", "MealType", this.cbQC_01.SelectedValue);
                }


                // Results are sorted newest ModifyDate first; Trim removes the trailing comma left
                // by the field-building loops.
                Tuple<int, DataTable> dataTable = base.Create<IFoodSupplyWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, IsGetRecordsCount, QueryField.ToString().Trim(new char[] { ',' }));
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    base.LoadingDataToFile(dataTable.Item2, this.Text, "", this.FileType, "", "", "");
                }
                else
                {
                    myPagination.CurrPage = offset;
                    myPagination.Count = dataTable.Item1;
                    // The table is converted to FoodSupply_Info objects, so GridSelected and
                    // DataBoundItem yield that type for deletion.
                    this.bindingSource.DataSource = dataTable.Item2.ToList<FoodSupply_Info>();
                }
                return dataTable;
            }
            catch (Exception ee)
            {
                this.ShowException(this, ee);
                return null;
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // Null and DBNull cells keep the base formatting and are not looked up.
            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "MealType")
                {
                    // A linear search over mealTypeList; a stored value with no matching key is
                    // shown unchanged.
                    foreach (var item in this.mealTypeList)
                    {
                        if (e.Value.ToStringEx() == item.Key)
                        {
                            e.Value = item.Value;
                            break;
                        }
                    }
                }
            }
        }

        private List<FoodSupply_Info> GetFoodList()
        {
            List<FoodSupply_Info> list = new List<FoodSupply_Info>();
            for (int i = 0; i < this.grid.Rows.Count; i++)
            {
                // EditedFormattedValue picks up a checkbox the user has just clicked even if the
                // edit has not yet been committed to the cell value.
                bool isSelect = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (isSelect)
                {
                    list.Add(this.grid.Rows[i].DataBoundItem as FoodSupply_Info);
                }
            }
            return list;
        }
    }
}
