/*
 * Shows meal cart records in a paged, editable grid with a keyword search. InitializeData sets the
 * search choices and grid columns. The add and edit buttons open FrmMealCartEdit and reload the
 * list when it raises RefreshGrid, and delete calls the service and then reloads. GetList builds a
 * filter from the keyword boxes and fetches one page from IMealCartWcfService. While FileType is
 * set, it exports the rows to a file instead of filling the grid, and it clears FileType every
 * time it finishes.
 */
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 送餐车
    /// </summary>
    public partial class FrmMealCart : PageSingle
    {
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public FrmMealCart()
        {
            InitializeComponent();
        }

        #region 初始化
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitializeData()
        {
            // Assigned before base.InitializeData so that call already sees -1.
            TreeType = -1;//不显示节点树
            base.InitializeData();
            //关键字查询
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("MealCartNo","编号"),
                new KeyValuePair<string, string>("MealCartName","名称"),
            }, "key", "value");
            // Index 0 makes the search field MealCartNo, and index 0 of cbKeyWordSec is exact
            // match, which GetList handles in its else branch.
            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;//精确、模糊

            //帅选查询界面初始化
            pnlTop.Visible = true;//是否显示过滤条件
            // Overrides the true value set in the designer.
            ShowMoreQuery = false;//是否显示更多查询

            //网格初始化相关字段
            grid.ReadOnly = false;
            FieldList.Clear();
            // GetList skips RowIndex (and RowCheck) when it builds export columns, so this column
            // never appears in a file.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true, ReadOnly = false });//行号
            FieldList.Add(new FieldInfo { Field = "MealCartNo", Title = "送餐车编号", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "MealCartName", Title = "送餐车名称", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "Diner", Title = "送餐人姓名", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "ContactPhp", Title = "联系电话", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }
        #endregion

        #region 工具条
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmMealCartEdit frm = new FrmMealCartEdit
            {
                Text = "新增送餐车信息",
            };
            // The grid reloads through this handler when the dialog raises RefreshGrid; the dialog
            // result itself is ignored.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            // Clearing FileType makes the reload fill the grid rather than export.
            FileType = "";
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // The warning shows if validation fails or if the selection is not a MealCart_Info.
            if (EditValidated() && GridSelected is MealCart_Info row)
            {
                FrmMealCartEdit frm = new FrmMealCartEdit(row)
                {
                    Text = "编辑送餐车信息",
                };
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
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated())
            {
                if (GridSelected is MealCart_Info row)
                {
                    if (!QueryMessage(sender, "确认要删除？")) return;
                    bool res = Create<IMealCartWcfService>().Delete(row.ID);
                    if (res)
                    {
                        ShowSuccessTip(this, "删除成功！");
                        GetList(Offset, Limit);
                    }
                    else
                    {
                        ShowWarningTip(this, "删除失败！");
                    }
                    // The log entry is written for both outcomes, recording the name, number and
                    // status.
                    WriteLog("删除", $@"删除送餐车信息：{row.MealCartName}[{row.MealCartNo}]，操作状态：{(res ? "成功" : "失败")}");
                }
                else
                {
                    ShowWarningTip(this, "请选择编辑项");
                }
            }
        }
        #endregion

        #region 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();
                // Passed to the service and stays true except for the record-selected and
                // record-range exports.
                bool notIn = true;
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    if (RecordType == 2 || RecordType == 3)//记录选中，记录范围
                    {
                        // For these export types, IndexMin and IndexMax take the place of the page
                        // offset and limit.
                        offset = IndexMin;
                        limit = IndexMax;
                        notIn = false;
                    }
                    foreach (FieldInfo info in FieldList)
                    {
                        if ("RowIndex".Equals(info.Field, StringComparison.OrdinalIgnoreCase) ||
                            "RowCheck".Equals(info.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        if (!info.Visible) continue;
                        // For example, the MealCartNo column adds "MealCartNo as '送餐车编号',", and
                        // the trailing comma is trimmed at the service call. When not exporting,
                        // QueryField stays empty.
                        QueryField.AppendFormat("{0} as '{1}',", info.Field, info.Title);
                    }
                }

                queryWhere.Clear();
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
                {
                    // Single quotes are doubled because the keyword is put inside an SQL string
                    // literal, so O'Neil becomes O''Neil.
                    string keyWord = this.txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)//模糊
                    {
                        // With field MealCartName and keyword A, this appends " and t.MealCartName
                        // like '%A%'".
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }
                // Rows are sorted newest ModifyDate first. Item1 is the total count used by the
                // pager, and Item2 is the page of rows.
                Tuple<int, DataTable> res = Create<IMealCartWcfService>().GetDataTable(queryWhere.ToString(), "t.ModifyDate desc", "", offset, limit, notIn, QueryField.ToString().Trim(','));
                if (!string.IsNullOrEmpty(this.FileType))
                {
                    LoadingDataToFile(res.Item2, this.Text, "", FileType);
                }
                else
                {
                    this.myPagination.CurrPage = offset;
                    this.myPagination.Count = res.Item1;
                    this.bindingSource.DataSource = ModelConverter.ToList<MealCart_Info>(res.Item2);
                }
                return res;
            }
            catch (Exception e)
            {
                ShowException(this, e);
                // The exception has already been shown, so callers receive null instead.
                return null;
            }
            finally
            {
                // Runs on success and on failure, so an export request applies to one call only.
                FileType = "";
            }
        }
        #endregion
    }
}
