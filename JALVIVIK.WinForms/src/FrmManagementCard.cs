/*
 * Shows management cards as a paged grid and lets the user search, add, edit and delete them. Add
 * and edit open FrmManagementCardEdit and subscribe to its RefreshGrid event, so the grid reloads
 * the current page when the edit form asks for it. GetList builds a filter from the keyword box,
 * match-mode box and column box, then queries IManagementCardWcfService. It fills the pager and
 * the binding source from the result. Cell formatting turns the numeric CardFunctionType into a
 * text label.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 卡片管理
    /// </summary>
    public partial class FrmManagementCard : PageSingle
    {
        public FrmManagementCard()
        {
            InitializeComponent();

            // GetList puts cbKeyWord's SelectedValue after "t." as the column name, so the entries
            // here decide which columns can be searched.
            var list2 = new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("CardNo","卡号")
            };
            BindingDataToComboBox(cbKeyWord, list2, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is the exact-match item; GetList treats any index other than 1 as exact.
            cbKeyWordSec.SelectedIndex = 0;
            // Overrides the designer's ShowMoreQuery = true.
            ShowMoreQuery = false;
        }

        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();
            //表头
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "CardNo", Title = "卡号" });
            FieldList.Add(new FieldInfo() { Field = "CardFunctionType", Title = "功能类型", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "AdminName", Title = "拥有者", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var f = new FrmManagementCardEdit()
            {
                Text = "新增管理卡",
            };
            // The grid is reloaded through this handler rather than through the dialog result,
            // whose branch does nothing.
            f.RefreshGrid += Frm_RefreshGrid;
            if (f.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Reuses the current Offset and Limit so the user stays on the same page.
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // The warning shows if EditValidated fails or if the selected row is not a
            // ManagementCard_Info.
            if (EditValidated() && GridSelected is ManagementCard_Info model)
            {
                var f = new FrmManagementCardEdit(model)
                {
                    Text = "编辑管理卡",
                };
                f.RefreshGrid += Frm_RefreshGrid;
                if (f.ShowDialog() == DialogResult.OK)
                {

                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && GridSelected is ManagementCard_Info model)
            {
                if (!QueryMessage(sender, "确认要删除？"))
                    return;
                // The service is called only after the user confirms, and deletion is by ID.
                bool result = Create<IManagementCardWcfService>().Delete(model.ID);
                if (result)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }
                // The log entry is written whether the delete succeeded or failed.
                WriteLog("删除", $"删除管理卡：{model.CardNo}，操作状态：{(result ? "成功" : "失败")}");
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // queryWhere is shared and rebuilt on every call. The "1=1" seed lets each filter
                // begin with " and".
                queryWhere.Clear();
                queryWhere.Append("1=1");

                // When the keyword is empty, no filter is added and every row matches.
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled to keep the keyword inside a quoted SQL literal.
                    // For example, A'1 with fuzzy mode gives " and t.CardNo like '%A''1%'", and
                    // with exact mode gives " and t.CardNo='A''1'".
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)//0精确，1模糊
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                Orderby = $"t.ModifyDate desc";
                // Item1 is the total row count used by the pager, and Item2 holds the page's rows.
                var tuple_view = Create<IManagementCardWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit);
                myPagination.CurrPage = offset;
                myPagination.Count = tuple_view.Item1;
                bindingSource.DataSource = ModelConverter.ToList<ManagementCard_Info>(tuple_view.Item2);
                return tuple_view;
            }
            catch (Exception ex)
            {
                // After the exception is shown, the method falls through and returns null.
                ShowException(this, ex);
            }
            return null;
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // Null cells keep their value. Codes 0, 1 and 2 get labels, and any other code becomes
            // an empty string.
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "CardFunctionType")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "充值卡";
                            break;
                        case 1:
                            e.Value = "退款卡";
                            break;
                        case 2:
                            e.Value = "因错退还卡";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }

        protected override void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            base.Grid_CellPainting(sender, e);
            int index = e.RowIndex;//行索引
            // Header cells have row index −1 and stop here.
            if (index < 0) return;
        }
    }
}
