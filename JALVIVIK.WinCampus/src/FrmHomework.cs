/*
 * Shows homework records in a paged grid, filtered by publishing target and a keyword, and opens
 * FrmHomeworkEdit to add or change a record. The constructor fills the filter combo boxes. GetList
 * turns the filters into a where-clause string, fetches one page through IHomeworkWcfService and
 * binds the rows. The add and edit dialogs raise RefreshGrid to reload the current page, and
 * delete asks for confirmation, calls the service, reloads and writes a log entry.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmHomework : PageSingle
    {
        public FrmHomework()
        {
            InitializeComponent();
            // The first entry has an empty key and empty text, so the target filter can be left
            // blank; GetList adds the target condition only when cbNoticeUsers.Text is non-empty.
            this.BindingDataToComboBox(cbNoticeUsers, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("","")
                ,new KeyValuePair<string, string>("0","指定班级")
                ,new KeyValuePair<string, string>("1","指定人员")
            }, "key", "value");
            cbNoticeUsers.SelectedValue = 0;
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("HomeworkContent","作业内容")
            }, "key", "value");
            // HomeworkContent is the only searchable column, and GetList inserts this key directly
            // as the column name in the condition.
            cbKeyWord.SelectedIndex = 0;
            // Index 0 selects an exact match; index 1 makes GetList use a like search instead.
            cbKeyWordSec.SelectedIndex = 0;
            ShowMoreQuery = false;
        }

        public override void InitializeData()
        {
            this.TreeType = -1;
            base.InitializeData();
            // The list is cleared after the base call, so the five entries below alone define the
            // grid columns.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "HomeworkUsers", Title = "发布对象", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "HomeworkContent", Title = "作业内容", Width = 250 });

            FieldList.Add(new FieldInfo() { Field = "HomeworkDate", Title = "作业日期", Width = 140, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmHomeworkEdit frm = new FrmHomeworkEdit()
            {
                Text = "新增" + this.Text
            };
            // The dialog reloads the grid through this event; the OK branch is empty, so closing
            // the dialog triggers no reload by itself.
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            this.GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs both EditValidated and a selected row bound to a Homework_Info;
            // anything else shows the warning for 1000 ms.
            if (EditValidated() && GridSelected is Homework_Info model)
            {
                FrmHomeworkEdit frm = new FrmHomeworkEdit(model)
                {
                    Text = "编辑" + this.Text
                };
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项", 1000, true);
            }
        }

        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && GridSelected is Homework_Info model)
            {
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }
                // Delete returns a bool; on success the current page is reloaded so the removed
                // row disappears.
                var ret = Create<IHomeworkWcfService>().Delete(model.ID);
                if (ret)
                {
                    this.ShowSuccessTip(this, "删除成功！", msg_interval, isbottom);
                    GetList(Offset, Limit);
                }
                else
                {
                    this.ShowWarningTip(this, "删除失败！", msg_interval, isbottom);
                }
                // The log is written for both outcomes, with 1 for success and 0 for failure.
                this.WriteLog("删除", model.HomeworkContent, ret ? 1 : 0, this.Text);
            }
            else
            {
                this.ShowWarningTip(this, "请选择编辑项", msg_interval, isbottom);
            }
        }

        protected override object GetList(int offset, int limit)
        {
            try
            {
                // queryWhere is reused on every call, so clearing it stops earlier conditions from
                // piling up; the leading "1=1" lets each filter begin with " and".
                queryWhere.Clear();
                queryWhere.Append("1=1");

                if (!string.IsNullOrEmpty(cbNoticeUsers.Text))
                {
                    // For example, choosing 指定人员 (key "1") appends " and t.HomeworkUsers='1'".
                    queryWhere.AppendFormat(" and t.HomeworkUsers='{0}'", cbNoticeUsers.SelectedValue.ToIntEx(0));
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled to keep the keyword inside its quoted literal, so
                    // O'Neil becomes O''Neil.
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
                Orderby = "t.ModifyDate desc";
                // Item1 of the result is the total row count, which feeds the pager; Item2 holds
                // the page rows, which are converted to Homework_Info objects for binding.
                var tuple = Create<IHomeworkWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, true, "");
                myPagination.CurrPage = offset;
                myPagination.Count = tuple.Item1;
                bindingSource.DataSource = Homework_Info.ToList(tuple.Item2);
                return tuple;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                // On an exception the error is shown, null is returned and the previous grid
                // binding stays as it was.
                return null;
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            // In both columns, codes 0 and 1 become text labels and any other integer becomes
            // empty text; a value that Convert.ToInt32 cannot read throws.
            if (e.Value != null)
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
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
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "HomeworkUsers")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "指定班级";
                            break;
                        case 1:
                            e.Value = "指定人员";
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
