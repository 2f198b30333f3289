/*
 * xUnit tests that drive the signed-in main window through its side menu and its avatar menu,
 * checking the open tabs, the stored password and the account switch. The constructor creates the
 * operator w2sess with password old-1, puts a matching CurrentUser with the admin role in place,
 * then builds and shows FrmMain. Dispose closes whatever FrmMain.Instance is at the end. The
 * Avatar and Menu helpers do their work inside Ui.Run, and Tabs and Selected read the tab control
 * back the same way. The "Pages" collection keeps these tests from running in parallel with the
 * other page tests, because all of them share the singleton windows and the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmMain after sign-in (CurrentUser set, Initialize run as FrmLogin does): the menu built from Menu_Info
    /// opens pages by FormName, and the avatar menu switches account, changes the password and closes tabs.
    /// </summary>
    [Collection("Pages")]
    public class SessionTests : IDisposable
    {
        /// <summary>
        /// Holds the window that the constructor showed; AvatarSwitchesAccount checks that this
        /// exact instance is disposed once another operator signs in.
        /// </summary>
        readonly FrmMain main;

        public SessionTests()
        {
            Pages.Login();
            LoginTests.Operator("w2sess", "old-1");
            // The admin RoleID gives the full menu that MenuShowsTheRoleMenusAndEachOpensItsClass
            // expects, and the UserID must match the w2sess row so the password-change SQL finds
            // it.
            CurrentUser.UserModel = new CurrentUser { UserID = "w2sess", UserName = "测试w2sess", Account = "w2sess", RoleID = "admin", BusinessID = "admin", MerchantID = "admin", OrgID = "admin", PermissionsType = 0 };
            // Returns the instance created on the UI thread, so that later checks compare against
            // this object rather than against a new FrmMain.Instance.
            main = Ui.Run(() => { var m = FrmMain.Instance; m.Initialize(); m.Show(); return m; });
        }

        public void Dispose()
        {
            // After a switch of account this closes the new main window, not the field, so every
            // test leaves no main window open.
            Ui.Run(() => { FrmMain.Instance.MyClosing = true; FrmMain.Instance.Close(); FrmLogin.Instance.Dispose(); });
        }

        /// <summary>Hovers the avatar (which builds its menu) and clicks the item with this text.</summary>
        void Avatar(string text)
        {
            Ui.Run(() =>
            {
                // Must come first: the context menu only appears in ToolStripManager's list once
                // the hover has built and shown it.
                Ui.Call(Ui.Field<Control>(main, "uiAvatar"), "OnMouseEnter", EventArgs.Empty);
                // Mono keeps every tool strip in ToolStripManager.toolstrips; the menu just shown is the last visible one
                var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // Earlier hovers leave older strips in the list, hence the last visible one; Last
                // throws if none is visible, which fails the test.
                var menu = strips.Select(w => w.Target).OfType<Sunny.UI.UIContextMenuStrip>().Last(s => s.Visible);
                // Single throws if the text is missing or appears twice, so a renamed item fails
                // loudly.
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
            });
        }

        /// <summary>Clicks the side menu node whose row has this FormName, as a mouse click does.</summary>
        void Menu(string formName)
        {
            Ui.Run(() =>
            {
                var aside = Ui.Field<TreeView>(main, "Aside");
                // Pages.Nodes walks the whole tree; passing "" picks the first group row, whose
                // Menu_Info has an empty FormName.
                var node = Pages.Nodes(aside.Nodes).First(n => (n.Tag as Menu_Info)?.FormName == formName);
                Ui.Call(aside, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            });
        }


        /// <summary>
        /// A tab's Name is the FormName of its page, listed in opening order.
        /// </summary>
        List<string> Tabs() => Ui.Run(() => main.MainTabControl.TabPages.Cast<TabPage>().Select(t => t.Name).ToList());

        /// <summary>
        /// Null when no tab is open.
        /// </summary>
        string Selected() => Ui.Run(() => main.MainTabControl.SelectedTab?.Name);

        [Fact]
        public void MenuShowsTheRoleMenusAndEachOpensItsClass()
        {
            var tops = Ui.Run(() => Ui.Field<TreeView>(main, "Aside").Nodes.Cast<TreeNode>().Select(n => n.Text).ToList());
            Assert.Equal(new[] { "系统管理", "人员管理", "设备管理", "餐饮管理", "报表中心", "校园管理" }, tops);
            var types = Ui.Field<Dictionary<string, Type>>(main, "dicTypeS");
            var leaves = Ui.Run(() => Pages.Nodes(Ui.Field<TreeView>(main, "Aside").Nodes).Where(n => n.Nodes.Count == 0).Select(n => (Menu_Info)n.Tag).ToList());
            // A lower bound that catches an empty or truncated menu without pinning the exact
            // count.
            Assert.True(leaves.Count > 80);
            foreach (var menu in leaves)
            {
                // Forms registered in dicTypeS come first; any other FormName must be a class of
                // the same name in the WinForms namespace.
                Type type = types.ContainsKey(menu.FormName) ? types[menu.FormName] : typeof(FrmMain).Assembly.GetType("JALVIVIK.WinForms." + menu.FormName);
                Assert.True(type != null, menu.FormName + " has no class");
                Assert.True(menu.FormName.EndsWith("Edit") ? typeof(FrmBase).IsAssignableFrom(type) : typeof(PageBase).IsAssignableFrom(type), menu.FormName);
            }

            Ui.WhenMessageBox(DialogResult.OK);  // an error dialog fails the test instead of hanging it
            Menu("");  // a group row only opens its branch
            Menu("FrmLog");
            // A second click must reuse the tab it already opened, so Tabs still holds one entry.
            Menu("FrmLog");
            Assert.False(Ui.SawText("尚未开放") || Ui.SawText("异常信息"), Pages.Seen());
            Assert.Equal(new[] { "FrmLog" }, Tabs());
            Assert.Equal("操作日志", Ui.Run(() => main.MainTabControl.SelectedTab.Text));
        }

        [Fact]
        public void AvatarClosesCurrentOtherAndAllTabs()
        {
            Ui.WhenMessageBox(DialogResult.OK);
            foreach (var page in new[] { "FrmLog", "FrmRole", "FrmCardStatus" }) Menu(page);
            // Reopening FrmRole selects its existing tab rather than adding a new one.
            Menu("FrmRole");
            Assert.Equal(new[] { "FrmLog", "FrmRole", "FrmCardStatus" }, Tabs());
            Assert.Equal("FrmRole", Selected());

            Avatar("关闭当前页面");
            Assert.Equal(new[] { "FrmLog", "FrmCardStatus" }, Tabs());
            // Closing the selected middle tab leaves FrmLog selected here.
            Assert.Equal("FrmLog", Selected());

            // The menu click makes FrmCardStatus the current tab, so closing the others keeps it.
            Menu("FrmCardStatus");
            Avatar("关闭其他页面");
            Assert.Equal(new[] { "FrmCardStatus" }, Tabs());

            Avatar("关闭全部页面");
            Assert.Empty(Tabs());
            Assert.False(Ui.SawText("异常信息"), Pages.Seen());
        }

        [Fact]
        public void AvatarChangesThePasswordOfTheSignedInOperator()
        {
            // The count is taken first so that exactly one new log row can be asserted.
            string title = null, log = "select count(*) from Log_Info where LogContent like '修改密码：登录账号:w2sess。%成功'", before = Pages.Sql(log);
            Ui.When<FrmPasswordEdit>(f =>
            {
                title = f.Text;
                Pages.Set(f, "txtOldPwd", "old-1"); Pages.Set(f, "txtNewPwd", "new-2"); Pages.Set(f, "txtConfirmPwd", "new-2");
                Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
            });
            Avatar("修改密码");
            Assert.Equal("修改密码", title);
            Assert.True(Ui.SawText("操作成功"), Pages.Seen());
            // The expected hash is computed in SQL as MD5 of the account, the new password and the
            // fixed suffix.
            Assert.Equal("1", Pages.Sql("select count(*) from Admin_Info where ID='w2sess' and LoginPwd=MD5(CONCAT(Account, 'new-2', 'JALVIVIK@CampusCard'))"));
            Assert.Equal(int.Parse(before) + 1, int.Parse(Pages.Sql(log)));
        }

        [Theory]
        [InlineData("", "new-2", "new-2", "请输入原密码")]
        [InlineData("old-1", "", "", "请输入新密码")]
        [InlineData("old-1", "new-2", "new-3", "两次输入的新密码不一致")]
        [InlineData("old-x", "new-2", "new-2", "原密码错误")]
        public void PasswordChangeRefusesWrongInput(string oldPwd, string newPwd, string confirm, string says)
        {
            Pages.Answer<FrmPasswordEdit>(f => { Pages.Set(f, "txtOldPwd", oldPwd); Pages.Set(f, "txtNewPwd", newPwd); Pages.Set(f, "txtConfirmPwd", confirm); });
            Avatar("修改密码");
            Assert.True(Ui.SawText(says), Pages.Seen());
            Assert.True(Ui.SawText("STAYED OPEN"));
            // The stored hash still matches old-1, so the refused input changed nothing.
            Assert.Equal("1", Pages.Sql("select count(*) from Admin_Info where ID='w2sess' and LoginPwd=MD5(CONCAT(Account, 'old-1', 'JALVIVIK@CampusCard'))"));
        }

        [Fact]
        public void AvatarSwitchesAccount()
        {
            LoginTests.Operator("w2other", "pw-o");
            Avatar("切换账户");
            Assert.True(Ui.Run(() => FrmLogin.Instance.Visible && FrmLogin.Instance.SwitchLoginUser));
            // Closing the switch dialog must leave the current session and main window in place.
            Ui.Run(() => Ui.Call(FrmLogin.Instance, "BtnClose_Click", FrmLogin.Instance, EventArgs.Empty));
            Assert.True(Ui.Run(() => !FrmLogin.Instance.Visible && main.Visible), "closing the switch dialog keeps the session");

            Avatar("切换账户");
            LoginTests.SignIn("w2other", "pw-o");
            // A completed sign-in replaces the main window, so FrmMain.Instance now yields a new,
            // visible one.
            Assert.True(main.IsDisposed);
            Assert.True(Ui.Run(() => FrmMain.Instance.Visible));
            Assert.Equal("w2other", CurrentUser.UserModel.UserID);
            Assert.Contains("测试w2other", Ui.Run(() => Ui.Field<Control>(FrmMain.Instance, "lbUserName").Text));
            Assert.False(Ui.Run(() => FrmLogin.Instance.SwitchLoginUser));
        }
    }
}
