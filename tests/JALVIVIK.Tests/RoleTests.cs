using System;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// 009 FrmRole with FrmRoleEdit against the host: roles are added, edited and deleted; a role in use is kept.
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
