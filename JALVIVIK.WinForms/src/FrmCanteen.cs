/*
 * Shows canteen records in a paged grid, filtered by a keyword on one chosen field with either
 * exact or fuzzy matching. The constructor fills the field and match-mode selectors,
 * InitializeData defines the grid columns, and GetList turns the selector and text box values into
 * a filter string, queries the canteen service and pushes the total count and rows into the pager
 * and binding source. Add and edit open FrmCanteenEdit, whose RefreshGrid event reloads the
 * current page through GetList. Delete asks for confirmation, calls the service and writes a log
 * entry whether or not the deletion succeeded.
 */
using JALVIVIK.Models;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 食堂信息
    /// </summary>
    public partial class FrmCanteen : PageSingle
    {
        public FrmCanteen()
        {
            InitializeComponent();

            // Each key is a column name that GetList places straight into the filter as t.<key>,
            // so the keys must match the service's column names; the values are only the labels
            // shown to the user.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("CanteenNo","食堂编号"),
                new KeyValuePair<string, string>("CanteenName","食堂名称"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;

            // Overrides the ShowMoreQuery = true set in InitializeComponent.
            ShowMoreQuery = false;
        }
        #region Override
        public override void InitializeData()
        {
            // Set before base.InitializeData runs so the base class sees this value during its own
            // setup.
            TreeType = -1;
            base.InitializeData();

            // Clearing first means the columns are exactly this list; each Field must match a
            // Canteen_Info property for the column to bind.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "CanteenNo", Title = "食堂编号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "CanteenName", Title = "食堂名称", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "Personliable", Title = "责任人", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "BusinessScope", Title = "营业范围", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "Synopsis", Title = "简介", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "Address", Title = "地址", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "StarRating", Title = "评星等级", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmCanteenEdit frm = new FrmCanteenEdit();
            frm.Text = "新增食堂信息";
            // The edit form raises RefreshGrid to reload the page the user is on, using the
            // current Offset and Limit.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (EditValidated() && GridSelected is Canteen_Info model)
            {
                FrmCanteenEdit frm = new FrmCanteenEdit(model);
                frm.Text = "编辑食堂信息";
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
                ShowWarningTip(this, "请选择编辑项");
        }
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && GridSelected is Canteen_Info model)
            {
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                // On success the grid is reloaded; on failure the current rows are left as they
                // are.
                bool flag = Create<ICanteenWcfService>().Delete(model.ID);
                if (flag)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                    ShowWarningTip(this, "删除失败！");
                //记录日志
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}:{1}", "食堂编号", model.CanteenNo);
                sb.AppendFormat(",{0}:{1}", "食堂名称", model.CanteenName);
                sb.AppendFormat(",{0}:{1}", "责任人", model.Personliable);
                sb.AppendFormat(",{0}:{1}", "营业范围", model.BusinessScope);
                sb.AppendFormat(",{0}:{1}", "简介", model.Synopsis);
                sb.AppendFormat(",{0}:{1}", "地址", model.Address);

                // The log is written after both outcomes, using the model's values captured before
                // deletion, with the status text showing the result.
                WriteLog("删除", string.Format("删除食堂信息：{0}，操作状态：{1}",
                    sb.ToString(), flag ? "成功" : "失败"), 1, "");
            }
            else
                ShowWarningTip(this, "请选择编辑项");
        }
        protected override object GetList(int offset, int limit)
        {
            try
            {
                queryWhere.Clear();
                // The always-true "1=1" lets every optional condition begin with " and".
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled because the keyword is embedded in a quoted SQL
                    // literal. For example, O'Brien in fuzzy mode on CanteenName gives " and
                    // t.CanteenName like '%O''Brien%'".
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Index 1 is the second item, 模糊 (fuzzy), which uses LIKE; index 0, 精确
                    // (exact), uses equality.
                    if (cbKeyWordSec.SelectedIndex == 1)
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    else
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                }

                Orderby = "t.ModifyDate desc";

                // Item1 of the returned tuple is the total row count used by the pager, and Item2
                // is the table of rows for the current page.
                var ret = Create<ICanteenWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, true, "");
                myPagination.CurrPage = offset;
                myPagination.Count = ret.Item1;
                bindingSource.DataSource = Canteen_Info.ToList(ret.Item2);
                return ret;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                // After the exception is shown, null is returned and the pager and binding source
                // keep their previous contents.
                return null;
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                var col = grid.Columns[e.ColumnIndex].DataPropertyName;
                if (col == "IsEnabled")
                {
                    // Maps 0 to 禁用 (disabled) and 1 to 启用 (enabled). Any other number is shown as
                    // an empty cell.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "禁用";
                            break;
                        case 1:
                            e.Value = "启用";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
