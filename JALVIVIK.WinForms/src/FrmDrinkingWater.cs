/*
 * Shows drinking-water records from IDrinkingWaterWcfService in a paged, checkable grid with a
 * keyword filter, and handles add, edit and delete. InitializeData sets up the keyword combo boxes
 * and the FieldList columns. GetList turns the keyword controls into a SQL where clause. It then
 * either binds one page to the grid or, when FileType is non-empty, writes the rows to a file
 * through LoadingDataToFile. The add and edit dialogs reload the current page by raising
 * RefreshGrid. FileType is the shared switch between binding and file output, and GetList always
 * clears it on exit.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using Sunny.UI;
using JALVIVIK.Common;
using System.Data;

namespace JALVIVIK.WinForms
{
    public partial class FrmDrinkingWater : PageSingle
    {
        public FrmDrinkingWater()
        {
            InitializeComponent();
        }

        public override void InitializeData()
        {
            // TreeType is assigned before base.InitializeData runs, so the base setup already sees
            // -1.
            TreeType = -1;

            base.InitializeData();

            //绑定下拉框
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            // Each key is a column name that GetList puts directly into the where clause as
            // t.{key}, so keys must match the data columns; each value is the text shown to the
            // user.
            list.Add(new KeyValuePair<string, string>("WaterNo", "编号"));
            list.Add(new KeyValuePair<string, string>("WaterName", "名称"));
            BindingDataToComboBox(cbKeyWord, list, "key", "value");

            // The default filter is an exact match on WaterNo; index 1 of cbKeyWordSec selects the
            // LIKE branch in GetList.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            pnlTop.Visible = true;

            // This overrides the ShowMoreQuery = true set in the designer.
            this.ShowMoreQuery = false;

            grid.ReadOnly = false;

            // FieldList defines the grid columns, and it also defines the select list in GetList
            // during file output, where RowIndex and RowCheck are skipped.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            // GetFoodList reads this checkbox column by its name, RowCheck, to collect rows for
            // batch delete.
            FieldList.Add(new FieldInfo() { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo() { Field = "WaterNo", Title = "编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "WaterName", Title = "名称", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "CostPrice", Title = "原价", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "DiscountPrice", Title = "折扣价", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Quantity", Title = "数量", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "SalesQuantity", Title = "已销售数量", Width = 120, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "DeliveryFee", Title = "派送费", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Nutritive", Title = "营业价值", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "Introduction", Title = "产品介绍", Width = 0 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // The grid is reloaded through the RefreshGrid handler, not from the dialog result.
            FrmDrinkingWaterEdit frm = new FrmDrinkingWaterEdit();
            frm.Text = "新增饮用水信息";
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Clearing FileType makes GetList bind to the grid instead of writing a file.
            FileType = "";
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            DrinkingWater_Info model;
            // The warning is shown if EditValidated fails or if the selected item is not a
            // DrinkingWater_Info.
            if (EditValidated() && (model = GridSelected as DrinkingWater_Info) != null)
            {
                FrmDrinkingWaterEdit frm = new FrmDrinkingWaterEdit(model);
                frm.Text = "编辑饮用水信息";
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {

                }
            }
            else
            {
                ShowWarningTip("请选择编辑项");
            }
        }

        /// <summary>
        /// If any rows are checked, they are deleted in one batch; if none are, the current
        /// selected row is deleted instead. Both paths ask for confirmation, reload the current
        /// page on success, and log the outcome.
        /// </summary>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated())
            {
                List<DrinkingWater_Info> foodList = GetFoodList();
                if (foodList.Count == 0)
                {
                    DrinkingWater_Info model = GridSelected as DrinkingWater_Info;
                    if (model != null)
                    {
                        if (!QueryMessage(sender, "确认要删除？"))
                        {
                            return;
                        }
                        IDrinkingWaterWcfService iWcf = Create<IDrinkingWaterWcfService>();
                        bool flag = iWcf.Delete(model.ID);
                        if (flag)
                        {
                            ShowSuccessTip("删除成功！");
                            GetList(Offset, Limit);
                        }
                        else
                        {
                            ShowWarningTip("删除失败！");
                        }

                        // The log entry is written whether or not the delete succeeded.
                        WriteLog("删除", string.Format("删除饮用水信息：{0}[{1}]，操作状态：{2}", model.WaterName, model.WaterNo, flag ? "成功" : "失败"));
                    }
                    else
                    {
                        ShowWarningTip("请选择编辑项");
                    }
                }
                else
                {
                    if (!QueryMessage(sender, "确认要删除？"))
                    {
                        return;
                    }

                    StringBuilder sb = new StringBuilder();
                    List<Log_Info> logList = new List<Log_Info>();
                    foreach (DrinkingWater_Info _model in foodList)
                    {
                        // IDs are joined as quoted, comma-separated values, for example IDs 5 and
                        // 7 give "'5','7'," and the trailing comma is trimmed before the call.
                        sb.AppendFormat("'{0}',", _model.ID);
                        logList.Add(Util.LogModel("删除", string.Format("删除菜饮用水信息：{0}[{1}]", _model.WaterName, _model.WaterNo)));
                    }
                    IDrinkingWaterWcfService iWcf = Create<IDrinkingWaterWcfService>();
                    bool flag = iWcf.DeleteList(sb.ToString().TrimEnd(','));
                    if (flag)
                    {
                        ShowSuccessTip("删除成功！");
                        GetList(Offset, Limit);
                    }
                    else
                    {
                        ShowWarningTip("删除失败！");
                    }

                    // One log entry is written per deleted item, and the shared status text is
                    // appended to each.
                    WriteLogList(logList, "操作状态：" + (flag ? "成功" : "失败"));
                }
            }
        }

        /// <summary>
        /// For file output, RecordType 2 or 3 replaces offset and limit with IndexMin and IndexMax
        /// and turns paging off. For normal grid loads, QueryField stays empty.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                bool isPageList = true;
                if (!string.IsNullOrEmpty(FileType))
                {
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isPageList = false;
                    }
                    foreach (var fieldInfo in FieldList)
                    {
                        if ("RowIndex".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase)
                            || "RowCheck".Equals(fieldInfo.Field, StringComparison.OrdinalIgnoreCase)
                            || !fieldInfo.Visible)
                        {
                            continue;
                        }
                        // For example, WaterNo titled 编号 becomes "WaterNo as '编号',". Any column
                        // with Visible false is left out.
                        QueryField.AppendFormat("{0} as '{1}',", fieldInfo.Field, fieldInfo.Title);
                    }
                }
                queryWhere.Clear();
                // Starting with "1=1" lets each filter be appended with a leading " and ".
                queryWhere.Append("1=1");
                //关键字查询
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubling single quotes keeps the keyword inside the SQL string literal, for
                    // example O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    else
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                }

                var fea = Create<IDrinkingWaterWcfService>();
                // Rows are ordered newest ModifyDate first. Item1 is the total count used by the
                // pager, and Item2 is the DataTable of rows.
                var result = fea.GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, isPageList, QueryField.ToString().Trim(','));
                if (!string.IsNullOrEmpty(FileType))
                {
                    LoadingDataToFile(result.Item2, Text, "", FileType, "", "", "");
                }
                else
                {
                    // The pager gets the offset value passed in plus the total count, and the grid
                    // gets the rows converted to DrinkingWater_Info.
                    myPagination.CurrPage = offset;
                    myPagination.Count = result.Item1;
                    bindingSource.DataSource = ModelConverter.ToList<DrinkingWater_Info>(result.Item2);
                }
                return result;
            }
            catch (Exception ex)
            {
                // On error the exception is shown and null is returned; the finally block still
                // resets FileType.
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                FileType = "";
            }
        }

        /// <summary>
        /// Collects the bound items of every checked row and returns an empty list when none are
        /// checked, which sends BtnDelete_Click down the single-row path.
        /// </summary>
        private List<DrinkingWater_Info> GetFoodList()
        {
            List<DrinkingWater_Info> list = new List<DrinkingWater_Info>();
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // EditedFormattedValue includes a checkbox change the user has made but not yet
                // committed.
                bool isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (isChecked)
                {
                    list.Add(grid.Rows[i].DataBoundItem as DrinkingWater_Info);
                }
            }
            return list;
        }
    }
}
