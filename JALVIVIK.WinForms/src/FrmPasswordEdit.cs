/*
 * Changes the logged-in operator's password by checking the old one against the stored hash and
 * then saving a new hash. The input checks run before any service call. The admin record is then
 * loaded by user ID. Both hashes are MD5 of account, password text and SysHelper.GetKey() in that
 * order, so a stored value only matches the same account string. The result is logged, and the
 * form closes only after a successful update.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 修改密码（当前登录的操作员）
    /// </summary>
    public partial class FrmPasswordEdit : FrmConfirm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmPasswordEdit()
        {
            InitializeComponent();
            // Hides the save-and-continue option, so one change ends the dialog.
            this.CheckSaveAndContinueVisible = false;
        }

        #region 保存按钮

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckEmpty(txtOldPwd, "请输入原密码")) { return; }
                if (!CheckEmpty(txtNewPwd, "请输入新密码")) { return; }
                if (txtNewPwd.Text != txtConfirmPwd.Text)
                {
                    ShowWarningTip(this, "两次输入的新密码不一致");
                    txtConfirmPwd.Focus();
                    return;
                }
                string userID = CurrentUser.UserModel?.UserID;
                if (string.IsNullOrEmpty(userID))
                {
                    ShowWarningTip(this, "请先登录");
                    return;
                }
                // Single quotes in the ID are doubled so the value stays inside the SQL literal.
                Admin_Info model = Create<IAdminWcfService>().GetModel($"ID='{userID.Replace("'", "''")}'");
                // 原密码按登录时的同一规则加密后比对
                if (model == null || model.LoginPwd != MD5Signature.MakeMd5($"{model.Account}{txtOldPwd.Text}{SysHelper.GetKey()}"))
                {
                    ShowWarningTip(this, "原密码错误");
                    txtOldPwd.Focus();
                    return;
                }
                model.LoginPwd = MD5Signature.MakeMd5($"{model.Account}{txtNewPwd.Text}{SysHelper.GetKey()}");
                model.ModifyBy = userID;
                model.ModifyDate = DateTime.Now;
                bool r = Create<IAdminWcfService>().Update(model);
                // Logged whether the update succeeds or fails.
                WriteLog("修改", $"修改密码：登录账号:{model.Account}。操作状态：{(r ? "成功" : "失败")}");
                if (r)
                {
                    ShowSuccessTip(this, "操作成功！");
                    Close();
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }

        #endregion
    }
}
