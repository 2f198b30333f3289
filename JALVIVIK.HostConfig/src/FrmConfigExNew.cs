/*
 * Loads the host's configuration into one AppConfig object, shows it in bound controls and writes
 * it back on save. The constructor points ConfigurationHelper at Host.exe.config beside the
 * program, reads appSettings, splits the DefDbConnStr connection string into server, database,
 * login and password fields, and fills default backup and database paths. Data bindings then tie
 * every control to appConfig, so edits update the object directly. BtnSave_Click writes the object
 * back to appSettings and rebuilds the connection string.
 */
using JALVIVIK.Common;
using System;
using System.Windows.Forms;

namespace JALVIVIK.HostConfig
{
    public partial class FrmConfigExNew : Form
    {

        /// <summary>
        /// Shared state: filled in the constructor, bound to the controls, and written back by
        /// BtnSave_Click.
        /// </summary>
        AppConfig appConfig;

        public FrmConfigExNew()
        {
            InitializeComponent();
            // The form sees key presses before the focused control does, so Ctrl+Shift+F9 works
            // whichever box has focus.
            this.KeyPreview = true;
            this.KeyDown += FrmConfigEx_KeyDown;
            //读取配置信息
            ConfigurationHelper.ConfigPath = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Host.exe.config");
            appConfig = ConfigurationHelper.GetInstance().GetObjectFromAppSettings<AppConfig>();
            appConfig.DefDbConnStr = ConfigurationHelper.GetInstance().GetValueFromConnectionStrings("DefDbConnStr");
            if (!string.IsNullOrEmpty(appConfig.DefDbConnStr))
            {
                // Each ';'-separated part is matched on its trimmed key, ignoring case. Parts with
                // other keys are skipped, and a trailing ';' gives an empty part that matches
                // nothing.
                var ary = appConfig.DefDbConnStr.Split(';');
                foreach (var dv in ary)
                {
                    if (dv.Trim().StartsWith("data source=", StringComparison.OrdinalIgnoreCase))
                    {
                        // A limit of 2 splits only at the first '=', so a value holding '=' stays
                        // whole: "pwd=a=b" gives "a=b".
                        appConfig.DbDataSource = dv.Split(new[] { '=' }, 2)[1];
                    }
                    else if (dv.Trim().StartsWith("initial catalog=", StringComparison.OrdinalIgnoreCase))
                    {
                        // The catalog fills both DbInitialCatalog and the DbName shown in
                        // txtDbName.
                        appConfig.DbInitialCatalog = appConfig.DbName = dv.Split(new[] { '=' }, 2)[1];
                    }
                    else if (dv.Trim().StartsWith("user id=", StringComparison.OrdinalIgnoreCase))
                    {
                        appConfig.DbUserId = dv.Split(new[] { '=' }, 2)[1];
                    }
                    else if (dv.Trim().StartsWith("pwd=", StringComparison.OrdinalIgnoreCase))
                    {
                        appConfig.DbPwd = dv.Split(new[] { '=' }, 2)[1];
                    }
                }
            }
            // Defaults are set before binding so the controls show them; they are written out only
            // if the user saves.
            if (string.IsNullOrEmpty(appConfig.DbBackupPath))
            {
                appConfig.DbBackupPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"Backup");
            }
            if (string.IsNullOrEmpty(appConfig.DatabaseFilePath))
            {
                appConfig.DatabaseFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            }
            IniDataBindings();
        }

        private void FrmConfigEx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.KeyCode == Keys.F9)
            {
                // Shows or hides the port group, which the designer hides at start.
                groupBox3.Visible = !groupBox3.Visible;
            }
        }

        /// <summary>
        /// Call only once: adding a second binding for the same control property throws.
        /// </summary>
        public void IniDataBindings()
        {
            this.txtDbName.DataBindings.Add("Text", appConfig, "DbName");
            this.txtDbDataSource.DataBindings.Add("Text", appConfig, "DbDataSource");
            this.txtUserid.DataBindings.Add("Text", appConfig, "DbUserId");
            this.txtPwd.DataBindings.Add("Text", appConfig, "DbPwd");
            this.txtDatabaseFilePath.DataBindings.Add("Text", appConfig, "DatabaseFilePath");
            // SelectedIndex bindings store the item position, so the item order in the designer
            // defines the saved value, e.g. 0 = the first entry, "不启用".
            this.cbIsAutoBackup.DataBindings.Add("SelectedIndex", appConfig, "IsAutoBackup");
            this.txtDbBackupPath.DataBindings.Add("Text", appConfig, "DbBackupPath");
            this.cbDbBackupTyep.DataBindings.Add("SelectedIndex", appConfig, "DbBackupTyep");
            this.txtDbBackupTime.DataBindings.Add("Text", appConfig, "DbBackupTime");
            this.txtLocalIp.DataBindings.Add("Text", appConfig, "LocalIp");
            this.txtTcpPort.DataBindings.Add("Text", appConfig, "TcpPort");
            this.txtHttpPort.DataBindings.Add("Text", appConfig, "HttpPort");
            this.txtWebSocketPort.DataBindings.Add("Text", appConfig, "WebSocketPort");
            this.txtWcfTcpPort.DataBindings.Add("Text", appConfig, "WcfTcpPort");
            this.txtWcfHttpPort.DataBindings.Add("Text", appConfig, "WcfHttpPort");
            this.txtProjectName.DataBindings.Add("Text", appConfig, "ProjectName");
            this.txtContent.DataBindings.Add("Text", appConfig, "Content");
            this.txtMaxLoadRowCount.DataBindings.Add("Text", appConfig, "MaxLoadRowCount");
            this.txtPageLimits.DataBindings.Add("Text", appConfig, "PageLimits");
            this.cbHLReverse.DataBindings.Add("SelectedIndex", appConfig, "HLReverse");
            this.cbLogLevel.DataBindings.Add("SelectedIndex", appConfig, "LogLevel");
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            ConfigurationHelper.GetInstance().SetAppSettingsValueFromObject<AppConfig>(appConfig);
            // The connection string is rebuilt from the edited fields, not the text read at
            // startup.
            ConfigurationHelper.GetInstance().SetConnectionStringsValue("DefDbConnStr", appConfig.GetConnStr(), "MsSql");
            MessageBox.Show( "保存成功");
        }
    }
}
