/*
 * Adds a new data-dictionary entry or edits an existing one, depending on which constructor built
 * the form. The model-taking constructor loads the fields and remembers the model in editModel.
 * btnOK_Click then builds a fresh model from the text boxes, runs MyValidated against all rows
 * fetched from IDataDictionaryWcfService, and calls Insert or Update on that service. It writes a
 * log entry for every attempt and raises RefreshTreeList and the grid refresh on success.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmDictionariesEdit : FrmConfirm
    {

        /// <summary>
        /// Null means the form is adding a record; otherwise it holds the record being edited, and
        /// its old values are used for the change log.
        /// </summary>
        private DataDictionary_Info editModel = null;

        /// <summary>
        /// 父节点
        /// </summary>
        public int ParentNode
        {
            get;
            set;
        }

        /// <summary>
        /// 执行保存后的事件
        /// </summary>
        public event EventHandler RefreshTreeList;

        public FrmDictionariesEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑相关的信息
        /// </summary>
        /// <param name="m"></param>
        public FrmDictionariesEdit(DataDictionary_Info m)
            : this()
        {
            // The edit form hides save-and-continue, so a successful edit always closes the form.
            this.CheckSaveAndContinueVisible = false;
            this.editModel = m;
            if (this.editModel != null)
            {
                txtNo.Text = this.editModel.DictionaryContent;
                txtName.Text = this.editModel.Dictionarydescribe;
                // A record with no sort value shows 0.
                txtSort.IntValue = this.editModel.DictionarySort ?? 0;

                // Records whose Remarks equal "system" in any letter case keep their content
                // locked; only the description and sort can change.
                if ("system".Equals(this.editModel.Remarks, StringComparison.OrdinalIgnoreCase))
                {
                    this.txtNo.ReadOnly = true;
                }
            }
        }


        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every save, insert or update, sets IsEnabled to 1.
            int statusUsed = 1;
            try
            {
                bool isok = false;
                DataDictionary_Info model = new DataDictionary_Info();

                // The model is built fresh. An insert gets creator, date and merchant; an update
                // carries only the ID plus the fields set below.
                if (this.editModel == null)
                {
                    model.CreateBy = CurrentUser.UserModel.UserID;
                    model.CreateDate = DateTime.Now;
                    model.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    model.ID = this.editModel.ID;
                }
                model.DictionaryContent = txtNo.Text;
                model.Dictionarydescribe = txtName.Text;
                model.DictionarySort = txtSort.IntValue;
                model.IsEnabled = statusUsed;
                model.ModifyBy = CurrentUser.UserModel.UserID;
                model.ModifyDate = DateTime.Now;

                // The summary holds the new values. On edit, the old values are appended after it
                // for the log.
                System.Text.StringBuilder sbInfo = new System.Text.StringBuilder();
                sbInfo.AppendFormat("字典内容:{0}", model.DictionaryContent);
                sbInfo.AppendFormat(",字典说明:{0}", model.Dictionarydescribe);
                sbInfo.AppendFormat(",排序:{0}", model.DictionarySort);

                if (this.editModel == null)
                {
                    // The new ID is generated before validation, so MyValidated's self-skip
                    // matches no existing row and every row is checked for duplicates.
                    model.ID = SysHelper.GetNewGuid();
                    model.ParentNode = this.ParentNode;

                    if (!MyValidated(model))
                    {
                        return;
                    }

                    isok = this.Create<IDataDictionaryWcfService>().Insert(model);
                    // The log entry is written whether the insert succeeded or not.
                    WriteLog("新增", string.Format("新增数据字典：{0}。操作状态：{1}", sbInfo.ToString(), (isok ? "成功" : "失败")));

                    if (isok)
                    {
                        this.RefreshTreeList?.Invoke(model, e);//保存后事件
                    }
                }
                else
                {
                    // Duplicate checking on edit runs only when the content changed. A temporary
                    // object is passed, carrying the same ID so the record's own row is skipped.
                    if (model.DictionaryContent != this.editModel.DictionaryContent && !MyValidated(new DataDictionary_Info { ID = model.ID, DictionaryContent = model.DictionaryContent, ParentNode = this.editModel.ParentNode }))
                    {
                        return;
                    }

                    isok = this.Create<IDataDictionaryWcfService>().Update(model);
                    sbInfo.AppendFormat("修改前 -> 字典内容:{0}", this.editModel.DictionaryContent);
                    sbInfo.AppendFormat(",字典说明:{0}", this.editModel.Dictionarydescribe);
                    sbInfo.AppendFormat(",排序:{0}", this.editModel.DictionarySort);

                    WriteLog("修改", string.Format("修改数据字典：{0}。操作状态：{1}", sbInfo.ToString(), (isok ? "成功" : "失败")));
                }

                if (isok)
                {
                    ShowSuccessTip("操作成功！");
                    this.OnRefreshGrid(sender, e);//刷新网格数据

                    // Save-and-continue clears content and description but keeps the sort value,
                    // and the form stays open for the next entry.
                    if (CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        model = null;
                        txtNo.Text = "";
                        txtName.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    ShowErrorTip("操作失败！");
                }

            }
            catch (Exception ex)
            {
                // Any exception is shown and the form stays open with its input intact.
                ShowException(this, ex);
            }
        }

        /// <summary>
        /// 验证数据有效性
        /// </summary>
        /// <param name="value"></param>
        private bool MyValidated(DataDictionary_Info value)
        {
            if (value == null)
            {
                return false;
            }

            // Content made only of whitespace counts as empty.
            if (string.IsNullOrEmpty(value.DictionaryContent) || string.IsNullOrEmpty(value.DictionaryContent.Trim()))
            {
                ShowWarningTip("请输入字典内容");
                txtNo.Focus();
                return false;
            }

            //先获取了指定的全部数据,避免部份保存了,而没有更新Node,再执行获取列表数据时容易报错
            DataTable dt = this.Create<IDataDictionaryWcfService>().GetDataTable("1=1 order by Node asc");
            IList<DataDictionary_Info> list = DataDictionary_Info.ToList(dt);
            if (list != null)
            {
                foreach (DataDictionary_Info item in list.OrderBy(c => c.Node))
                {
                    if (value.ID == item.ID) continue;
                    // Matching is an exact, case-sensitive string comparison, so "Red" and "red"
                    // can coexist.
                    if (item.DictionaryContent == value.DictionaryContent)
                    {
                        ShowWarningTip("字典内容已经存在");
                        txtNo.SelectAll();
                        txtNo.Focus();
                        return false;
                    }
                }
            }

            // Node is set on the value passed in from the "Node" column of the same table.
            // Validation fails silently, with no tip, when it equals the parent node.
            value.Node = SysHelper.GetMinValue(dt, "Node");
            if (value.Node == value.ParentNode)
            {
                return false;
            }

            return true;
        }

    }
}
