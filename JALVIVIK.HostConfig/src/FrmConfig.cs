/*
 * Loads the application settings into one AppConfig object, fills its database fields by parsing
 * the saved DefDbConnStr connection string, and binds every form control to that object so that
 * edits update it directly. The constructor's order matters: the controls must exist before they
 * are bound, and parsing must finish before binding so the text boxes show the parsed values.
 * Saving writes the object back to appSettings and rebuilds the connection string from the same
 * fields.
 */
using JALVIVIK.Common;
using System;
using System.Windows.Forms;

namespace JALVIVIK.HostConfig
{
    public partial class FrmConfig : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so appConfig already holds the
        /// appSettings values when the connection string is parsed.
        /// </summary>
        private AppConfig appConfig = ConfigurationHelper.GetInstance().GetObjectFromAppSettings<AppConfig>();

        public FrmConfig()
        {
            InitializeComponent();
            appConfig.DefDbConnStr = ConfigurationHelper.GetInstance().GetValueFromConnectionStrings("DefDbConnStr");
            if (!string.IsNullOrEmpty(appConfig.DefDbConnStr))
            {
                // Each ';'-separated part is matched on its trimmed, case-insensitive key; only
                // these four keys are read. For example, "Data Source=.;Initial Catalog=Db1" sets
                // DbDataSource to "." and both DbInitialCatalog and DbName to "Db1".
                string[] paraArray = appConfig.DefDbConnStr.Split(';');
                foreach (string para in paraArray)
                {
                    if (para.Trim().StartsWith("data source=", StringComparison.OrdinalIgnoreCase))
                    {
                        // A split limit of 2 keeps any later '=' inside the value, so "pwd=a=b"
                        // yields "a=b".
                        appConfig.DbDataSource = para.Split(new[] { '=' }, 2)[1];
                    }
                    else if (para.Trim().StartsWith("initial catalog=", StringComparison.OrdinalIgnoreCase))
                    {
                        appConfig.DbInitialCatalog = appConfig.DbName = para.Split(new[] { '=' }, 2)[1];
                    }
                    else if (para.Trim().StartsWith("user id=", StringComparison.OrdinalIgnoreCase))
                    {
                        appConfig.DbUserId = para.Split(new[] { '=' }, 2)[1];
                    }
                    else if (para.Trim().StartsWith("pwd=", StringComparison.OrdinalIgnoreCase))
                    {
                        appConfig.DbPwd = para.Split(new[] { '=' }, 2)[1];
                    }
                }
            }
            IniDataBindings();
        }

        public void IniDataBindings()
        {
            txtDbName.DataBindings.Add("Text", appConfig, "DbName");
            txtDbDataSource.DataBindings.Add("Text", appConfig, "DbDataSource");
            txtUserid.DataBindings.Add("Text", appConfig, "DbUserId");
            txtPwd.DataBindings.Add("Text", appConfig, "DbPwd");
            txtDatabaseFilePath.DataBindings.Add("Text", appConfig, "DatabaseFilePath");
            // SelectedIndex bindings store the item position, so IsAutoBackup 0 means 不启用 and 1
            // means 启用, and LogLevel 0 to 3 follows the item order.
            cbIsAutoBackup.DataBindings.Add("SelectedIndex", appConfig, "IsAutoBackup");
            txtDbBackupPath.DataBindings.Add("Text", appConfig, "DbBackupPath");
            cbDbBackupTyep.DataBindings.Add("SelectedIndex", appConfig, "DbBackupTyep");
            txtDbBackupTime.DataBindings.Add("Text", appConfig, "DbBackupTime");
            txtLocalIp.DataBindings.Add("Text", appConfig, "LocalIp");
            txtTcpPort.DataBindings.Add("Text", appConfig, "TcpPort");
            txtHttpPort.DataBindings.Add("Text", appConfig, "HttpPort");
            txtWebSocketPort.DataBindings.Add("Text", appConfig, "WebSocketPort");
            txtWcfTcpPort.DataBindings.Add("Text", appConfig, "WcfTcpPort");
            txtWcfHttpPort.DataBindings.Add("Text", appConfig, "WcfHttpPort");
            txtProjectName.DataBindings.Add("Text", appConfig, "ProjectName");
            txtContent.DataBindings.Add("Text", appConfig, "Content");
            txtMaxLoadRowCount.DataBindings.Add("Text", appConfig, "MaxLoadRowCount");
            txtPageLimits.DataBindings.Add("Text", appConfig, "PageLimits");
            cbHLReverse.DataBindings.Add("SelectedIndex", appConfig, "HLReverse");
            cbLogLevel.DataBindings.Add("SelectedIndex", appConfig, "LogLevel");
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            ConfigurationHelper.GetInstance().UpdateAppSettingsFromObject<AppConfig>(appConfig);
            // The connection string is regenerated by GetConnStr from the bound database fields,
            // so edits to DbName or DbPwd reach it.
            ConfigurationHelper.GetInstance().UpdateConnectionStrings(appConfig.GetConnStr(), "DefDbConnStr", "MsSql");
            MessageBox.Show("保存成功");
        }
    }
}
