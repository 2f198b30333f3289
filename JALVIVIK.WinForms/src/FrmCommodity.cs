/*
 * A paged commodity list page built on PageSingle. InitializeData sets the toolbar buttons, adds
 * an import button, fills the keyword field combo and defines the grid columns in FieldList. Add
 * and edit open FrmCommodityEdit and reload the current page through its RefreshGrid event, while
 * delete asks for confirmation, calls the commodity service, reloads and writes an operation log.
 * GetList builds a SQL filter from the keyword controls and either binds one page to bindingSource
 * or, when FileType is set, writes the rows to a file. Frm_RefreshGrid clears FileType so that a
 * reload after an export binds the grid again.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmCommodity : PageSingle
    {
        public FrmCommodity()
        {
            InitializeComponent();

        }

        public override void InitializeData()
        {
            //非授权指定功能菜单时的菜单赋值内容控制
            TreeType = -1;

            SetBtnVisible(true, true, true, true, false, true, false); //是否显示[add,edit,delete,import,export,refresh,print]按钮

            base.InitializeData();
            UISymbolButton sbtnLoad = new UISymbolButton
            {
                Cursor = System.Windows.Forms.Cursors.Hand,
                Font = new System.Drawing.Font("微软雅黑", 12F),
                Name = "btnLoad",
                Size = new System.Drawing.Size(75, 35),
                Style = UIStyle.White,
                StyleCustomMode = true,
                Symbol = 61587,
                Text = "导入",
            };
            // When the import dialog returns OK, paging goes back to page 1, both in Offset and in
            // the pagination control, and that page is reloaded.
            sbtnLoad.Click += (s, e) =>
            {
                FrmCommodityLoad frm = new FrmCommodityLoad();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Offset = 1;
                    myPagination.CurrPage = Offset;
                    GetList(Offset, Limit);
                }
            };
            flPnlLeft.Controls.Add(sbtnLoad);
            // The left flow panel is widened by the button width plus 5 so the added button fits
            // beside the existing ones.
            flPnlLeft.Width += sbtnLoad.Width + 5;

            //binding auto query list
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("CommodityNo", "编号"),new KeyValuePair<string, string>("CommodityName", "名称") ,new KeyValuePair<string, string>("CommodityCode", "条形码")}, "key", "value");
            // The item keys are column names, which GetList puts into the WHERE clause through
            // SelectedValue, so index 0 filters on CommodityNo. For cbKeyWordSec, index 0 means
            // exact match and index 1 means a like match.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;
            ShowMoreQuery = false;
            // The list order sets the grid column order and also the select list that GetList
            // builds for export. A Format such as N2 shows 12.5 as 12.50.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "CommodityNo", Title = "商品编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "CommodityName", Title = "商品名称", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "CommodityCode", Title = "条形码", Width = 200 });
            FieldList.Add(new FieldInfo() { Field = "Amount", Title = "售卖金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注" });
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmCommodityEdit frm = new FrmCommodityEdit() { Text = "新增商品" };
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

            }
        }

        void Frm_RefreshGrid(object sender, EventArgs e)
        {
            FileType = ""; //刷新表格时此属性赋值为空，否则以文件类型获取数据源
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // The warning appears when validation fails or the selected row is not a
            // Commodity_Info.
            if (EditValidated() && GridSelected is Commodity_Info model)
            {
                FrmCommodityEdit frm = new FrmCommodityEdit(model) { Text = "编辑商品" };
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && GridSelected is Commodity_Info model)
            {
                // If the user declines, the method returns before the service call, so nothing is
                // logged.
                if (!QueryMessage(sender, "确认要删除？")) return;

                bool result = Create<ICommodityWcfService>().Delete(model.ID);
                if (result)
                {
                    ShowSuccessTip(this, "删除成功！", 1000);
                    GetList(Offset, Limit);
                }
                else
                    ShowWarningTip(this, "删除失败！", 1000);

                // The log entry is written for both outcomes, with the result recorded as success
                // or failure.
                WriteLog("删除", $"删除商品：{model.CommodityName}[{model.CommodityNo}]，操作状态：{(result ? "成功" : "失败")}", OperateType.Delete);
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000);
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();

                // When exporting only selected or visible rows, offset and limit are replaced by
                // IndexMin and IndexMax and isAllPage becomes false. Otherwise the values passed
                // in are used.
                bool isAllPage = true; //是否为全部页
                if (!string.IsNullOrEmpty(FileType))//是否导出文件
                {
                    if (RecordType == MenuType.SelectVisible || RecordType == MenuType.PageVisible)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        isAllPage = false;
                    }
                    //定义查询字段
                    foreach (var item in FieldList)
                    {
                        // The row index and checkbox columns and any hidden column are skipped.
                        // Each remaining field is added as "Field as Title," and the trailing
                        // comma is trimmed in the service call.
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible)
                            continue;

                        QueryField.AppendFormat("{0} as {1},", item.Field, item.Title);
                    }
                }

                queryWhere.Clear();
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so that a keyword like O'Neil becomes O''Neil
                    // inside the string literal.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // For example, CommodityName with "tea" gives " and t.CommodityName like
                    // '%tea%'" in fuzzy mode and " and t.CommodityName='tea'" in exact mode.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // Results are ordered by CommodityNo. QueryField is empty unless exporting. Item1
                // holds the total count for the pager and Item2 holds the table.
                var result = Create<ICommodityWcfService>().GetDataTable(queryWhere.ToString(), "t.CommodityNo asc", "", offset, limit, isAllPage, QueryField.ToString().Trim(','));
                if (!string.IsNullOrEmpty(FileType))
                {
                    LoadingDataToFile(result.Item2, Text, "", FileType);
                }
                else
                {
                    //设置分页
                    myPagination.CurrPage = offset;
                    myPagination.Count = result.Item1;
                    base.bindingSource.DataSource = result.Item2.ToList<Commodity_Info>();

                }
                return result;
            }
            catch (Exception ex)
            {
                // After an exception is shown, null is returned, so callers must not use the
                // result.
                ShowException(this, ex);
                return null;
            }
        }
    }
}
