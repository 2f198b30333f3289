/*
 * Runs the create/edit dialog for one gift record: it builds a Gift_Info from the text boxes,
 * checks it with MyValidated, then calls Insert or Update on IGiftWcfService and writes an
 * operation log either way. The parameterless constructor opens the form for a new entry; the
 * Gift_Info constructor fills the fields, locks the number and hides save-and-continue. After a
 * successful save, btnOK_Click raises OnRefreshGrid and then either clears the form for another
 * entry or closes it.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmGiftEdit : FrmConfirm
    {
        /// <summary>
        /// Null means create mode, non-null means edit mode; the form never writes to this object,
        /// so it still holds the pre-edit values used in the log.
        /// </summary>
        private Gift_Info editModel = null;

        public FrmGiftEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null Integral on the record is shown as 0, and the number box is made read-only so the
        /// number cannot be changed while editing.
        /// </summary>
        public FrmGiftEdit(Gift_Info m) : this()
        {
            this.CheckSaveAndContinueVisible = false;
            this.editModel = m;
            if (this.editModel != null)
            {
                this.txtNo.Text = this.editModel.GiftNo;
                this.txtNo.ReadOnly = true;
                this.txtName.Text = this.editModel.GiftName;
                this.txtIntegral.IntValue = this.editModel.Integral ?? 0;
                this.txtRemarks.Text = this.editModel.Remarks;
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every save, insert or update, sends IsEnabled as 1, because a fresh Gift_Info is
            // built each time rather than copying the edited record.
            int isEnabled = 1;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool success = false;

                Gift_Info value = new Gift_Info();
                // Only new records get creator, creation date and merchant; an update sends just
                // the ID plus the edited and modification fields.
                if (this.editModel == null)
                {
                    value.CreateBy = CurrentUser.UserModel?.UserID;
                    value.CreateDate = DateTime.Now;
                    value.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    value.ID = this.editModel.ID;
                }
                value.GiftNo = this.txtNo.Text;
                value.GiftName = this.txtName.Text;
                value.Integral = this.txtIntegral.IntValue;
                value.Remarks = this.txtRemarks.Text;
                value.IsEnabled = isEnabled;
                value.ModifyBy = CurrentUser.UserModel?.UserID;
                value.ModifyDate = DateTime.Now;

                // The log uses label captions as field names and is built before validation,
                // giving text like "编号:G01,名称:Cup,积分值:50,备注:,".
                StringBuilder logInfo = new StringBuilder();
                logInfo.AppendFormat("{0}:{1},", this.lbNo.Text, value.GiftNo);
                logInfo.AppendFormat("{0}:{1},", this.lbName.Text, value.GiftName);
                logInfo.AppendFormat("{0}:{1},", this.lbIntegral.Text, value.Integral);
                logInfo.AppendFormat("{0}:{1},", this.lbRemarks.Text, value.Remarks);

                if (this.MyValidated(value) == false)
                {
                    return;
                }

                if (this.editModel == null)
                {
                    success = this.Create<IGiftWcfService>().Insert(value);

                    this.WriteLog("新增", string.Format("新增礼品信息：{0}。操作状态：{1}", logInfo.ToString(), (success ? "成功" : "失败")));
                }
                else
                {
                    success = this.Create<IGiftWcfService>().Update(value);

                    // The values after " 修改前 -> " come from editModel, so the log shows the new
                    // values first and the old values second.
                    logInfo.Append(" 修改前 -> ");
                    logInfo.AppendFormat("{0}:{1},", this.lbNo.Text, this.editModel.GiftNo);
                    logInfo.AppendFormat("{0}:{1},", this.lbName.Text, this.editModel.GiftName);
                    logInfo.AppendFormat("{0}:{1},", this.lbIntegral.Text, this.editModel.Integral);
                    logInfo.AppendFormat("{0}:{1},", this.lbRemarks.Text, this.editModel.Remarks);

                    this.WriteLog("修改", string.Format("修改礼品信息：{0}。操作状态：{1}", logInfo.ToString(), (success ? "成功" : "失败")));
                }

                if (success == true)
                {
                    this.ShowSuccessTip(this, "操作成功！", 1000, isCenter: true);

                    this.OnRefreshGrid(sender, e);

                    // Save-and-continue can only apply in create mode, because the edit
                    // constructor hides it; only number and name are cleared, so integral and
                    // remarks carry over into the next entry.
                    if (this.CheckSaveAndContinueVisible == true && this.SaveAndContinue == true)
                    {
                        value = null;
                        this.txtNo.Text = "";
                        this.txtName.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！", 1000, isCenter: true);
                }
            }
            catch (Exception ex)
            {
                // Service or conversion failures end here; the finally block still restores the
                // cursor.
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Stops at the first failed rule, showing a warning and moving focus to the offending box;
        /// a null value fails silently.
        /// </summary>
        private bool MyValidated(Gift_Info value)
        {
            if (value == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(value.GiftNo))
            {
                this.ShowWarningTip(this, "请输入" + this.lbNo.Text, 1000, isCenter: true);
                this.txtNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(value.GiftName))
            {
                this.ShowWarningTip(this, "请输入" + this.lbName.Text, 1000, isCenter: true);
                this.txtName.Focus();
                return false;
            }

            // Fetches every gift with empty filters and compares in memory with exact string
            // equality, skipping the row whose ID matches so an edited gift is not compared with
            // itself.
            DataTable dt = this.Create<IGiftWcfService>().GetDataTable("", "");
            var list = ModelConverter.ToList<Gift_Info>(dt);
            if (list != null)
            {
                foreach (var item in list)
                {
                    if (value.ID == item.ID)
                    {
                        continue;
                    }

                    // Number is checked before name within each row, so if one row matches both,
                    // the number warning is the one shown.
                    if (item.GiftNo == value.GiftNo)
                    {
                        this.ShowWarningTip(this, this.lbNo.Text + "已经存在", 1000, isCenter: true);
                        this.txtNo.SelectAll();
                        this.txtNo.Focus();
                        return false;
                    }

                    if (item.GiftName == value.GiftName)
                    {
                        this.ShowWarningTip(this, this.lbName.Text + "已经存在", 1000, isCenter: true);
                        this.txtName.SelectAll();
                        this.txtName.Focus();
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
