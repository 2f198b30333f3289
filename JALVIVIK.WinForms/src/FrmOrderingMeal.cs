/*
 * Lists meal packages (套餐) in a paged grid, with a keyword search and add, edit and delete
 * buttons. InitializeData sets up the search choices and grid columns. GetList then builds a WHERE
 * string from the keyword controls, asks IOrderingMealWcfService for one page, and binds the rows
 * as OrderingMeal_Info objects. Add and edit open FrmOrderingMealEdit, whose RefreshGrid event
 * reloads the current page through GetList. Delete asks for confirmation, calls the service by ID
 * and writes a log entry with the outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using JALVIVIK.Common;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 套餐管理界面
    /// </summary>
    public partial class FrmOrderingMeal : PageSingle
    {
        public FrmOrderingMeal() : base()
        {
            InitializeComponent();
        }

        #region 公用方法
        /// <summary>
        /// 界面初始化
        /// </summary>
        public override void InitializeData()
        {
            // TreeType is set before base.InitializeData runs, so the base initialization sees
            // this value.
            this.TreeType = -1;
            base.InitializeData();

            // Each key is a column name that GetList inserts after "t.". Each value is the caption
            // shown in the drop-down.
            base.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("OrderingMealNo", "编号"),
                new KeyValuePair<string, string>("OrderingMealName", "名称"), 
            }, "key", "value");
            // Preselecting the first entries means GetList always has a column to filter on.
            // Search mode starts as exact (index 0, "精确").
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;

            this.ShowMoreQuery = false;

            // Any columns the base class set up are dropped before this page's ten columns are
            // added. Each Field matches a property name of the bound items; Grid_CellFormatting
            // looks up the "IsEnabled" column by this name.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "OrderingMealNo", Title = "套餐编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OrderingMealName", Title = "套餐名称", Width = 150 });
            // N2 shows two decimals with group separators. For example, 1234.5 displays as
            // 1,234.50.
            FieldList.Add(new FieldInfo { Field = "OrderingMealAmount", Title = "套餐金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "NutritiveValue", Title = "营养价值", Width = 100});
            FieldList.Add(new FieldInfo { Field = "OrderingMealDetailed", Title = "套餐明细", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "StarClass", Title = "评价星级", Width = 100});
            FieldList.Add(new FieldInfo { Field = "SalesCount", Title = "销售数量", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsEnabled", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }
        #endregion
        #region 按钮事件

        /// <summary>
        /// 添加按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmOrderingMealEdit frm = new FrmOrderingMealEdit();
            frm.Text = "新增套餐";
            // The grid is refreshed through this event rather than through the dialog result.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            this.GetList(this.Offset, this.Limit);
        }

        /// <summary>
        /// 编辑按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs EditValidated to pass and the selected row to be an OrderingMeal_Info.
            // If either check fails, the warning below is shown.
            if (EditValidated() && this.GridSelected is OrderingMeal_Info model)
            {
                FrmOrderingMealEdit frm = new FrmOrderingMealEdit(model);
                frm.Text = "编辑套餐";
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {

                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && this.GridSelected is OrderingMeal_Info model)
            {
                // If the user declines the confirmation, nothing is deleted or logged.
                if (!this.QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }

                var blResult = Create<IOrderingMealWcfService>().Delete(model.ID);
                if (blResult)
                {
                    ShowSuccessTip(this, "删除成功！");
                    this.GetList(this.Offset, this.Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }
                // The log entry is written for both outcomes and records the package name, its
                // number and the result.
                WriteLog("删除", string.Format("删除套餐：{0}[{1}]，操作状态：{2}", model.OrderingMealName, model.OrderingMealNo, blResult ? "成功" : "失败"), 1, "");
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }
        #endregion

        #region 逻辑处理

        /// <summary>
        /// 表格展现数据
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // queryWhere is reused across calls, so it is cleared first. "1=1" lets every
                // later filter begin with " and".
                queryWhere.Clear();
                queryWhere.Append($"1=1");
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    // Single quotes are doubled because the keyword is placed inside a quoted
                    // literal. For example, O'K becomes O''K.
                    string keyWord = this.txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)//模糊查询
                    {
                        // Fuzzy mode matches anywhere in the column. For example, name plus 鸡
                        // gives " and t.OrderingMealName like '%鸡%'". Exact mode gives, for
                        // example, " and t.OrderingMealNo='A01'".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                    else//精确查询
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // Rows come back ordered by package number. Item1 is the total count for the pager
                // and Item2 is the rows of this page.
                var dtResult = Create<IOrderingMealWcfService>().GetDataTable(queryWhere.ToString(), "t.OrderingMealNo asc",  "", offset, limit);
                            
                myPagination.CurrPage = offset;
                myPagination.Count = dtResult.Item1;
                bindingSource.DataSource = ModelConverter.ToList<OrderingMeal_Info>(dtResult.Item2);

                return dtResult;
            }
            catch (Exception ex)
            {
                // On error the exception is shown and null is returned. The grid and pager keep
                // their previous contents.
                this.ShowException(this, ex);
                return null;
            }
        }
        /// <summary>
        /// 修改显示值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The base formatting runs first. Null cells are then left as they are.
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {

                if (this.grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    // IsEnabled 0 shows "禁用" and 1 shows "启用". Any other number shows blank.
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
