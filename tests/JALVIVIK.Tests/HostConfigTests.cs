using System;
using System.IO;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.HostConfig;
using MySql.Data.MySqlClient;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The host's config mode (Host.exe config): JALVIVIK.HostConfig FrmConfigEx loads Host.exe.config beside the program and saves it.
    /// The form points ConfigurationHelper at ApplicationBase/Host.exe.config itself, so the test puts a copy of the
    /// host's sample config (JALVIVIK.Host App.config) there and removes it afterwards.
    /// </summary>
    [Collection("Pages")]
    public class HostConfigTests : IDisposable
    {
        static readonly string HostConfig = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Host.exe.config");
        readonly string configPath = ConfigurationHelper.ConfigPath;
        FrmConfigEx form;

        public HostConfigTests()
        {
            File.Copy(Path.Combine(Pages.Root, "JALVIVIK.Host/App.config"), HostConfig, true);
            Ui.Clear();
            form = Ui.Run(() => { var f = new FrmConfigEx(); f.Show(); return f; });
        }

        public void Dispose()
        {
            Ui.Run(() => form.Close());
            ConfigurationHelper.ConfigPath = configPath;
            File.Delete(HostConfig);
        }

        string Text(string field) => Ui.Run(() => Ui.Field<Control>(form, field).Text);

        /// <summary>Shows the optional groups (the expand image), types into the fields, leaves them (the bindings take the text on validation) and presses Save.</summary>
        void Save(params (string field, string text)[] edits)
        {
            Ui.WhenMessageBox(DialogResult.OK);
            Ui.Run(() =>
            {
                if (!Ui.Field<Control>(form, "groupBox2").Visible) Ui.Call(form, "pbBoxImage_Click", form, EventArgs.Empty);
                foreach (var (field, text) in edits) Ui.Field<Control>(form, field).Text = text;
                form.ValidateChildren();
                Ui.Call(form, "BtnSave_Click", form, EventArgs.Empty);
            });
        }

        [Fact]
        public void LoadsTheHostConfigAndSavesEditsTheHostReadsBack()
        {
            Assert.Equal("127.0.0.1", Text("txtDbDataSource"));
            Assert.Equal("jalvivik", Text("txtDbName"));
            Assert.Equal("jalvivik", Text("txtUserid"));
            Assert.Equal("5020", Text("txtWcfTcpPort"));
            Assert.Equal("5030", Text("txtWcfHttpPort"));
            Assert.Equal(1, Ui.Run(() => Ui.Field<ComboBox>(form, "cbDBIntegratedSecurity").SelectedIndex));

            Save(("txtWcfTcpPort", "6120"), ("txtWcfHttpPort", "6130"), ("txtDbBackupTime", "03:30:00"));
            Assert.True(Ui.SawText("保存成功"), Pages.Seen());

            // Read back as the host's Program reads it.
            ConfigurationHelper.ConfigPath = HostConfig;
            AppConfig config = ConfigurationHelper.GetInstance().GetObjectFromAppSettings<AppConfig>();
            Assert.Equal(6120, config.WcfTcpPort);
            Assert.Equal(6130, config.WcfHttpPort);
            Assert.Equal("03:30:00", config.DbBackupTime.ToString());
            var conn = ConfigurationHelper.GetInstance().GetConnectionStringSettings("DefDbConnStr");
            Assert.Equal("MySql", conn.ProviderName);
            using (var db = new MySqlConnection(conn.ConnectionString))
            {
                db.Open();
                Assert.Equal("jalvivik", new MySqlCommand("select database()", db).ExecuteScalar());
            }
        }

        [Theory]
        [InlineData("txtUserid", "请输入登录名")]
        [InlineData("txtPwd", "请输入密码")]
        public void SqlLoginWithoutNameOrPasswordIsNotSaved(string field, string says)
        {
            string before = File.ReadAllText(HostConfig);
            Save((field, ""), ("txtWcfTcpPort", "6120"));
            Assert.True(Ui.SawText(says), Pages.Seen());
            Assert.False(Ui.SawText("保存成功"));
            Assert.Equal(before, File.ReadAllText(HostConfig));
        }
    }
}
