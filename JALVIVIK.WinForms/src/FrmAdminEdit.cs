/*
 * A dialog that creates or edits an operator account. The parameterless constructor binds the
 * permission-type, role and business-area pickers. The Admin_Info overload then copies a record
 * into the controls and switches to edit mode. btnOK_Click validates the inputs and builds a new
 * Admin_Info from the controls. It then checks the chosen role through the role service and
 * inserts or updates through the admin service, logging each outcome. The editModel field is the
 * shared state: null means create, non-null means edit.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms {

    public partial class FrmAdminEdit : FrmConfirm {

        /// <summary>
        /// Record being edited; null means the form creates a new account. It is set only by the
        /// Admin_Info constructor and read by btnOK_Click to choose the create or edit branch.
        /// </summary>
        private Admin_Info editModel = null;

        public FrmAdminEdit() {
            InitializeComponent();

            // Fixed permission-type choices keyed by the stored integer as text, using the same
            // codes listed in the comment below.
            List<KeyValuePair<string, string>> ps = new List<KeyValuePair<string, string>>();
            ps.Add(new KeyValuePair<string, string>("0", "全部"));
            ps.Add(new KeyValuePair<string, string>("1", "个人"));
            ps.Add(new KeyValuePair<string, string>("2", "本营业组"));
            ps.Add(new KeyValuePair<string, string>("3", "本营业点"));

            this.BindingDataToComboBox(cbPermissionType, ps, "key", "value");
            cbPermissionType.SelectedValue = 0;

            // Only enabled roles are offered, fetched as the ID and RoleName columns.
            DataTable dtRole = Create<IRoleWcfService>().GetDataTable("IsEnabled=1", "ID,RoleName");
            this.BindingDataToComboBox(cbRoleID, dtRole, "ID", "RoleName");

            //权限类别，0全部，1个人，2本营业组，3本营业点
            if (CurrentUser.UserModel?.PermissionsType == 0) {
                // The area tree depends on the current user's permission type. Type 0 loads the
                // tree filtered by Node 1, and type 2 loads it filtered by the user's own
                // BusinessID. For any other type, or with no user model, the tree is left unbound.
                Util.BindingDataToComboBox(cbBusinessID, Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode,BusinessName", "Business_Info", string.Format("Node='{0}'", 1)
                    , "Node", "ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
            }
            else if (CurrentUser.UserModel?.PermissionsType == 2) {
                Util.BindingDataToComboBox(cbBusinessID, Create<IBusinessWcfService>().GetListTree("ID,Node,ParentNode,BusinessName", "Business_Info", string.Format("ID='{0}'", CurrentUser.UserModel?.BusinessID)
                    , "Node", "ParentNode"), "ID", "BusinessName", "Node", "ParentNode");
            }
        }

        /// <summary>
        /// Chaining to the parameterless constructor binds the pickers before the selected values
        /// below are applied.
        /// </summary>
        public FrmAdminEdit(Admin_Info m) : this() {
            // Save-and-continue is hidden for this overload even when m is null, so a successful
            // save here closes the form.
            this.CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null) {
                txtAccount.Text = editModel.Account;
                txtAdminName.Text = editModel.AdminName;
                txtContactInfo.Text = editModel.ContactInfo;
                // A null PermissionType falls back to 0.
                cbPermissionType.SelectedValue = (editModel.PermissionType ?? 0).ToString();
                rbIsEnabled1.Checked = editModel.IsEnabled == 1;
                // Keeps the two status radio buttons opposite when the stored state is loaded.
                rbIsEnabled0.Checked = !rbIsEnabled1.Checked;
                // The account name can't be changed once created, and the password row is hidden
                // in edit mode.
                txtAccount.ReadOnly = true;
                cbRoleID.SelectedValue = editModel.RoleID;
                this.SelectComboTreeNode(cbBusinessID, editModel.BusinessID);
                txtLoginPwd.Visible = false;
                lbLoginPwd.Visible = false;
            }
        }
        /// <summary>
        /// Validation stops at the first empty required field; contact info and password are
        /// optional.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e) {
            try {
                if (!this.CheckEmpty(txtAccount, "请输入登录帐户")) {
                    return;
                }
                if (!this.CheckEmpty(txtAdminName, "请输入姓名")) {
                    return;
                }
                if (!this.CheckEmpty(cbRoleID, "请选择所属角色")) {
                    return;
                }
                if (!this.CheckEmpty(cbBusinessID, "请选择所属区域")) {
                    return;
                }

                bool ret = false;
                Admin_Info m = new Admin_Info();
                // Only creation stamps creator, creation date and merchant; an edit carries just
                // the existing ID.
                if (editModel == null) {
                    m.CreateBy = CurrentUser.UserModel.UserID;
                    m.CreateDate = DateTime.Now;
                    m.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else {
                    m.ID = editModel.ID;
                }

                m.Account = txtAccount.Text;
                m.AdminName = txtAdminName.Text;
                m.RoleID = cbRoleID.SelectedValue == null ? "" : cbRoleID.SelectedValue.ToString();
                // BusinessID comes from the selected tree node's Tag, and is null when no node is
                // selected.
                m.BusinessID = cbBusinessID.SelectedNode?.Tag.ToStringEx();

                // ToIntEx(0) gives 0 when the selection is missing or not numeric.
                m.PermissionType = cbPermissionType.SelectedValue.ToIntEx(0);
                m.ContactInfo = txtContactInfo.Text;
                m.IsEnabled = rbIsEnabled1.Checked ? 1 : 0;
                m.ModifyBy = CurrentUser.UserModel.UserID;
                m.ModifyDate = DateTime.Now;

                // The log text is built before saving so every failure and success path records
                // the same description.
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendFormat("登录账号:{0}", m.Account);
                sbLog.AppendFormat(",姓名:{0}", m.AdminName);
                sbLog.AppendFormat(",角色:{0}", cbRoleID.Text);
                sbLog.AppendFormat(",{0}:{1}", lbPermissionType.Text, m.PermissionTypeText);
                sbLog.AppendFormat(",联系电话:{0}", m.ContactInfo);
                sbLog.AppendFormat(",营业点:{0}", cbBusinessID.Text);
                sbLog.AppendFormat(",状态:{0}", m.IsEnabled == 1 ? "启用" : "禁用");
                // Single quotes in the role ID are doubled because the value is placed inside a
                // quoted filter string.
                string safeRoleID = (m.RoleID ?? "").Replace("'", "''");
                if (editModel == null) {
                    // Looks up the same account name under the current merchant. An enabled match
                    // rejects the save, while a disabled match is reused further down.
                    Admin_Info m2 = Create<IAdminWcfService>().GetModel("Account='" + (m.Account ?? "").Replace("'", "''") + "' and MerchantID='" + CurrentUser.UserModel.MerchantID + "'");
                    if (m2 != null && m2.IsEnabled == 1) {
                        this.ShowWarningTip(this, "此用户名已存在");

                        this.WriteLog("新增", string.Format("新增操作员：{0}{1}。{2}", sbLog.ToString(), ",操作状态：操作失败", "原因：此用户名已存在"));//写入日志
                        return;
                    }
                    // The role must still exist and be enabled. On failure only a log entry is
                    // written and no tip is shown.
                    Role_Info r = Create<IRoleWcfService>().GetModel("ID='" + safeRoleID + "'");
                    if (r == null || r.IsEnabled != 1) {
                        this.WriteLog("新增", string.Format("新增操作员：{0}{1}。{2}", sbLog.ToString(), ",操作状态：操作失败", "原因：此角色已禁用"));//写入日志
                        return;
                    }
                    // JobNo mirrors the account name.
                    m.JobNo = m.Account;
                    string password = txtLoginPwd.Text;
                    if (string.IsNullOrEmpty(password)) {
                        password = "123456";
                    }
                    // The stored hash is MD5 over account, then password, then SysHelper.GetKey().
                    // For example, account "a" and password "p" hash "ap" followed by the key. A
                    // blank password falls back to a fixed default.
                    m.LoginPwd = MD5Signature.MakeMd5(string.Format("{0}{1}{2}", m.Account, password, SysHelper.GetKey()));
                    m.IsCheckIP = 0;
                    m.LastLoginIP = "0";
                    m.CurrLoginIP = "0";
                    m.LoginCount = 0;
                    m.LoginState = 0;
                    m.Background = "";
                    // Reusing a disabled account's ID turns the create into an update of that
                    // record, resetting its login fields.
                    if (m2 != null) {
                        m.ID = m2.ID;
                        ret = Create<IAdminWcfService>().Update(m);
                    }
                    else {
                        ret = Create<IAdminWcfService>().Insert(m);
                    }
                    this.WriteLog("新增", string.Format("新增操作员：{0}。操作状态：{1}", sbLog.ToString(), ret ? "成功" : "失败"));//写入日志
                }//写入新增日志
                else {
                    Role_Info r = Create<IRoleWcfService>().GetModel("ID='" + safeRoleID + "'");
                    if (r == null || r.IsEnabled != 1) {
                        this.WriteLog("修改", string.Format("修改操作员：{0}{1}。{2}", sbLog.ToString(), ",操作状态：操作失败", "原因：此角色已禁用"));//写入日志
                        return;
                    }
                    ret = Create<IAdminWcfService>().Update(m);
                    // In edit mode the previous values from editModel are appended after the new
                    // ones, so the log shows both.
                    sbLog.AppendFormat("修改前 -> 登录账号:{0}", editModel.Account);
                    sbLog.AppendFormat(",姓名:{0}", editModel.AdminName);
                    sbLog.AppendFormat(",角色:{0}", editModel.RoleName);
                    sbLog.AppendFormat(",{0}:{1}", lbPermissionType.Text, editModel.PermissionTypeText);
                    sbLog.AppendFormat(",联系电话:{0}", editModel.ContactInfo);
                    sbLog.AppendFormat(",营业点:{0}", editModel.BusinessName);
                    sbLog.AppendFormat(",状态:{0}", editModel.IsEnabled == 1 ? "启用" : "禁用");
                    this.WriteLog("修改", string.Format("修改操作员：{0}。操作状态：{1}", sbLog.ToString(), ret ? "成功" : "失败"));//写入日志
                }//写入修改日志
                if (ret) {
                    this.ShowSuccessTip(this, "操作成功！");

                    this.OnRefreshGrid(sender, e);

                    // Save-and-continue clears the account, name, status and permission type for
                    // the next entry. Role, area, contact info and password keep their values.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue) {
                        m = null;
                        txtAccount.Text = "";
                        txtAdminName.Text = "";
                        rbIsEnabled1.Checked = true;
                        rbIsEnabled0.Checked = false;
                        cbPermissionType.SelectedIndex = 0;
                    }
                    else {
                        this.Close();
                    }
                }
                else {
                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex) {
                this.ShowException(this, ex);
            }
        }
    }
}
