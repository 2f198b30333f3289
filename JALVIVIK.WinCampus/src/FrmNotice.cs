/*
 * Lists campus notices a page at a time, filtered by notice target and by a keyword matched
 * exactly or fuzzily, on top of the PageSingle base form. GetList turns the filter controls into a
 * SQL condition string, asks INoticeWcfService for one page plus a total count, and binds the rows
 * to the grid and pager. Add and edit open FrmNoticeEdit as a modal dialog whose RefreshGrid event
 * reloads the current page. Delete asks for confirmation, calls the service, reloads on success
 * and logs either outcome. Cell formatting turns stored numeric codes into display labels.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 校园通知管理
    /// </summary>
    public partial class FrmNotice : PageSingle
    {
        public FrmNotice()
        {
            InitializeComponent();

            // The leading empty entry lets the user clear the target filter, since GetList skips
            // that condition when the combo text is empty.
            this.BindingDataToComboBox(cbNoticeUsers, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>(string.Empty, string.Empty),
                new KeyValuePair<string, string>("0", "全部人员"),
                new KeyValuePair<string, string>("1", "指定年级"),
                new KeyValuePair<string, string>("2", "指定班级"),
            }, "key", "value");
            this.cbNoticeUsers.SelectedValue = 0;

            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("NoticeContent", "通知内容"),
            }, "key", "value");
            // Only NoticeContent is offered, so the keyword always targets that column.
            this.cbKeyWord.SelectedIndex = 0;

            this.cbKeyWordSec.SelectedIndex = 0;
            
            // Overrides the designer's ShowMoreQuery = true.
            this.ShowMoreQuery = false;
        }

        public override void InitializeData()
        {
            // Set before the base call so the base initialisation runs with it.
            TreeType = -1;
            base.InitializeData();

            // Clearing first keeps repeated initialisation from duplicating columns.
            FieldList.Clear();
            FieldList.Add(new FieldInfo { Field = "NoticeUsers", Title = "通知对象", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "NoticeContent", Title = "通知内容", Width = 250 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmNoticeEdit();
            frm.Text = "新增" + this.Text;
            frm.RefreshGrid += Frm_RefreshGrid;
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads with the current Offset and Limit, so the user stays on the same page after
        /// saving.
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            Notice_Info model = null;
            // model stays null when validation fails or the selected row is not a Notice_Info, and
            // both cases lead to the warning below.
            if (EditValidated())
            {
                model = GridSelected as Notice_Info;
            }
            if (model != null)
            {
                var frm = new FrmNoticeEdit(model);
                frm.Text = "编辑" + this.Text;
                frm.RefreshGrid += Frm_RefreshGrid;
                frm.ShowDialog();
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            Notice_Info model = null;
            if (DeleteValidated())
            {
                model = GridSelected as Notice_Info;
            }
            if (model != null)
            {
                // Cancelling returns before any service call or log entry.
                if (!this.QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                bool isSuccess = Create<INoticeWcfService>().Delete(model.ID);
                if (isSuccess)
                {
                    this.ShowSuccessTip(this, "删除成功！", 1000, true);
                    GetList(Offset, Limit);
                }
                else
                {
                    this.ShowWarningTip(this, "删除失败！", 1000, true);
                }

                // Written after either result, with 1 for success and 0 for failure.
                WriteLog("删除", model.NoticeContent, isSuccess ? 1 : 0, this.Text);
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                //条件查询;
                queryWhere.Clear();
                // The "1=1" seed lets every later condition start with " and" whatever is
                // selected.
                queryWhere.Append("1=1");

                if (!string.IsNullOrEmpty(cbNoticeUsers.Text))
                {
                    // Choosing 指定年级 appends " and t.NoticeUsers='1'".
                    queryWhere.AppendFormat(" and t.NoticeUsers='{0}'", cbNoticeUsers.SelectedValue.ToIntEx(0));
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubling quotes keeps the keyword inside its literal: O'Neil becomes
                    // 'O''Neil'.
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    // Index 1 is the designer's "模糊" item, which wraps the keyword in % wildcards;
                    // any other index, including 0 "精确", compares with =.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                Orderby = "t.ModifyDate desc";
                // Item1 of the result is the total row count for the pager and Item2 the page's
                // rows.
                var data = Create<INoticeWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, true, "");

                myPagination.CurrPage = offset;
                myPagination.Count = data.Item1;
                bindingSource.DataSource = Notice_Info.ToList(data.Item2);

                return data;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
            // Reached only after an exception, which has already been shown; the grid and pager
            // keep their previous contents.
            return null;
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Base formatting runs first, and null values are left as the base produced them.
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    // 0 and 1 map to disabled and enabled labels; any other number shows blank.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "禁用";
                            break;
                        case 1:
                            e.Value = "启用";
                            break;
                        default:
                            e.Value = string.Empty;
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "NoticeUsers")
                {
                    // Codes match the keys in the target combo: 0 all users, 1 grade, 2 class;
                    // other codes show blank.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "全部人员";
                            break;
                        case 1:
                            e.Value = "指定年级";
                            break;
                        case 2:
                            e.Value = "指定班级";
                            break;
                        default:
                            e.Value = string.Empty;
                            break;
                    }
                }
            }
        }
    }
}
