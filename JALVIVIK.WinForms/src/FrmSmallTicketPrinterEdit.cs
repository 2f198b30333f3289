/*
 * Adds or edits one small-ticket printer record. The constructors prepare the form: the
 * parameterless one fills the printer-type list, and the model overload also pre-fills the fields
 * and marks the form as editing. On OK, btnOK_Click builds a fresh model from the controls and
 * checks it with MyValidated, which compares it against every printer the service returns. It then
 * calls Insert or Update depending on whether an edit model exists, writes an operation log, and
 * either clears the form for the next entry or closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

namespace JALVIVIK.WinForms
{
    public partial class FrmSmallTicketPrinterEdit : FrmConfirm
    {
        public FrmSmallTicketPrinterEdit()
        {
            InitializeComponent();

            // The list holds only key "1". Keys are strings, so SelectedValue and the log lookups
            // compare string forms of PrinterType.
            PrinterTypeList.AddRange(new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("1", "订餐"),
            });
            BindingDataToComboBox(cbPrinterType, PrinterTypeList, "key", "value");
        }

        /// <summary>
        /// Null means add mode, non-null means edit mode. This decides the audit fields, Insert
        /// versus Update, and which records count as duplicates.
        /// </summary>
        SmallTicketPrinter_Info editModel = null;//编辑的模型
        List<KeyValuePair<string, string>> PrinterTypeList = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Chains to this() so the type combo is already bound before SelectedValue is set below.
        /// </summary>
        public FrmSmallTicketPrinterEdit(SmallTicketPrinter_Info m)
            : this()
        {
            // Hides save-and-continue when editing, so the clear-and-continue branch after a
            // successful save can only run when adding.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                txtNo.Text = editModel.PrinterNo;
                txtNo.ReadOnly = true;
                txtName.Text = editModel.PrinterName;
                // A null type becomes "0", which matches no key in the list built by the
                // constructor.
                cbPrinterType.SelectedValue = (editModel.PrinterType ?? 0).ToString();
                txtAddr.Text = editModel.Addr;
                txtCommParameters1.Text = editModel.CommParameters1;
                txtCommParameters2.Text = editModel.CommParameters2;
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every saved record, new or edited, is marked enabled.
            const int isEnabled = 1;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                bool isExist = false;
                // A new model is always built. When editing, only ID is copied from editModel;
                // CreateBy and CreateDate are set only when adding.
                SmallTicketPrinter_Info model = new SmallTicketPrinter_Info();
                if (editModel == null)
                {
                    model.CreateBy = CurrentUser.UserModel?.UserID;
                    model.CreateDate = DateTime.Now;
                }
                else
                {
                    model.ID = editModel.ID;
                }
                model.PrinterNo = txtNo.Text;
                model.PrinterName = txtName.Text;
                model.PrinterType = cbPrinterType.SelectedValue.ToIntEx();
                model.Addr = txtAddr.Text;
                // With no area node selected, AreaID is null.
                model.AreaID = cbtAreaID.SelectedNode?.Tag.ToStringEx();
                model.CommParameters1 = txtCommParameters1.Text;
                model.CommParameters2 = txtCommParameters2.Text;

                model.IsEnabled = isEnabled;
                model.ModifyBy = CurrentUser.UserModel?.UserID;
                model.ModifyDate = DateTime.Now;

                // The summary is built before validation but written only after the service call,
                // so a failed validation writes no log.
                StringBuilder strLog = new StringBuilder();
                strLog.AppendFormat("{0}:{1},", lbNo.Text, model.PrinterNo);
                strLog.AppendFormat("{0}:{1},", lbName.Text, model.PrinterName);
                // If the type key is not in the list, Find returns a default pair whose Value is
                // null, and the entry is logged with an empty value.
                strLog.AppendFormat("{0}:{1:0.00},", lbPrinterType.Text, PrinterTypeList.Find(c => c.Key == model.PrinterType.ToStringEx()).Value);
                strLog.AppendFormat("{0}:{1:0.00},", lbAddr.Text, model.Addr);
                strLog.AppendFormat("{0}:{1:0.00},", lbCommParameters1.Text, model.CommParameters1);
                strLog.AppendFormat("{0}:{1:0.00},", lbCommParameters2.Text, model.CommParameters2);

                if (!MyValidated(model))
                {
                    return;
                }
                if (editModel == null)
                {
                    // isExist holds the service's success flag, not whether a record already
                    // exists.
                    isExist = Create<ISmallTicketPrinterWcfService>().Insert(model);

                    WriteLog("新增", string.Format("新增小票打印设备：{0}。操作状态：{1}", strLog.ToString(), isExist ? "成功" : "失败"));
                }
                else
                {
                    isExist = Create<ISmallTicketPrinterWcfService>().Update(model);

                    // Appends the values from before the edit after the new ones, giving one
                    // new-then-old log line.
                    strLog.Append(" 修改前 -> ");
                    strLog.AppendFormat("{0}:{1},", lbNo.Text, editModel.PrinterNo);
                    strLog.AppendFormat("{0}:{1},", lbName.Text, editModel.PrinterName);
                    strLog.AppendFormat("{0}:{1:0.00},", lbPrinterType.Text, PrinterTypeList.Find(c => c.Key == editModel.PrinterType.ToStringEx()).Value);
                    strLog.AppendFormat("{0}:{1:0.00},", lbAddr.Text, editModel.Addr);
                    strLog.AppendFormat("{0}:{1:0.00},", lbCommParameters1.Text, editModel.CommParameters1);
                    strLog.AppendFormat("{0}:{1:0.00},", lbCommParameters2.Text, editModel.CommParameters2);

                    WriteLog("修改", string.Format("修改小票打印设备：{0}。操作状态：{1}", strLog.ToString(), isExist ? "成功" : "失败"));
                }
                if (isExist)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);

                    //保存并继续
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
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
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Service or validation exceptions are shown here, and the finally block always
                // restores the cursor.
                ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        private bool MyValidated(SmallTicketPrinter_Info value)
        {
            if (value == null)
            {
                return false;
            }
            // Number and name are required; the first empty one gets focus and stops the save.
            if (string.IsNullOrEmpty(value.PrinterNo))
            {
                ShowWarningTip(this, "请输入" + lbNo.Text);
                txtNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.PrinterName))
            {
                ShowWarningTip(this, "请输入" + lbName.Text);
                txtName.Focus();
                return false;
            }
            // Every call makes a service round trip and scans the returned records in memory.
            DataTable table = Create<ISmallTicketPrinterWcfService>().GetDataTable("", "");
            IList<SmallTicketPrinter_Info> list = ModelConverter.ToList<SmallTicketPrinter_Info>(table);
            if (list != null)
            {
                foreach (var model in list)
                {
                    // Skips the record being edited, so its own number and name do not count as
                    // duplicates.
                    if (value.ID == model.ID)
                    {
                        continue;
                    }
                    // For each record the number is checked before the name, and the first
                    // conflict stops the scan. Example: editing ID 5 with number "A1" while ID 7
                    // already has "A1" gives the number warning.
                    if (model.PrinterNo == value.PrinterNo)
                    {
                        ShowWarningTip(this, lbNo.Text + "已经存在");
                        txtNo.SelectAll();
                        txtNo.Focus();
                        return false;
                    }
                    if (model.PrinterName == value.PrinterName)
                    {
                        ShowWarningTip(this, lbName.Text + "已经存在");
                        txtName.SelectAll();
                        txtName.Focus();
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
