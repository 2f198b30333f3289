/*
 * Shows the authorization text passed in. On OK it asks FrmMain.FuncGetSystemAuth again, and the
 * dialog returns OK only when that call reports the system as authorized.
 */
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using System;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 系统授权认证：显示授权服务返回的信息，只有授权服务确认已授权时才返回 OK
    /// </summary>
    public partial class FrmSystemAuth : FrmConfirm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="authInfo">授权服务返回的信息（GetSystemAuth 的 Value）</param>
        public FrmSystemAuth(string authInfo)
        {
            InitializeComponent();
            this.CheckSaveAndContinueVisible = false;
            this.txtAuthInfo.Text = authInfo;
        }

        #region 确定按钮

        /// <summary>
        /// 重新向授权服务查询授权状态；本窗口自己从不授予授权
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no delegate assigned, the check always fails.
                if (FrmMain.FuncGetSystemAuth == null)
                {
                    ShowErrorTip(this, "未授权");
                    return;
                }
                // Item1 is the authorized flag, Item2 is new info text and Item3 is the error
                // message shown.
                Tuple<bool, string, string> ret = FrmMain.FuncGetSystemAuth();
                if (ret != null && ret.Item1)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                // The text is replaced only with non-empty info; otherwise the earlier text stays.
                if (ret != null && !ret.Item2.IsNullOrEmptyEx()) this.txtAuthInfo.Text = ret.Item2;
                // Falls back to 未授权 when there is no result or no message.
                ShowErrorTip(this, ret == null || ret.Item3.IsNullOrEmptyEx() ? "未授权" : ret.Item3);
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
        }

        #endregion
    }
}
