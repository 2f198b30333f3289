using System.Windows.Forms;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// 009 FrmLogin against the API stand-in and the host: the licence check is refused and stays in force.
    /// </summary>
    public class LoginTests
    {
        public LoginTests()
        {
            Wcf.Create<JALVIVIK.IWcfService.IAdminWcfService>();
            Ui.Clear();
        }

        [Fact]
        public void LicenceRefusedShowsAuthDialogAndCancelSaysUnauthorised()
        {
            string shown = null;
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
    }
}
