/*
 * Creates or edits a single role in a confirm dialog. The parameterless constructor gives an empty
 * add form with save-and-continue available. The Role_Info constructor fills the fields from an
 * existing role, hides save-and-continue and locks the name. btnOK_Click builds a Role_Info from
 * the fields and either inserts it after a duplicate-name check or updates it by ID. It logs the
 * outcome, refreshes the caller's grid on success, and then either clears the form for another
 * entry or closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.Common;
using Sunny.UI;
using JALVIVIK.IWcfService;

namespace JALVIVIK.WinForms
{
    public partial class FrmRoleEdit : FrmConfirm
    {
        /// <summary>
        /// The role being edited, or null when adding; btnOK_Click uses it to choose between insert
        /// and update.
        /// </summary>
        private Role_Info editModel = null;

        public FrmRoleEdit()
        {
            InitializeComponent();
        }

        public FrmRoleEdit(Role_Info m)
              : this()
        {
            int isEnabled = 1;
            // Hidden even when m is null, so a null role gives an add form without
            // save-and-continue.
            CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                txtRoleName.Text = editModel.RoleName;
                txtRoleDescription.Text = editModel.RoleDescription;
                // Any IsEnabled value other than 1 selects the disabled option.
                rbIsEnabled1.Checked = (editModel.IsEnabled == isEnabled);
                rbIsEnabled0.Checked = !rbIsEnabled1.Checked;
                txtRoleName.ReadOnly = true; // 不允许修改角色
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            int isEnabled = 1;
            try
            {
                if (!CheckEmpty(txtRoleName, "请输入名称")) { return; }

                bool f = false;

                Role_Info model = new Role_Info();
                // On edit only the ID is copied, so CreateBy and CreateDate are left unset on the
                // model sent to Update.
                if (editModel == null){
                    model.CreateBy = CurrentUser.UserModel.UserID;
                    model.CreateDate = DateTime.Now;
                }else{
                    model.ID = editModel.ID;
                }

                model.RoleName = txtRoleName.Text;
                model.RoleDescription = txtRoleDescription.Text;
                model.IsEnabled = rbIsEnabled1.Checked ? isEnabled : 0;

                // 修改信息
                model.ModifyBy = CurrentUser.UserModel.UserID;
                model.ModifyDate = DateTime.Now;

                // Only new roles are checked for duplicate names, since the name is read-only when
                // editing; the name is placed in a filter string with single quotes doubled so it
                // stays one quoted literal.
                if (editModel == null)
                {
                    //检查角色名称是否重复
                    if (Create<IRoleWcfService>().Exists(string.Format("RoleName='{0}'", model.RoleName.Replace("'", "''"))))
                    {
                        ShowWarningTip(this, "名称已存在"); return;
                    }

                    f = Create<IRoleWcfService>().Insert(model);
                    WriteLog("新增", string.Format("新增角色：{0}，状态：{1}，操作状态:{2}", model.RoleName, model.IsEnabled == isEnabled ? "启用" : "禁用", f ? "成功" : "失败"));
                }
                else
                {
                    f = Create<IRoleWcfService>().Update(model);
                    WriteLog("修改", string.Format("修改角色：{0}，状态：{1}；修改前->{2}，状态：{3}，操作状态：{4}", model.RoleName, model.IsEnabled == isEnabled ? "启用" : "禁用", editModel.RoleName, editModel.IsEnabled == isEnabled ? "启用" : "禁用", f ? "成功" : "失败"));
                }

                if (f)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);

                    // Clearing the fields leaves editModel null, so the next OK inserts another
                    // role; when save-and-continue is off the dialog closes instead.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)
                    {
                        model = null;
                                    txtRoleName.Text = "";
                        txtRoleDescription.Text = "";
                        rbIsEnabled1.Checked = true;
                        rbIsEnabled0.Checked = false;
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    // On failure the dialog stays open with the entered values.
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }
    }
}
