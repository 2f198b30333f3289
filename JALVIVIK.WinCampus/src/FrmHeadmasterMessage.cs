/*
 * Lists headmaster messages in a paged grid and lets the user add, edit and delete them. Add and
 * edit open FrmHeadmasterMessageEdit and subscribe to its RefreshGrid event, so saving there
 * reloads the current page through GetList. GetList builds a WHERE clause from the recipient and
 * keyword controls and asks IHeadmasterMessageWcfService for one page. Delete calls the same
 * service directly. Grid_CellFormatting turns stored recipient codes back into the labels offered
 * in the filter combo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using JALVIVIK.Common;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmHeadmasterMessage : PageSingle
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pnlNoticeUsers;
        private UIComboBox cbNoticeUsers;
        private UILabel lbNoticeUsers;
        private Panel pnlKeyWord;
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;

        public FrmHeadmasterMessage()
        {
            InitializeComponent();
            // The empty first pair gives the recipient filter an empty entry; while its text is
            // empty, GetList adds no recipient condition.
            this.BindingDataToComboBox(cbNoticeUsers, new List<KeyValuePair<string, string>>() {
                 new KeyValuePair<string, string>("","")
                , new KeyValuePair<string, string>("0", "指定班级")
                , new KeyValuePair<string, string>("1", "指定人员")
            }, "key", "value");
            cbNoticeUsers.SelectedValue = (int)0;

            // With this single entry, keyword searches always target the MessageContent column,
            // and GetList writes that key straight into the clause as t.MessageContent.
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("MessageContent", "作业内容")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Index 0 is exact match ("精确") and index 1 is fuzzy ("模糊"). GetList tests for index
            // 1, so any other index falls back to an exact comparison.
            cbKeyWordSec.SelectedIndex = 0;

            ShowMoreQuery = false;

           
        }
        public override void InitializeData()
        {
            TreeType = -1;
            base.InitializeData();
            // Clearing after base.InitializeData leaves these four entries as the only grid
            // columns.
            FieldList.Clear();
            FieldList.Add(new FieldInfo()
            {
                Field = "MessageUsers",Title = "留言对象",Width = 150
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "MessageContent",Title = "留言内容",Width = 250
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "OperatorName",Title = "操作员",Width = 100
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "ModifyDate",Title = "操作时间",Width = 165,Format = "yyyy-MM-dd HH:mm:ss"
            });
        }

        protected override void BtnAdd_Click(object sender,EventArgs e)
        {
            var frm = new FrmHeadmasterMessageEdit();
            frm.Text = "新增" + Text;
            frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
            if(frm.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Reloads the page at the current Offset and Limit, so the grid keeps its position after
        /// an edit form saves.
        /// </summary>
        void Frm_RefreshGrid(object sender,EventArgs e)
        {
            GetList(Offset,Limit);
        }
        protected override void BtnEdit_Click(object sender,EventArgs e)
        {
            if(EditValidated() && GridSelected is HeadmasterMessage_Info model)
            {
                var frm = new FrmHeadmasterMessageEdit(model);
                frm.Text = "编辑" + Text;
                frm.RefreshGrid += new EventHandler(Frm_RefreshGrid);
                if(frm.ShowDialog() == DialogResult.OK)
                {

                }
            }
            else
            {
                ShowWarningTip(this,"请选择编辑项");
            }
        }
        protected override void BtnDelete_Click(object sender,EventArgs e)
        {
            if(DeleteValidated() && GridSelected is HeadmasterMessage_Info model)
            {
                if(!QueryMessage(sender,"确认要删除？"))
                {
                    return;
                }
                // The confirmation prompt returns before this call, so declining leaves the record
                // untouched and writes no log.
                var bResult = Create<IHeadmasterMessageWcfService>().Delete(model.ID);
                if(bResult)
                {
                    ShowSuccessTip(this,"删除成功！");
                    GetList(Offset,Limit);
                }
                else
                {
                    ShowWarningTip(this,"删除失败！");
                }
                // The log is written after both success and failure, with status 1 or 0.
                WriteLog("删除",model.MessageContent,bResult ? 1 : 0,Text);
            }
            else
            {
                ShowWarningTip(this,"请选择编辑项");
            }
        }
        protected override object GetList(int offset,int limit)
        {

            try
            {
                // The builder is reset on each call, and "1=1" lets every later filter begin with
                // " and".
                queryWhere.Clear();
                queryWhere.Append("1=1");
                if(!string.IsNullOrEmpty(cbNoticeUsers.Text))
                {
                    queryWhere.AppendFormat(" and t.MessageUsers='{0}'",cbNoticeUsers.SelectedValue.ToIntEx(0));
                }
                if(!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Doubling single quotes keeps the keyword inside its quoted literal. Example:
                    // recipient 指定人员 with fuzzy keyword a'b gives 1=1 and t.MessageUsers='1' and
                    // t.MessageContent like '%a''b%'.
                    var keyWord = txtKeyWord.Text.Replace("'","''");
                    if(cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'",cbKeyWord.SelectedValue,keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'",cbKeyWord.SelectedValue,keyWord);
                    }
                }

                Orderby = "t.ModifyDate desc";
                // Item1 is the total row count, used by the pager, and Item2 is the page's rows,
                // which are converted to HeadmasterMessage_Info objects for binding.
                var tResult = Create<IHeadmasterMessageWcfService>().GetDataTable(queryWhere.ToString(),Orderby,Groupby,offset,limit);
                myPagination.CurrPage = offset;
                myPagination.Count = tResult.Item1;
                bindingSource.DataSource = HeadmasterMessage_Info.ToList(tResult.Item2);
                return tResult;
            }
            catch(Exception ex)
            {
                // Errors are shown to the user and null is returned instead of being thrown, so
                // callers must allow a null result.
                this.ShowException(this,ex);
                return null;
            }
        }
        protected override void Grid_CellFormatting(object sender,DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender,e);
            if(e.Value != null)
            {
                if(grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    switch(Convert.ToInt32(e.Value))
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
                else if(grid.Columns[e.ColumnIndex].DataPropertyName == "MessageUsers")
                {
                    // The codes mirror the recipient filter's keys: 0 shows 指定班级, 1 shows 指定人员,
                    // and any other value, such as 5, shows blank.
                    switch(Convert.ToInt32(e.Value))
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
