/*
 * Shows food grounding records in a paged grid, filtered by a chosen keyword column, a match mode
 * and a grounding date, and supports adding through an edit dialog and deleting one or many rows.
 * InitializeData sets up the filter controls and the column list. GetList turns those into a
 * select list and a where clause, then either binds the page to the grid or, when FileType is set,
 * hands the rows to a file export. Deleting and the edit dialog's RefreshGrid event both reload
 * through GetList with the current Offset and Limit.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;

namespace JALVIVIK.WinForms
{
    public partial class FrmFoodGrounding : PageSingle
    {
        public FrmFoodGrounding()
        {
            InitializeComponent();
            SetBtnVisible(true, false, true, true, false, false, false);
        }

        public override void InitializeData()
        {
            // Set before the base call so the base initialisation already sees this value.
            TreeType = -1;
            base.InitializeData();
            // The keys are column names that GetList inserts as t.{key} in the where clause, so
            // each key must be a real column of the queried table; the second string is only the
            // label shown.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                    new KeyValuePair<string, string>("FoodNo","编号"),
                    new KeyValuePair<string, string>("FoodName","名称")
               });
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is exact match and index 1 is fuzzy; GetList tests for SelectedIndex == 1 to
            // use LIKE.
            cbKeyWordSec.SelectedIndex = 0;
            // GetList filters on the date whenever the picker text is non-empty, so the first load
            // lists only today's records.
            dateGroundingDate.Value = DateTime.Now;
            pnlGroundingDate.Visible = true;
            pnlTop.Visible = true;
            ShowMoreQuery = false;
            grid.ReadOnly = false;

            // The order here sets both the grid columns and the select list GetList builds.
            // RowIndex and RowCheck are grid-only columns, and GetList skips them.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo { Field = "FoodNo", Title = "菜品编号", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "FoodName", Title = "菜品名称", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "CookingChef", Title = "炒菜师傅", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "GroundingDate", Title = "上架日期", Width = 145, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmFoodGroundingEdit();
            frm.Text = "菜品上架设置";
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

            }
        }
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Clearing FileType makes the reload bind to the grid instead of exporting to a file.
            FileType = "";
            GetList(Offset, Limit);
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated())
            {
                var foodids = GetFoodList();
                // With no checked rows, the single selected row is deleted; otherwise every
                // checked row is deleted in one call.
                if (foodids.Count == 0)
                {
                    if (GridSelected is FoodGrounding_Info model)
                    {
                        if (!this.QueryMessage(sender, "确认要删除？")) { return; }
                        bool back = Create<IFoodGroundingWcfService>().Delete(model.ID);

                        if (back)
                        {
                            ShowSuccessTip("删除成功！");
                            GetList(Offset, Limit);
                        }
                        else ShowWarningTip("删除失败！");
                        WriteLog("删除", $"删除菜品上架信息：{model.FoodName}[{model.FoodNo}]，操作状态：{(back ? "成功" : "失败")}");

                    }
                    else
                    {
                        ShowWarningTip("请选择编辑项");
                    }
                }
                else
                {
                    if (!this.QueryMessage(sender, "确认要删除？")) { return; }
                    StringBuilder sb = new StringBuilder();
                    var logs = new List<Log_Info>();
                    foreach (var info in foodids)
                    {
                        // IDs are quoted and comma-joined. For example, IDs 5 and 7 give
                        // "'5','7',", and the trailing comma is trimmed before DeleteList.
                        sb.AppendFormat("'{0}',", info.ID);
                        logs.Add(Util.LogModel("删除", $"删除菜品上架信息：{info.FoodName}[{info.FoodNo}]"));
                    }
                    bool back = Create<IFoodGroundingWcfService>().DeleteList(sb.ToString().TrimEnd(','));
                    if (back)
                    {
                        ShowSuccessTip("删除成功！");
                        GetList(Offset, Limit);
                    }
                    else ShowWarningTip("删除失败！");
                    // Each row gets its own log entry, and the shared success or failure status is
                    // attached to all of them.
                    WriteLogList(logs, $"操作状态：{(back ? "成功" : "失败")}");
                }
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                bool limited = true;
                if (!string.IsNullOrEmpty(FileType))
                {
                    // For an export with RecordType 2 or 3, IndexMin and IndexMax replace the page
                    // bounds and the paging limit is switched off.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        limited = false;
                    }

                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                        { continue; }
                        // Columns are aliased with their titles so the exported file shows
                        // readable headers.
                        QueryField.AppendFormat("{0} as '{1}',", item.Field, item.Title);
                    }
                }
                else
                {
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                        { continue; }
                        QueryField.AppendFormat("{0},", item.Field);
                    }
                    // ID is selected only for grid binding, because the delete paths read ID from
                    // the bound FoodGrounding_Info items.
                    QueryField.AppendFormat("{0},", "ID");
                }

                queryWhere.Clear();
                // Starting with 1=1 lets every filter append " and ..." without checking whether
                // it is the first condition.
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so the text stays inside its SQL literal. For
                    // example, O'Neil becomes O''Neil.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                if (!string.IsNullOrEmpty(dateGroundingDate.Text))
                {
                    // The column is converted to yyyy-MM-dd text before it is compared with the
                    // picker text, so the match covers the whole day regardless of time.
                    queryWhere.AppendFormat(" and {0}='{1}'", Create<IReportWcfService>().ConvertDateFormat("t.GroundingDate", "yyyy-MM-dd"), dateGroundingDate.Text.Replace("'", "''"));
                }
                // Rows are sorted newest first by ModifyDate. Item1 is the total count for the
                // pagination control, and Item2 holds the rows, which are either exported or
                // converted to FoodGrounding_Info for binding.
                var back = Create<IFoodGroundingWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, limited, QueryField.ToString().Trim(','));

                if (!string.IsNullOrEmpty(FileType)) { LoadingDataToFile(back.Item2, this.Text, "", FileType); }
                else { myPagination.CurrPage = offset; myPagination.Count = back.Item1; bindingSource.DataSource = back.Item2.ToList<FoodGrounding_Info>(); }

                return back;
            }
            catch (Exception ex)
            {
                // On failure the exception is shown and null is returned; the callers in this
                // class ignore the return value.
                this.ShowException(this, ex);
                return null;
            }
        }

        private List<FoodGrounding_Info> GetFoodList()
        {
            var list = new List<FoodGrounding_Info>();
            for (int index = 0; index < grid.Rows.Count; index++)
            {
                // EditedFormattedValue is read so that a checkbox the user has just toggled counts
                // even if its edit has not been committed yet.
                var rowcheck = Convert.ToBoolean(grid.Rows[index].Cells["RowCheck"].EditedFormattedValue.ToString());
                if (rowcheck)
                {
                    list.Add(grid.Rows[index].DataBoundItem as FoodGrounding_Info);
                }
            }
            return list;
        }
    }
}
