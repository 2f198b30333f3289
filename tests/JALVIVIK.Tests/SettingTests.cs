/*
 * Drives the settings dialog opened from the login screen and checks what it does to the program's
 * config file and to the WCF client. The constructor logs in and snapshots the four appSettings
 * values. Dispose writes back each non-empty snapshot and repoints the client, so a test may
 * overwrite the settings freely. FromLogin registers an answer for the next FrmSetting before
 * pressing the login screen's setting button, so the answer runs while the dialog is up.
 * Afterwards each test checks the texts Ui saw and the raw config file on disk.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmSetting opened from the login screen: the four connection settings reach the program's config file,
    /// and its WCF and API tests report what they reached.
    /// </summary>
    [Collection("Pages")]
    public class SettingTests : IDisposable
    {
        /// <summary>
        /// Order matters: saved[i] pairs with Keys[i], and the save test reads saved[1] as the
        /// stored WcfType.
        /// </summary>
        static readonly string[] Keys = { "ServiceIP", "WcfType", "WcfPort", "ApiPort" };
        readonly string[] saved = new string[Keys.Length];

        public SettingTests()
        {
            Pages.Login();
            // A key that is absent reads as "" through the default argument, which Dispose treats
            // as "nothing to restore".
            for (int i = 0; i < Keys.Length; i++) saved[i] = SysHelper.GetAppSettingsValue(Keys[i], "");
        }

        /// <summary>Puts the settings back as they were (the other tests use them) and repoints the client.</summary>
        public void Dispose()
        {
            // A key whose snapshot was "" is left as the test wrote it rather than cleared.
            for (int i = 0; i < Keys.Length; i++)
                if (saved[i] != "") SysHelper.SetAppSettingsValue(Keys[i], saved[i]);
            // Runs after the restore so the client stops using whatever address the last test
            // saved.
            WcfBase.FuncSetWcf(Util.WcfUrl);
        }

        /// <summary>Opens FrmSetting from the login screen's setting button and lets the answer fill and press it.</summary>
        static void FromLogin(Action<FrmSetting> answer)
        {
            // The answer must be registered before the click at the next line. The dialog is
            // closed only if the answer's button press left it open, so the modal call made by the
            // login button can return.
            Ui.When<FrmSetting>(f => { answer(f); if (!f.IsDisposed && f.Visible) f.Close(); });
            Ui.Run(() => Ui.Call(FrmLogin.Instance, "BtnSetting_Click", FrmLogin.Instance, EventArgs.Empty));
        }

        static void Fill(FrmSetting f, string ip, string type, string wcfPort, string apiPort)
        {
            Pages.Set(f, "txtServiceIP", ip);
            // The type is set through SelectedValue, so it must be a value in the combo's bound
            // list, such as "net.tcp".
            Ui.Field<ComboBox>(f, "cbWcfType").SelectedValue = type;
            Pages.Set(f, "txtWcfPort", wcfPort);
            Pages.Set(f, "txtApiPort", apiPort);
        }

        [Fact]
        public void SavesTheFourSettingsToTheConfigFileAndRepointsTheClient()
        {
            string shownType = null;
            FromLogin(f =>
            {
                // Read before Fill changes it, so the test can check which type the dialog loaded
                // from the config.
                shownType = Convert.ToString(Ui.Field<ComboBox>(f, "cbWcfType").SelectedValue);
                Fill(f, "127.0.0.1", "net.tcp", "5020", "8089");
                Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
            });
            // When no WcfType was stored, the dialog is expected to show "net.tcp" as its default.
            Assert.Equal(saved[1] == "" ? "net.tcp" : saved[1], shownType);
            Assert.True(Ui.SawText("操作成功"), Pages.Seen());

            // Reads the file itself rather than ConfigurationManager.AppSettings, which caches
            // sections, so the checks prove the values reached disk.
            var file = File.ReadAllText(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath);
            Assert.Contains("key=\"ServiceIP\" value=\"127.0.0.1\"", file);
            Assert.Contains("key=\"WcfType\" value=\"net.tcp\"", file);
            Assert.Contains("key=\"WcfPort\" value=\"5020\"", file);
            Assert.Contains("key=\"ApiPort\" value=\"8089\"", file);
            Assert.Equal("net.tcp://127.0.0.1:5020/", Util.WcfUrl);
            // A real call through the new address shows the client was repointed at a live
            // service.
            Assert.NotNull(Wcf.Create<JALVIVIK.IWcfService.IAdminWcfService>().GetModel("ID='admin'"));
        }

        /// <summary>
        /// Each case has exactly one wrong port (5999 or 8999), on which the test expects no
        /// service to answer.
        /// </summary>
        [Theory]
        [InlineData("btnWcfTest_Click", "5020", "8089", "连接成功")]
        [InlineData("btnWcfTest_Click", "5999", "8089", "连接失败！(IP或端口不正确)")]
        [InlineData("btnApiTest_Click", "5020", "8089", "连接成功")]
        [InlineData("btnApiTest_Click", "5020", "8999", "连接失败！(IP或端口不正确)")]
        public void ConnectionTestsReportWhatTheyReachedAndSaveNothing(string test, string wcfPort, string apiPort, string report)
        {
            // Snapshot taken so the test can show that the test buttons write nothing to the
            // config file.
            string before = File.ReadAllText(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath);
            FromLogin(f =>
            {
                Fill(f, "127.0.0.1", "net.tcp", wcfPort, apiPort);
                Ui.Call(f, test, f, EventArgs.Empty);
            });
            Assert.True(Ui.SawText(report), Pages.Seen());
            Assert.Equal(before, File.ReadAllText(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath));
            // after a test the client is pointed back at the saved address
            Assert.NotNull(Wcf.Create<JALVIVIK.IWcfService.IAdminWcfService>().GetModel("ID='admin'"));
        }

        [Fact]
        public void AnEmptyFieldIsRefusedAndNothingIsSaved()
        {
            string before = File.ReadAllText(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath);
            FromLogin(f =>
            {
                // Only the IP is empty. Both the OK button and the WCF test button are pressed, so
                // each must refuse before acting.
                Fill(f, "", "net.tcp", "5020", "8089");
                Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
                Ui.Call(f, "btnWcfTest_Click", f, EventArgs.Empty);
            });
            Assert.True(Ui.SawText("请输入服务端IP地址"), Pages.Seen());
            Assert.False(Ui.SawText("操作成功"));
            // Neither connection report may appear, which proves the test button stopped at the
            // empty-field check.
            Assert.False(Ui.SawText("连接成功") || Ui.SawText("连接失败"));
            Assert.Equal(before, File.ReadAllText(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath));
        }
    }
}
