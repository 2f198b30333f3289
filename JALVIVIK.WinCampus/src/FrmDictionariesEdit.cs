/*
 * A dialog for creating or editing one data dictionary entry with its content, description and
 * sort order. The parameterless constructor leaves editModel null, so OK creates a new entry under
 * ParentNode. The model constructor fills the fields and switches to edit mode. On OK the form
 * builds a fresh model from the text boxes, then either validates and inserts it or updates it
 * through the dictionary WCF service. It writes an operation log, and on success refreshes the
 * grid and either clears the fields or closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinCampus
{
    public class FrmDictionariesEdit : FrmConfirm
    {
        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox txtNo;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtSort;
        private Sunny.UI.UILabel uiLabel3;

        /// <summary>
        /// Copied onto new entries only; the update path never assigns ParentNode.
        /// </summary>
        public int ParentNode { get; set; }

        /// <summary>
        /// 刷新树形列表事件
        /// </summary>
        public event EventHandler RefreshTreeList;

        /// <summary>
        /// Null means create mode; otherwise it is the entry being edited, and its values feed the
        /// "before" part of the update log.
        /// </summary>
        private DataDictionary_Info editModel = null;

        private System.ComponentModel.IContainer components = null;

        public FrmDictionariesEdit()
        {
            InitializeComponent();
        }

        public FrmDictionariesEdit(DataDictionary_Info m) : this()
        {
            // Hiding save-and-continue means a successful edit always reaches Close.
            CheckSaveAndContinueVisible = false;

            editModel = m;
            if (editModel != null)
            {
                txtNo.Text = editModel.DictionaryContent;
                txtName.Text = editModel.Dictionarydescribe;
                // A null sort value is shown as 0.
                txtSort.IntValue = editModel.DictionarySort.GetValueOrDefault();

                // Entries whose Remarks equal "system" in any letter case get read-only content,
                // while description and sort stay editable.
                if ("system".Equals(editModel.Remarks, StringComparison.OrdinalIgnoreCase))
                {
                    txtNo.ReadOnly = true;
                }
            }
        }
      

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Enabled flag written on every save, so saving always stores IsEnabled as 1.
            var s = 1;
            try
            {
                var f = false;
                var m = new DataDictionary_Info();

                if (editModel == null)
                {
                    // Creator, creation date and merchant are stamped only when creating.
                    m.CreateBy = CurrentUser.UserModel?.UserID;
                    m.CreateDate = DateTime.Now;
                    m.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    m.ID = editModel.ID;
                }

                m.DictionaryContent = txtNo.Text;
                m.Dictionarydescribe = txtName.Text;
                m.DictionarySort = txtSort.IntValue;

                m.IsEnabled = s;

                m.ModifyBy = CurrentUser.UserModel?.UserID;
                m.ModifyDate = DateTime.Now;

                // The log text holds the new values; an update appends the old values from
                // editModel after them.
                var strNewInfo = new System.Text.StringBuilder();
                strNewInfo.AppendFormat("字典内容:{0}", m.DictionaryContent);
                strNewInfo.AppendFormat(",字典说明:{0}", m.Dictionarydescribe);
                strNewInfo.AppendFormat(",排序:{0}", m.DictionarySort);

                if (editModel == null)
                {
                    // A fresh ID is assigned before validation, so the ID skip in MyValidated
                    // matches no stored row and every existing entry is compared.
                    m.ID = SysHelper.GetNewGuid();
                    m.ParentNode = ParentNode;

                    // Only inserts are validated; updates reach the service without the blank or
                    // duplicate content checks.
                    if (!MyValidated(m))
                    {
                        return;
                    }

                    f = this.Create<IDataDictionaryWcfService>().Insert(m);

                    WriteLog("新增", $"新增数据字典：{strNewInfo.ToString()}。操作状态：{(f ? "成功" : "失败")}", 1);
                    if (f)
                    {
                        // Fires with the new model as sender, only after a successful insert.
                        RefreshTreeList?.Invoke(m, e);
                    }
                }
                else
                {
                    f = this.Create<IDataDictionaryWcfService>().Update(m);

                    strNewInfo.AppendFormat("修改前 -> 字典内容:{0}", editModel.DictionaryContent);
                    strNewInfo.AppendFormat(",字典说明:{0}", editModel.Dictionarydescribe);
                    strNewInfo.AppendFormat(",排序:{0}", editModel.DictionarySort);
                    WriteLog("修改", $"修改数据字典：{strNewInfo.ToString()}。操作状态：{(f ? "成功" : "失败")}", 1);
                }


                if (f)
                {
                    ShowSuccessTip(this, "操作成功！", 1000);
                    OnRefreshGrid(sender, e);

                    // Continuing clears content and description but keeps the sort value, and
                    // editModel stays null, so the next OK creates another entry.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        m = null;
                        txtNo.Text = "";
                        txtName.Text = "";
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    ShowErrorTip(this, "操作失败！", 1000);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service or from validation are shown and the form stays
                // open.
                ShowException(this, ex);
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        private bool MyValidated(DataDictionary_Info value)
        {
            if (value == null)
            {
                return false;
            }
            else
            {
                // Rejects null, empty and whitespace-only content.
                if (string.IsNullOrEmpty(value.DictionaryContent) || string.IsNullOrEmpty(value.DictionaryContent.Trim()))
                {
                    ShowWarningTip(this, "请输入字典内容", 1000);
                    txtNo.Focus();
                    return false;
                }

                // Loads every entry regardless of parent, so content must be unique across the
                // whole table, compared with case-sensitive string equality.
                var dt = this.Create<IDataDictionaryWcfService>().GetDataTable("1=1 order by Node asc", "");
                var models = DataDictionary_Info.ToList(dt);
                if (models != null)
                {
                    foreach (var m in models.OrderBy(c => c.Node))
                    {
                        if (value.ID == m.ID)
                        {
                            continue;
                        }

                        if (m.DictionaryContent == value.DictionaryContent)
                        {
                            ShowWarningTip(this, "字典内容已经存在", 1000);
                            txtNo.SelectAll();
                            txtNo.Focus();
                            return false;// 终止执行
                        }
                    }
                }

                // Node comes from SysHelper.GetMinValue over the loaded table's Node column.
                value.Node = SysHelper.GetMinValue(dt, "Node");

                // If the computed Node equals ParentNode, validation fails without any tip. For
                // example, with ParentNode 5 and a computed Node of 5, OK does nothing visible.
                if (value.Node == value.ParentNode)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtSort is an Integer-type box starting at "0", which is what txtSort.IntValue reads on
        /// save.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtNo = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtSort = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtSort);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.uiLabel1);
            this.pnlMain.Size = new System.Drawing.Size(480, 233);
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(155, 55);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(245, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 18;
            this.txtName.Watermark = "请输入";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(49, 58);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(95, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 17;
            this.uiLabel2.Text = "字典说明";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtNo.Location = new System.Drawing.Point(155, 16);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(245, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 16;
            this.txtNo.Watermark = "请输入";
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(49, 18);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(95, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 15;
            this.uiLabel1.Text = "字典内容";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSort
            // 
            this.txtSort.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSort.FillColor = System.Drawing.Color.White;
            this.txtSort.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSort.Location = new System.Drawing.Point(155, 96);
            this.txtSort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSort.Maximum = 2147483647D;
            this.txtSort.Minimum = -2147483648D;
            this.txtSort.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSort.Name = "txtSort";
            this.txtSort.Padding = new System.Windows.Forms.Padding(5);
            this.txtSort.Size = new System.Drawing.Size(245, 29);
            this.txtSort.Style = Sunny.UI.UIStyle.Custom;
            this.txtSort.TabIndex = 20;
            this.txtSort.Text = "0";
            this.txtSort.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtSort.Watermark = "请输入";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(49, 99);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(95, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 19;
            this.uiLabel3.Text = "排序";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmDictionariesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(480, 312);
            this.Name = "FrmDictionariesEdit";
            this.Text = "FrmDictionariesEdit";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
