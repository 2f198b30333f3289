/*
 * Drives the login form on the UI thread. One test goes through the full button path, whose
 * licence check is refused. The rest call the form's Login method directly, with operators written
 * straight into Admin_Info. Outcomes are read from the seen message texts, the main form's
 * visibility, CurrentUser and the login rows in Log_Info. The constructor and Dispose give each
 * test a new login form and leave no main form showing.
 */
using System;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmLogin against the API stand-in and the host: the licence check is refused and stays in force;
    /// the sign-in behind it (FrmLogin.Login, which only the check's success reaches) is driven directly.
    /// </summary>
    [Collection("Pages")]
    public class LoginTests : IDisposable
    {
        public LoginTests()
        {
            Wcf.Create<JALVIVIK.IWcfService.IAdminWcfService>();
            Ui.Clear();
            // Cleared first so the Null check in the refused sign-ins does not depend on a user
            // left by an earlier test.
            CurrentUser.UserModel = null;
            // Disposes the previous test's login form before showing Instance again.
            Ui.Run(() => { FrmLogin.Instance.Dispose(); FrmLogin.Instance.Show(); });
        }

        public void Dispose()
        {
            // Closes the main form a successful sign-in opened, with MyClosing set first, and
            // disposes the login form, so the next test's Visible checks start from false.
            Ui.Run(() => { FrmMain.Instance.MyClosing = true; FrmMain.Instance.Close(); FrmLogin.Instance.Dispose(); });
        }

        /// <summary>An operator of the admin role and business; LoginPwd = MD5(account + password + key), computed by MariaDB.</summary>
        public static void Operator(string account, string password, int enabled = 1, string roleID = "admin", string businessID = "admin")
        {
            // Deleting first lets reruns reuse the same account. ID and Account both take the
            // account, which is why later checks query Admin_Info by ID.
            Pages.Sql("delete from Admin_Info where Account=@p0", account);
            Pages.Sql("insert into Admin_Info (ID, Account, AdminName, LoginPwd, RoleID, BusinessID, OrgID, PermissionType, LoginCount, LoginState, IsEnabled, MerchantID) " +
                "values (@p0, @p0, @p1, MD5(CONCAT(@p0, @p2, 'JALVIVIK@CampusCard')), @p3, @p4, 'admin', 0, 0, 0, @p5, 'admin')",
                account, "测试" + account, password, roleID, businessID, enabled);
        }

        /// <summary>Fills the login form and runs what the login button runs once the licence check has passed.</summary>
        public static void SignIn(string account, string password)
        {
            Ui.Run(() =>
            {
                var login = FrmLogin.Instance;
                Ui.Field<Control>(login, "edtAccount").Text = account;
                Ui.Field<Control>(login, "edtPassword").Text = password;
                // Calls Login itself, the step that follows a passed licence check, so
                // BtnLogin_Click and its check are skipped.
                Ui.Call(login, "Login");
            });
        }

        /// <summary>
        /// Counts every login log row of the account, success or refusal, by the 账户：account， prefix
        /// of its content.
        /// </summary>
        static string Logs(string account) => Pages.Sql("select count(*) from Log_Info where LogType='登录' and LogContent like @p0", "账户：" + account + "，%");

        [Fact]
        public void LicenceRefusedShowsAuthDialogAndCancelSaysUnauthorised()
        {
            string shown = null;
            // When the authorisation dialog appears, this keeps its message and cancels it, which
            // leads to the 未授权 text.
            Ui.When<FrmSystemAuth>(f => { shown = Ui.Field<Control>(f, "txtAuthInfo").Text; f.DialogResult = DialogResult.Cancel; });
            Ui.Run(() =>
            {
                var login = FrmLogin.Instance;
                Ui.Field<Control>(login, "edtAccount").Text = "admin";
                Ui.Field<Control>(login, "edtPassword").Text = "123456";
                Ui.Call(login, "BtnLogin_Click", login, System.EventArgs.Empty);
            });
            Assert.Equal("本机未授权，请联系供应商", shown);
            Assert.True(Ui.SawText("未授权"));
            Assert.False(Ui.Run(() => FrmMain.Instance.Visible));
        }

        [Fact]
        public void SignInBehindTheCheckWritesLoginIpTimeAndLogAndOpensMain()
        {
            Operator("w2login", "pw-8a");
            // The exact success text is counted before and after, so rows from earlier runs do not
            // matter and exactly one new row is expected.
            string ok = "select count(*) from Log_Info where LogContent='账户：w2login，登录成功。'", before = Pages.Sql(ok);
            SignIn("w2login", "pw-8a");

            Assert.True(Ui.Run(() => FrmMain.Instance.Visible), Pages.Seen());
            Assert.False(Ui.Run(() => FrmLogin.Instance.Visible));
            Assert.Equal("w2login", CurrentUser.UserModel.UserID);
            Assert.Contains("测试w2login", Ui.Run(() => Ui.Field<Control>(FrmMain.Instance, "lbUserName").Text));
            // One query checks three things: LoginState is 1, CurrLoginIP equals LastLoginIP, and
            // that address is this machine's. If any of them fails, no row comes back and the
            // comparison fails.
            Assert.Equal(JALVIVIK.Common.SysHelper.GetLocationIP().ToString(), Pages.Sql("select LastLoginIP from Admin_Info where ID='w2login' and CurrLoginIP=LastLoginIP and LoginState=1"));
            Assert.Equal("1", Pages.Sql("select count(*) from Admin_Info where ID='w2login' and LastLoginTime > now() - interval 1 minute"));
            Assert.Equal(int.Parse(before) + 1, int.Parse(Pages.Sql(ok)));
        }

        [Fact]
        public void ThreeWrongTriesCloseTheClient()
        {
            Operator("w2wrong", "right-1");
            string before = Logs("w2wrong");
            // Taken before the tries, because after the third the form is disposed and only this
            // reference can show it.
            var first = Ui.Run(() => FrmLogin.Instance);
            Ui.WhenMessageBox(DialogResult.OK);
            for (int i = 0; i < 3; i++) SignIn("w2wrong", "wrong-" + i);

            Assert.True(Ui.SawText("帐号密码错误！"));
            Assert.True(Ui.SawText("错误输入次数太多,系统自动退出！"), Pages.Seen());
            // Each wrong try writes one login log row, so three tries add three.
            Assert.Equal(int.Parse(before) + 3, int.Parse(Logs("w2wrong")));
            Assert.True(first.IsDisposed, "the login form (the client's main form) is closed");
            Assert.False(Ui.Run(() => FrmMain.Instance.Visible));
        }

        /// <summary>
        /// An empty account or password is refused with no new w2rule log row. A disabled operator,
        /// an empty role or an unknown business is refused with one log row, as the logged flag
        /// says.
        /// </summary>
        [Theory]
        [InlineData("", "pw", 1, "admin", "admin", "请输入登录帐号！", false)]
        [InlineData("w2rule", "", 1, "admin", "admin", "请输入登录密码！", false)]
        [InlineData("w2rule", "pw", 0, "admin", "admin", "帐户未启用！", true)]
        [InlineData("w2rule", "pw", 1, "", "admin", "帐户无权限！", true)]
        [InlineData("w2rule", "pw", 1, "admin", "w2-no-such-business", "营业网点错误,不存在或未启用！", true)]
        public void RefusedSignInsSayWhyAndOpenNothing(string account, string password, int enabled, string roleID, string businessID, string says, bool logged)
        {
            Operator("w2rule", "pw", enabled, roleID, businessID);
            string before = Logs("w2rule");
            SignIn(account, password);

            Assert.True(Ui.SawText(says), Pages.Seen());
            Assert.Equal(int.Parse(before) + (logged ? 1 : 0), int.Parse(Logs("w2rule")));
            Assert.Equal("0", Pages.Sql("select count(*) from Admin_Info where ID='w2rule' and LoginState=1"));
            Assert.False(Ui.Run(() => FrmMain.Instance.Visible));
            Assert.Null(CurrentUser.UserModel);
        }
    }
}
