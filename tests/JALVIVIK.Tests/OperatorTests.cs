/*
 * Runs the operator pages FrmAdmin and FrmAdminEdit against the live database and checks the
 * results with SQL and the grid. Each test is kept apart by the "w10op" account prefix, and the
 * constructor deletes leftover rows with that prefix before every test. Passwords are checked as
 * the MD5 of account, then password, then SysHelper.GetKey() joined together. The tests cover add,
 * edit, disable and enable with a refused sign-in, password reset, a refused duplicate account,
 * and the built-in admin being kept from edit and delete.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Sunny.UI;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmAdmin with FrmAdminEdit (JALVIVIK.WinCampus's copy) against the host: operators are listed, added, edited, disabled,
    /// their password reset to 123456 and deleted; the built-in admin and taken accounts are refused.
    /// </summary>
    [Collection("Pages")]
    public class OperatorTests
    {
        public OperatorTests()
        {
            Pages.Login();
            CardTypeTests.AnswerErrorBoxes();
            // Deleting leftover w10op rows first lets each test create its account again, even if
            // an earlier run stopped partway.
            CardTypeTests.Delete("Admin_Info", "Account like 'w10op%'");
        }

        /// <summary>
        /// Fills the fields an add needs. Role, business and organisation are all set to "admin",
        /// and the two tree combos are set through the form's own SelectComboTreeNode method.
        /// </summary>
        static void Fill(FrmAdminEdit f, string account, string name)
        {
            Pages.Set(f, "txtAccount", account);
            Pages.Set(f, "txtAdminName", name);
            Ui.Field<UIComboBox>(f, "cbRoleID").SelectedValue = "admin";
            Ui.Call(f, "SelectComboTreeNode", Ui.Field<UIComboTreeView>(f, "cbBusinessID"), "admin");
            Ui.Call(f, "SelectComboTreeNode", Ui.Field<UIComboTreeView>(f, "cbOrgID"), "admin");
        }

        [Fact]
        public void AddEditDisableResetAndDeleteAnOperator()
        {
            // Expected stored value for "w10op1" with password "pw-1": the name, then MD5 of
            // "w10op1pw-1" plus the key, then enabled flag 1. The edit step renames the operator
            // and selects rbIsEnabled0.
            Pages.AddEditDelete<FrmAdmin, FrmAdminEdit, Admin_Info>(
                f => { Fill(f, "w10op1", "W10操作员"); Pages.Set(f, "txtLoginPwd", "pw-1"); },
                "select concat(AdminName,'/',LoginPwd,'/',IsEnabled) from Admin_Info where Account='w10op1'",
                "W10操作员/" + MD5Signature.MakeMd5("w10op1pw-1" + SysHelper.GetKey()) + "/1", "W10操作员",
                a => a.Account == "w10op1",
                f => { Pages.Set(f, "txtAdminName", "W10改名"); Ui.Field<UIRadioButton>(f, "rbIsEnabled0").Checked = true; },
                "W10改名");
        }

        [Fact]
        public void EditingAnOperatorKeepsItsStoredContact()
        {
            LoginTests.Operator("w10op4", "pw-4");
            // The contact is written straight into the table, so the edit form only ever sees it
            // as loaded data.
            Pages.Sql("update Admin_Info set ContactInfo='13800000004', ModifyDate=now() where Account='w10op4'");
            var page = Pages.Open<FrmAdmin>();
            try
            {
                Pages.Select<Admin_Info>(page, a => a.Account == "w10op4");
                Pages.Answer<FrmAdminEdit>(f => Pages.Set(f, "txtAdminName", "W10联系"));
                Pages.Click(page, "BtnEdit_Click");
                // Only the name was changed in the form, so the stored contact must come through
                // the save unchanged.
                Assert.True("W10联系/13800000004" == Pages.Sql("select concat(AdminName,'/',ContactInfo) from Admin_Info where Account='w10op4'"), Pages.Seen());
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void DisablingAnOperatorShowsItAndRefusesItsSignInUntilEnabled()
        {
            LoginTests.Operator("w10op3", "pw-3");
            Pages.Sql("update Admin_Info set ModifyDate=now() where Account='w10op3'");
            var page = Pages.Open<FrmAdmin>();
            // The login form is disposed and shown again so SignIn works on a new instance. The
            // finally block disposes it once more.
            Ui.Run(() => { FrmLogin.Instance.Dispose(); FrmLogin.Instance.Show(); });
            try
            {
                // The first character of each entry is both the radio-button suffix and the
                // IsEnabled value. The rest is the status text expected in the grid. Disabling
                // runs first, so the account ends up enabled.
                foreach (var state in new[] { "0禁用", "1启用" })
                {
                    Pages.Select<Admin_Info>(page, a => a.Account == "w10op3");
                    Pages.Answer<FrmAdminEdit>(f => Ui.Field<UIRadioButton>(f, "rbIsEnabled" + state[0]).Checked = true);
                    Pages.Click(page, "BtnEdit_Click");
                    Assert.True(state[0].ToString() == Pages.Sql("select IsEnabled from Admin_Info where Account='w10op3'"), Pages.Seen());
                    // Finds the grid row bound to w10op3 and reads the formatted value of its cell
                    // whose column is bound to IsEnabled.
                    Assert.Equal(state.Substring(1), Pages.Run("status", () => Ui.Field<DataGridView>(page, "grid").Rows.Cast<DataGridViewRow>()
                        .Where(r => ((Admin_Info)r.DataBoundItem).Account == "w10op3").SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                        .Single(c => c.OwningColumn.DataPropertyName == "IsEnabled").FormattedValue));
                    if (state[0] == '0')
                    {
                        LoginTests.SignIn("w10op3", "pw-3");
                        // The refused sign-in must leave the current user as admin.
                        Assert.True(Ui.SawText("帐户未启用！") && CurrentUser.UserModel.UserID == "admin", Pages.Seen());
                    }
                }
            }
            finally { Pages.Close(page); Ui.Run(() => FrmLogin.Instance.Dispose()); }
        }

        [Fact]
        public void ResetsAPasswordRefusesATakenAccountAndKeepsTheBuiltInAdmin()
        {
            LoginTests.Operator("w10op2", "old");
            Pages.Sql("update Admin_Info set ModifyDate=now() where Account='w10op2'");
            var page = Pages.Open<FrmAdmin>();
            try
            {
                Pages.Select<Admin_Info>(page, a => a.Account == "w10op2");
                // The reset button is found by name among the flPnlLeft controls and clicked on
                // the UI thread.
                Ui.Run(() => ((Button)Ui.Field<Control>(page, "flPnlLeft").Controls["btnIniPwd"]).PerformClick());
                // After a reset the hash is built from the account, then "123456", then the key.
                Assert.Equal(MD5Signature.MakeMd5("w10op2123456" + SysHelper.GetKey()), Pages.Sql("select LoginPwd from Admin_Info where Account='w10op2'"));

                Pages.Answer<FrmAdminEdit>(f => Fill(f, "w10op2", "W10重名"));
                Pages.Click(page, "BtnAdd_Click");
                // The count stays 1, so the second add with the same account was not saved.
                Assert.Equal("1", Pages.Sql("select count(*) from Admin_Info where Account='w10op2'"));
                Assert.True(Ui.SawText("此用户名已存在"), Pages.Seen());

                Pages.Select<Admin_Info>(page, a => a.ID == "admin");
                Pages.Click(page, "BtnEdit_Click");
                // The message box raised by the delete click is answered with OK before that
                // click.
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                // The admin row must still exist, and both refusal messages must have been shown.
                Assert.Equal("1", Pages.Sql("select count(*) from Admin_Info where ID='admin'"));
                Assert.True(Ui.SawText("此账号不可编辑") && Ui.SawText("此账号不可删除"), Pages.Seen());
            }
            finally { Pages.Close(page); }
        }
    }
}
