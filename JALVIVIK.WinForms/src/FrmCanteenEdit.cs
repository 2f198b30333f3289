/*
 * Provides the dialog for creating or editing one canteen record. The parameterless constructor
 * opens it empty for insertion. The constructor taking a Canteen_Info fills the text boxes and
 * keeps that model in editModel, which switches btnOK_Click to update mode. On OK, the handler
 * requires a number and a name, builds a new Canteen_Info from the text boxes, and asks the
 * canteen WCF service whether another record already uses that number. It then inserts or updates
 * the record and writes an operation log; on success it refreshes the grid and either clears the
 * form for the next entry or closes it.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmCanteenEdit : FrmConfirm
    {
        /// <summary>
        /// Null means insert mode; otherwise it supplies the ID, the duplicate-check exclusion and
        /// the before-values for the log.
        /// </summary>
        private Canteen_Info editModel = null;

        public FrmCanteenEdit()
        {
            InitializeComponent();
        }

        public FrmCanteenEdit(Canteen_Info m) : this()
        {
            // This is also set when m is null, so that case inserts but closes after a successful
            // save instead of clearing.
            CheckSaveAndContinueVisible = false;
            editModel = m;

            if (editModel != null) {
                txtCanteenNo.Text = editModel.CanteenNo;
                txtCanteenName.Text = editModel.CanteenName;
                txtPersonliable.Text = editModel.Personliable;
                txtBusinessScope.Text = editModel.BusinessScope;
                txtSynopsis.Text = editModel.Synopsis;
                txtAddress.Text = editModel.Address;
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Only inserts assign IsEnabled; updates never set it on the new model.
            int is_yes = 1;

            try
            {
                // Only the number and name are required; the other fields may be saved empty.
                if (!CheckEmpty(txtCanteenNo, "请输入" + lbCanteenNo.Text))
                {
                    return;
                }

                if (!CheckEmpty(txtCanteenName, "请输入" + lbCanteenName.Text))
                {
                    return;
                }

                bool success = false;
                // A new object is built instead of changing editModel, so editModel still holds
                // the original values for the log.
                Canteen_Info m = new Canteen_Info();

                // Creator and merchant are stamped only on insert; an update carries just the
                // existing ID.
                if (editModel == null) {
                    m.CreateBy = CurrentUser.UserModel.UserID;
                    m.CreateDate = DateTime.Now;
                    m.MerchantID = CurrentUser.UserModel.MerchantID;
                } else {
                    m.ID = editModel.ID;
                }

                m.CanteenNo = txtCanteenNo.Text;
                m.CanteenName = txtCanteenName.Text;
                m.Personliable = txtPersonliable.Text;
                m.BusinessScope = txtBusinessScope.Text;
                m.Synopsis = txtSynopsis.Text;
                m.Address = txtAddress.Text;

                m.ModifyBy = CurrentUser.UserModel.UserID;
                m.ModifyDate = DateTime.Now;

                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}:{1}", lbCanteenNo.Text, m.CanteenNo);
                sb.AppendFormat(",{0}:{1}", lbCanteenName.Text, m.CanteenName);
                sb.AppendFormat(",{0}:{1}", lbPersonliable.Text, m.Personliable);
                sb.AppendFormat(",{0}:{1}", lbBusinessScope.Text, m.BusinessScope);
                sb.AppendFormat(",{0}:{1}", lbSynopsis.Text, m.Synopsis);
                sb.AppendFormat(",{0}:{1}", lbAddress.Text, m.Address);

                // Single quotes are doubled because the number sits inside a quoted condition
                // string, so O'Hara becomes O''Hara; a null number becomes empty.
                string safeCanteenNo = (m.CanteenNo ?? "").Replace("'", "''");

                if (editModel == null)
                {
                    if (Create<ICanteenWcfService>().Exists(string.Format("CanteenNo='{0}'", safeCanteenNo)))
                    {
                        this.ShowErrorTip(this, lbCanteenNo.Text + "已经存在！");
                        return;
                    }

                    m.IsEnabled = is_yes;
                    success = Create<ICanteenWcfService>().Insert(m);
                    WriteLog("新增", string.Format("新增食堂信息：{0}。操作状态：{1}", sb.ToString(), success ? "成功" : "失败"));
                }
                else
                {
                    // Excluding the record's own ID lets an edit keep its current number without
                    // being reported as a duplicate.
                    if (Create<ICanteenWcfService>().Exists(string.Format("CanteenNo='{0}' and ID<>'{1}'", safeCanteenNo, editModel.ID)))
                    {
                        this.ShowErrorTip(this, lbCanteenNo.Text + "已经存在！");
                        return;
                    }

                    success = Create<ICanteenWcfService>().Update(m);
                    // The original values are appended after the new ones, so the log shows new
                    // values first and old values second.
                    sb.Append("修改前 -> ");
                    sb.AppendFormat("{0}:{1}", lbCanteenNo.Text, editModel.CanteenNo);
                    sb.AppendFormat(",{0}:{1}", lbCanteenName.Text, editModel.CanteenName);
                    sb.AppendFormat(",{0}:{1}", lbPersonliable.Text, editModel.Personliable);
                    sb.AppendFormat(",{0}:{1}", lbBusinessScope.Text, editModel.BusinessScope);
                    sb.AppendFormat(",{0}:{1}", lbSynopsis.Text, editModel.Synopsis);
                    sb.AppendFormat(",{0}:{1}", lbAddress.Text, editModel.Address);
                    WriteLog("修改", string.Format("修改食堂信息：{0}。操作状态：{1}", sb.ToString(), success ? "成功" : "失败"));
                }

                if (success)
                {
                    this.ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);

                    // editModel stays null on this path, so the next OK inserts another canteen.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        m = null;
                        txtCanteenNo.Text = "";
                        txtCanteenName.Text = "";
                        txtPersonliable.Text = "";
                        txtBusinessScope.Text = "";
                        txtSynopsis.Text = "";
                        txtAddress.Text = "";
                    } else {
                        this.Close();
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service calls or logging is shown here, and the form
                // stays open.
                this.ShowException(this, ex);
            }
        }
    }
}
