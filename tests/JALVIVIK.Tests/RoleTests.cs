using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmRole with FrmRoleEdit against the host: roles are added, edited and deleted; a role in use is kept;
    /// the menus FrmRoleAuthority grants a role are the menu FrmMain builds for an operator of that role.
    /// </summary>
    [Collection("Pages")]
    public class RoleTests
    {
        public RoleTests()
        {
            Pages.Login();
            CardTypeTests.AnswerErrorBoxes();
            CardTypeTests.Delete("Admin_Info", "Account like 'w10rl%'");
            CardTypeTests.Delete("Role_Info", "RoleName like 'W10%'");
            CardTypeTests.Delete("MenuPermissions_Info", "RoleID='w10grant'");
        }


        /// <summary>Ticks a node's box as a mouse click does (Mono's TreeView sets check_reason ByMouse, then Checked).</summary>
        static void Tick(TreeNode node)
        {
            typeof(TreeNode).GetField("check_reason", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(node, TreeViewAction.ByMouse);
            node.Checked = true;
        }

        [Fact]
        public void GrantedMenusDecideWhatMainShowsForAnOperatorOfTheRole()
        {
            Pages.Sql("insert into Role_Info (ID, RoleName, IsEnabled, ModifyDate, MerchantID) values ('w10grant', 'W10授权', 1, now(), 'admin')");
            string log = "select count(*) from Log_Info where LogContent like '角色名：W10授权。分配权限 -> 系统管理;%'", logs = Pages.Sql(log);
            var page = Pages.Open<FrmRole>();
            try
            {
                // 系统管理 ticks its pages; 组织机构 alone ticks its parent 人员管理 too
                Pages.Select<Role_Info>(page, r => r.ID == "w10grant");
                Pages.Answer<FrmRoleAuthority>(f =>
                {
                    foreach (var n in Pages.Nodes(Ui.Field<TreeView>(f, "tvList").Nodes).Where(n => n.Text == "系统管理" || n.Text == "组织机构").ToList()) Tick(n);
                    Ui.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    Ui.Call(f, "btnClose_Click", f, EventArgs.Empty);
                }, null);
                Pages.Run("权限", () => ((Button)Ui.Field<Control>(page, "flPnlLeft").Controls["btnAuthority"]).PerformClick());
            }
            finally { Pages.Close(page); }
            Assert.True("11" == Pages.Sql("select count(*) from MenuPermissions_Info where RoleID='w10grant'"), Pages.Seen());
            Assert.Equal(int.Parse(logs) + 1, int.Parse(Pages.Sql(log)));

            // an operator of the role signs in (FrmLogin.Login, behind the licence check) and FrmMain builds its menu
            LoginTests.Operator("w10rl2", "pw", roleID: "w10grant");
            // a main window an earlier test left open is closed first, as switching account does
            Ui.Run(() => { FrmLogin.Instance.Dispose(); FrmLogin.Instance.SwitchLoginUser = true; FrmLogin.Instance.Show(); });
            try
            {
                LoginTests.SignIn("w10rl2", "pw");
                Assert.Equal("w10grant", CurrentUser.UserModel?.RoleID);
                var menu = Ui.Run(() => Ui.Field<TreeView>(FrmMain.Instance, "Aside").Nodes.Cast<TreeNode>()
                    .Select(n => n.Text + ":" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => ((Menu_Info)c.Tag).FormName))).ToList());
                Assert.Equal(new[] { "系统管理:FrmParameters,FrmBusiness,FrmRole,FrmAdmin,FrmDictionaries,FrmWechatMessageTemplate,FrmLog,FrmPasswordEdit", "人员管理:FrmOrg" }, menu);
            }
            finally { Ui.Run(() => { FrmMain.Instance.MyClosing = true; FrmMain.Instance.Close(); FrmLogin.Instance.Dispose(); }); }
        }

        [Fact]
        public void AddEditAndDeleteARole()
        {
            Pages.AddEditDelete<FrmRole, FrmRoleEdit, Role_Info>(
                f => { Pages.Set(f, "txtRoleName", "W10收银员"); Pages.Set(f, "txtRoleDescription", "收银"); },
                "select concat(RoleName,'/',RoleDescription,'/',IsEnabled) from Role_Info where RoleName like 'W10%'", "W10收银员/收银/1", "W10收银员",
                r => r.RoleName.StartsWith("W10"),
                f => Pages.Set(f, "txtRoleName", "W10出纳"), "W10出纳");
        }

        [Fact]
        public void TheAdminRoleAndARoleInUseAreNotDeleted()
        {
            Pages.Sql("insert into Role_Info (ID, RoleName, IsEnabled, ModifyDate, MerchantID) values ('w10role', 'W10在用', 1, now(), 'admin')");
            LoginTests.Operator("w10rl1", "pw", roleID: "w10role");
            var page = Pages.Open<FrmRole>();
            try
            {
                foreach (var id in new[] { "admin", "w10role" })
                {
                    Pages.Select<Role_Info>(page, r => r.ID == id);
                    Pages.Click(page, "BtnDelete_Click");
                    Assert.Equal("1", Pages.Sql("select count(*) from Role_Info where ID=@p0", id));
                }
                Assert.True(Ui.SawText("此角色不可删除") && Ui.SawText("此角色在使用中,不可删除"), Pages.Seen());
            }
            finally { Pages.Close(page); }
        }
    }
}
