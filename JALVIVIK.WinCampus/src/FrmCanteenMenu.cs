/*
 * Shows canteen menu records in a paged grid that can be filtered by notice audience and by
 * keyword. The constructor fills the filter combo boxes, and InitializeData defines the grid
 * columns. GetList builds a WHERE string from the filters, fetches one page through
 * ICanteenMenuWcfService, updates the pager and rebinds the grid. Add and edit open
 * FrmCanteenMenuEdit, which reloads the current page by raising RefreshGrid. Delete asks for
 * confirmation, calls the service, reloads on success and logs the outcome either way.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.Exporting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmCanteenMenu : PageSingle
    {
        public FrmCanteenMenu()
        {
            InitializeComponent();
            // The leading empty pair gives an entry with empty text. GetList skips the audience
            // filter when the combo text is empty, so this entry clears that filter. Keys 0 to 2
            // are the same codes that Grid_CellFormatting turns back into labels.
            BindingDataToComboBox(cbNoticeUsers, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("","") ,
                new KeyValuePair<string, string>("0","全部人员") ,
                new KeyValuePair<string, string>("1","指定年级") ,
                new KeyValuePair<string, string>("2","指定班级")  ,
            }, "key", "value");
            cbNoticeUsers.SelectedValue = 0;

            // Each key is placed into the query as a column of alias t, so a key must name a real
            // column in the service's query.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CanteenMenuContent","菜谱内容")  ,
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is 精确, an exact match; index 1 is 模糊, which GetList turns into a LIKE '%…%'
            // search.
            cbKeyWordSec.SelectedIndex = 0;
            ShowMoreQuery = false;
        }

        /// <summary>
        /// 初始化数据源
        /// </summary>
        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();

            // Clearing first keeps a repeated call from adding the same five columns twice.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "CanteenMenuUsers", Title = "发布对象", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "CanteenMenuContent", Title = "菜谱内容", Width = 250 });
            FieldList.Add(new FieldInfo() { Field = "CanteenMenuDate", Title = "菜谱日期", Width = 140, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 }); 
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" }); 
        }

        #region 工具条按钮

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmCanteenMenuEdit() { Text = "新增" + Text };
            // The subscription is made before ShowDialog so the edit form can reload this grid at
            // the current Offset and Limit; the dialog result itself is not used.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            { }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Both the base check and a CanteenMenu_Info selection are required; otherwise only a
            // warning is shown.
            if (EditValidated() && (GridSelected is CanteenMenu_Info info))
            {
                var frm = new FrmCanteenMenuEdit(info) { Text = "编辑" + Text };
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                { }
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
            if (DeleteValidated() && (GridSelected is CanteenMenu_Info m))
            {
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }

                // Deletes by ID; a false result shows a warning and skips the reload.
                bool result = Create<ICanteenMenuWcfService>().Delete(m.ID);
                if (result)
                {
                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }
                // The log is written for both outcomes, with 1 for success and 0 for failure, and
                // the menu content as the subject.
                WriteLog("删除", m.CanteenMenuContent, result ? 1 : 0, Text);
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }
        #endregion

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // queryWhere is a shared builder that is rebuilt on each call, and "1=1" lets
                // every later condition start with " and". For example, a fuzzy search for rice
                // with no audience gives "1=1 and t.CanteenMenuContent like '%rice%'".
                queryWhere.Clear();
                queryWhere.Append("1=1");
                if (!string.IsNullOrEmpty(cbNoticeUsers.Text))
                {
                    queryWhere.AppendFormat(" and t.CanteenMenuUsers='{0}'", cbNoticeUsers.SelectedValue.ToIntEx(0));
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        // Single quotes are doubled so the text stays inside the string literal,
                        // e.g. a'b becomes 'a''b'.
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                }
                // Newest changes come first.
                Orderby = "t.ModifyDate desc";
                // Item1 is used as the total row count for the pager, and Item2 is converted to a
                // CanteenMenu_Info list for the grid; the whole tuple is also this method's return
                // value.
                var dt = Create<ICanteenMenuWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, true);
                myPagination.CurrPage = offset;
                myPagination.Count = dt.Item1;
                bindingSource.DataSource = CanteenMenu_Info.ToList(dt.Item2);
                return dt;
            }
            catch (Exception ex)
            {
                // On any failure the exception is shown and null is returned, leaving the previous
                // binding in place.
                this.ShowException(this, ex);
            }

            return null;
        }

        /// <summary>
        /// 单元格格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The base formatting runs first, then these mappings overwrite the raw numbers in the
            // IsEnabled and CanteenMenuUsers columns.
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: //否
                            e.Value = "禁用";
                            break;
                        case 1: //是
                            e.Value = "启用";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "CanteenMenuUsers")
                {
                    // These codes mirror the cbNoticeUsers keys; any other code is shown blank.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "全部人员"; ;
                            break;
                        case 1:
                            e.Value = "指定年级";
                            break;
                        case 2:
                            e.Value = "指定班级";
                            break;
                        default:
                            e.Value = "";
                            break;
                    }
                }
            }
        }
    }
}
