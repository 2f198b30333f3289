/*
 * Loads the host's settings from Host.exe.config, splits the DefDbConnStr connection string into
 * server, catalog, user and password fields, fills empty values with defaults, and binds every
 * field of one AppConfig object to the form's controls. On save it checks the credentials when SQL
 * Server authentication is chosen, copies a few fields back from their text boxes, and writes both
 * the app settings and the rebuilt connection string through ConfigurationHelper. The constructor
 * sets the static ConfigPath before its first GetInstance call. Ctrl+Shift+F9 or a click on
 * pbBoxImage shows or hides the two optional groups, then resizes and recentres the window.
 */
using JALVIVIK.Common;
using JALVIVIK.HostConfig.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static JALVIVIK.Common.ConfigurationHelper;

namespace JALVIVIK.HostConfig {
    /// <summary>
    /// Settings dialog whose controls all edit the single appConfig instance through data bindings.
    /// </summary>
    public class FrmConfigEx : Form {
        /// <summary>
        /// The binding source for every control. It is filled in the constructor and written out by
        /// BtnSave_Click.
        /// </summary>
        AppConfig appConfig = null;

        private GroupBox groupBox1;
        private Label lbPwd;
        private TextBox txtPwd;
        private Label lbDbDataSource;
        private TextBox txtDbDataSource;
        private Label lbUserid;
        private TextBox txtUserid;
        private Label lbDbName;
        private TextBox txtDbName;
        private GroupBox groupBox2;
        private ComboBox cbDbBackupTyep;
        private Label lbDbBackupTyep;
        private Label lbDbBackupPath;
        private TextBox txtDbBackupPath;
        private ComboBox cbIsAutoBackup;
        private Label lbIsAutoBackup;
        private TextBox txtDbBackupTime;
        private Label lbDbBackupTime;
        private ComboBox cbLogLevel;
        private ComboBox cbHLReverse;
        private Label lbLogLevel;
        private Label lbHLReverse;
        private Label lbPageLimits;
        private TextBox txtPageLimits;
        private Label lbMaxLoadRowCount;
        private TextBox txtMaxLoadRowCount;
        private Label lbProjectName;
        private TextBox txtProjectName;
        private Label lbContent;
        private TextBox txtContent;
        private Label lbLocalIp;
        private TextBox txtLocalIp;
        private GroupBox groupBox3;
        private Label lbWcfHttpPort;
        private Label lbTcpPort;
        private TextBox txtWcfHttpPort;
        private TextBox txtTcpPort;
        private Label lbWcfTcpPort;
        private TextBox txtWcfTcpPort;
        private Label lbHttpPort;
        private TextBox txtHttpPort;
        private Label lbWebSocketPort;
        private TextBox txtWebSocketPort;
        private Button BtnSave;
        private Label lbDatabaseFilePath;
        private TextBox txtDatabaseFilePath;
        private ComboBox cbDBIntegratedSecurity;
        private Label lbDBIntegratedSecurity;
        private Button btnGetIP;
        private Button btnDbBackupPath;
        private Button btnDatabaseFilePath;
        private PictureBox pbBoxImage;
        private Label lbSpreadOut;
        private IContainer components = null;

        public FrmConfigEx() {
            InitializeComponent();
            // KeyPreview lets the form see Ctrl+Shift+F9 whichever text box has focus.
            KeyPreview = true;
            txtDbDataSource.Focus();
            KeyDown += FrmConfigEx_KeyDown;
            // Collapsed height, showing only groupBox1. The designer starts groupBox2 and
            // groupBox3 hidden.
            Height = 220;
            cbDBIntegratedSecurity.SelectedIndexChanged += (s, e) => {
                // Item 1 is the SQL Server authentication entry, so login name and password are
                // editable only in that mode. Item 0, Windows authentication, disables them.
                lbUserid.Enabled = txtUserid.Enabled = lbPwd.Enabled = txtPwd.Enabled = cbDBIntegratedSecurity.SelectedIndex == 1;
            };

            ConfigurationHelper.ConfigPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Host.exe.config");
            appConfig = ConfigurationHelper.GetInstance().GetObjectFromAppSettings<AppConfig>();
            // The connection string comes from the connection strings section, not from app
            // settings, so it is read separately.
            appConfig.DefDbConnStr = ConfigurationHelper.GetInstance().GetValueFromConnectionStrings("DefDbConnStr");
            if (!string.IsNullOrEmpty(appConfig.DefDbConnStr)) {
                // Splitting on ';' turns "server=.;database=Db1;user id=sa;pwd=x" into four parts.
                // An empty trailing part matches no branch.
                string[] ss = appConfig.DefDbConnStr.Split(';');
                foreach (var s in ss) {
                    // Keys are matched on the trimmed part, ignoring case.
                    if (s.Trim().StartsWith("data source=", StringComparison.OrdinalIgnoreCase) || s.Trim().StartsWith("server=", StringComparison.OrdinalIgnoreCase)) {
                        // A split count of 2 keeps everything after the first '=', so "pwd=a=b"
                        // yields "a=b". The value is not trimmed.
                        appConfig.DbDataSource = s.Split(new[] { '=' }, 2)[1];
                    } else if (s.Trim().StartsWith("initial catalog=", StringComparison.OrdinalIgnoreCase) || s.Trim().StartsWith("database=", StringComparison.OrdinalIgnoreCase)) {
                        appConfig.DbInitialCatalog = s.Split(new[] { '=' }, 2)[1];
                    } else if (s.Trim().StartsWith("user id=", StringComparison.OrdinalIgnoreCase)) {
                        appConfig.DbUserId = s.Split(new[] { '=' }, 2)[1];
                        // A user id or pwd part selects SQL authentication (1). Parts are handled
                        // left to right, so an integrated security part that comes later overrides
                        // this.
                        appConfig.DBIntegratedSecurity = 1;
                    } else if (s.Trim().StartsWith("pwd=", StringComparison.OrdinalIgnoreCase)) {
                        appConfig.DbPwd = s.Split(new[] { '=' }, 2)[1];
                        appConfig.DBIntegratedSecurity = 1;
                    } else if (s.Trim().StartsWith("integrated security=", StringComparison.OrdinalIgnoreCase)) {
                        // This splits on every '=' and takes only the text between the first and
                        // the second, then trims it.
                        string value = s.Split('=')[1].Trim();
                        if ("SSPI".Equals(value, StringComparison.OrdinalIgnoreCase) || "true".Equals(value, StringComparison.OrdinalIgnoreCase) || "yes".Equals(value, StringComparison.OrdinalIgnoreCase)) {
                            // SSPI, true or yes (any case) select Windows authentication (0). Any
                            // other value selects SQL authentication (1).
                            appConfig.DBIntegratedSecurity = 0;
                        } else {
                            appConfig.DBIntegratedSecurity = 1;
                        }
                    }
                }
            }
            // With no server or data source key, the server defaults to "(local)".
            if (string.IsNullOrEmpty(appConfig.DbDataSource)) {
                appConfig.DbDataSource = "(local)";
            }
            if (string.IsNullOrEmpty(appConfig.DbName)) {
                // A DbName app setting takes precedence. The catalog from the connection string is
                // used only when DbName is empty.
                appConfig.DbName = appConfig.DbInitialCatalog;
            }

            if (string.IsNullOrEmpty(appConfig.LocalIp)) {
                appConfig.LocalIp = SysHelper.GetLocationIP("").ToString();
            }
            if (string.IsNullOrEmpty(appConfig.DbBackupPath)) {
                // Default folders under the base directory. They are only named here, not created.
                appConfig.DbBackupPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
            }
            if (string.IsNullOrEmpty(appConfig.DatabaseFilePath)) {
                appConfig.DatabaseFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            }
            // Bindings are added after the defaults are applied, so the controls open showing the
            // filled-in values.
            IniDataBindings();

            // Sets the enabled state directly from the loaded value, because the
            // SelectedIndexChanged handler runs only when the index actually changes.
            lbUserid.Enabled = txtUserid.Enabled = lbPwd.Enabled = txtPwd.Enabled = appConfig.DBIntegratedSecurity == 1;
        }

        private void FrmConfigEx_KeyDown(object sender, KeyEventArgs e) {
            // Keyboard route to the same toggle that pbBoxImage_Click performs.
            if (e.Control && e.Shift && e.KeyCode == Keys.F9) {
                groupBox3.Visible = !groupBox3.Visible;
                // Both groups start hidden and always flip together, so they stay in step.
                groupBox2.Visible = !groupBox2.Visible;
                if (groupBox2.Visible) {
                    // 480 matches the MaximumSize height. 220 is the collapsed height set in the
                    // constructor.
                    Height = 480;
                    pbBoxImage.Image = Resources.forward_sorting;
                    lbSpreadOut.Text = "收缩非必选项";
                } else {
                    Height = 220;
                    pbBoxImage.Image = Resources.reverse_sorting;
                    lbSpreadOut.Text = "展开非必选项";
                }
                // Recentres without changing size. On a 1080-pixel-high screen with a 480-high
                // form, the top edge lands at 540 - 240 = 300.
                SetBounds(Screen.GetBounds(this).Width / 2 - Width / 2, Screen.GetBounds(this).Height / 2 - Height / 2, Width, Height, BoundsSpecified.Location);
            }
        }

        /// <summary>
        /// Binds each control to the AppConfig property of the same meaning. A second call would
        /// add duplicate bindings for the same control properties, which Windows Forms rejects with
        /// an exception.
        /// </summary>
        public void IniDataBindings() {
            txtDbName.DataBindings.Add(new Binding("Text", appConfig, "DbName"));
            txtDbDataSource.DataBindings.Add(new Binding("Text", appConfig, "DbDataSource"));
            // SelectedIndex bindings store the item position. 0 is Windows authentication and 1 is
            // SQL Server, the same values the parser assigns.
            cbDBIntegratedSecurity.DataBindings.Add(new Binding("SelectedIndex", appConfig, "DBIntegratedSecurity"));
            txtUserid.DataBindings.Add(new Binding("Text", appConfig, "DbUserId"));
            txtPwd.DataBindings.Add(new Binding("Text", appConfig, "DbPwd"));
            txtDatabaseFilePath.DataBindings.Add(new Binding("Text", appConfig, "DatabaseFilePath"));

            // IsAutoBackup index 0 is disabled and 1 is enabled. DbBackupTyep below uses 0 for a
            // set time and 1 for hourly.
            cbIsAutoBackup.DataBindings.Add(new Binding("SelectedIndex", appConfig, "IsAutoBackup"));
            txtDbBackupPath.DataBindings.Add(new Binding("Text", appConfig, "DbBackupPath"));
            cbDbBackupTyep.DataBindings.Add(new Binding("SelectedIndex", appConfig, "DbBackupTyep"));
            txtDbBackupTime.DataBindings.Add(new Binding("Text", appConfig, "DbBackupTime"));

            txtLocalIp.DataBindings.Add(new Binding("Text", appConfig, "LocalIp"));
            txtTcpPort.DataBindings.Add(new Binding("Text", appConfig, "TcpPort"));
            txtHttpPort.DataBindings.Add(new Binding("Text", appConfig, "HttpPort"));
            txtWebSocketPort.DataBindings.Add(new Binding("Text", appConfig, "WebSocketPort"));
            txtWcfTcpPort.DataBindings.Add(new Binding("Text", appConfig, "WcfTcpPort"));
            txtWcfHttpPort.DataBindings.Add(new Binding("Text", appConfig, "WcfHttpPort"));

            txtProjectName.DataBindings.Add(new Binding("Text", appConfig, "ProjectName"));
            txtContent.DataBindings.Add(new Binding("Text", appConfig, "Content"));
            txtMaxLoadRowCount.DataBindings.Add(new Binding("Text", appConfig, "MaxLoadRowCount"));
            txtPageLimits.DataBindings.Add(new Binding("Text", appConfig, "PageLimits"));
            cbHLReverse.DataBindings.Add(new Binding("SelectedIndex", appConfig, "HLReverse"));
            // LogLevel ranges from 0 to 3, in the order of the four cbLogLevel items.
            cbLogLevel.DataBindings.Add(new Binding("SelectedIndex", appConfig, "LogLevel"));
        }

        private void BtnSave_Click(object sender, EventArgs e) {
            if (appConfig.DBIntegratedSecurity == 1) {
                // Both the bound value and the visible text must be non-empty. Either check
                // failing stops the save before anything is written.
                if (string.IsNullOrEmpty(appConfig.DbUserId) || string.IsNullOrEmpty(txtUserid.Text)) {
                    MessageBox.Show("请输入登录名");
                    return;
                }
                if (string.IsNullOrEmpty(appConfig.DbPwd) || string.IsNullOrEmpty(txtPwd.Text)) {
                    MessageBox.Show("请输入密码");
                    return;
                }
            }

            if (!string.IsNullOrEmpty(appConfig.DbName)) {
                // Copies DbName into DbInitialCatalog before the connection string is rebuilt from
                // appConfig below.
                appConfig.DbInitialCatalog = appConfig.DbName;
            }

            // These three are taken straight from their text boxes, so values set in code by the
            // "..." buttons are saved even if their bindings have not written back yet.
            appConfig.LocalIp = txtLocalIp.Text;
            appConfig.DbBackupPath = txtDbBackupPath.Text;
            appConfig.DatabaseFilePath = txtDatabaseFilePath.Text;

            ConfigurationHelper.GetInstance().SetAppSettingsValueFromObject<AppConfig>(appConfig);
            // The provider name falls back to "MsSql" when the config has none.
            ConfigurationHelper.GetInstance().SetConnectionStringsValue("DefDbConnStr", appConfig.GetConnStr(), string.IsNullOrEmpty(appConfig.ProviderName) ? "MsSql" : appConfig.ProviderName);

            // Shown only after both writes return. This method catches no exceptions from the
            // helper.
            MessageBox.Show("保存成功");
        }

        private void btnGetIP_Click(object sender, EventArgs e) {
            // Only the text box changes here. appConfig.LocalIp picks up the value when the form
            // is saved.
            txtLocalIp.Text = SysHelper.GetLocationIP("").ToString();
        }

        private void btnDbBackupPath_Click(object sender, EventArgs e) {
            // Resets the text box to the default backup folder used by the constructor.
            txtDbBackupPath.Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
        }

        private void btnDatabaseFilePath_Click(object sender, EventArgs e) {
            // Resets the text box to the default database folder used by the constructor.
            txtDatabaseFilePath.Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
        }

        /// <summary>
        /// Mouse route to the same toggle as the Ctrl+Shift+F9 handler.
        /// </summary>
        private void pbBoxImage_Click(object sender, EventArgs e) {
            groupBox3.Visible = !groupBox3.Visible;
            groupBox2.Visible = !groupBox2.Visible;
            if (groupBox2.Visible) {
                Height = 480;
                pbBoxImage.Image = Resources.forward_sorting;
                lbSpreadOut.Text = "收缩非必选项";
            } else {
                Height = 220;
                pbBoxImage.Image = Resources.reverse_sorting;
                lbSpreadOut.Text = "展开非必选项";
            }
            SetBounds(Screen.GetBounds(this).Width / 2 - Width / 2, Screen.GetBounds(this).Height / 2 - Height / 2, Width, Height, BoundsSpecified.Location);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit dispose, and only when the designer has
            // created it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The three group boxes dock to the top at y 0, 115 and 271. groupBox2
        /// and groupBox3 start hidden, and the fixed border with MaximumSize 800x480 caps the
        /// expanded size.
        /// </summary>
        private void InitializeComponent() {
            groupBox1 = new System.Windows.Forms.GroupBox();
            pbBoxImage = new System.Windows.Forms.PictureBox();
            btnGetIP = new System.Windows.Forms.Button();
            cbDBIntegratedSecurity = new System.Windows.Forms.ComboBox();
            lbDBIntegratedSecurity = new System.Windows.Forms.Label();
            lbLocalIp = new System.Windows.Forms.Label();
            lbPwd = new System.Windows.Forms.Label();
            lbDbDataSource = new System.Windows.Forms.Label();
            txtLocalIp = new System.Windows.Forms.TextBox();
            txtPwd = new System.Windows.Forms.TextBox();
            lbUserid = new System.Windows.Forms.Label();
            txtDbDataSource = new System.Windows.Forms.TextBox();
            txtUserid = new System.Windows.Forms.TextBox();
            lbDbName = new System.Windows.Forms.Label();
            txtDbName = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            btnDbBackupPath = new System.Windows.Forms.Button();
            cbLogLevel = new System.Windows.Forms.ComboBox();
            cbHLReverse = new System.Windows.Forms.ComboBox();
            lbLogLevel = new System.Windows.Forms.Label();
            lbHLReverse = new System.Windows.Forms.Label();
            lbPageLimits = new System.Windows.Forms.Label();
            txtPageLimits = new System.Windows.Forms.TextBox();
            lbMaxLoadRowCount = new System.Windows.Forms.Label();
            txtMaxLoadRowCount = new System.Windows.Forms.TextBox();
            lbProjectName = new System.Windows.Forms.Label();
            txtProjectName = new System.Windows.Forms.TextBox();
            lbContent = new System.Windows.Forms.Label();
            txtContent = new System.Windows.Forms.TextBox();
            txtDbBackupTime = new System.Windows.Forms.TextBox();
            lbDbBackupTime = new System.Windows.Forms.Label();
            cbIsAutoBackup = new System.Windows.Forms.ComboBox();
            lbIsAutoBackup = new System.Windows.Forms.Label();
            lbDbBackupPath = new System.Windows.Forms.Label();
            txtDbBackupPath = new System.Windows.Forms.TextBox();
            cbDbBackupTyep = new System.Windows.Forms.ComboBox();
            lbDbBackupTyep = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            btnDatabaseFilePath = new System.Windows.Forms.Button();
            lbDatabaseFilePath = new System.Windows.Forms.Label();
            lbWcfHttpPort = new System.Windows.Forms.Label();
            lbTcpPort = new System.Windows.Forms.Label();
            txtDatabaseFilePath = new System.Windows.Forms.TextBox();
            txtWcfHttpPort = new System.Windows.Forms.TextBox();
            txtTcpPort = new System.Windows.Forms.TextBox();
            lbWcfTcpPort = new System.Windows.Forms.Label();
            txtWcfTcpPort = new System.Windows.Forms.TextBox();
            lbHttpPort = new System.Windows.Forms.Label();
            txtHttpPort = new System.Windows.Forms.TextBox();
            lbWebSocketPort = new System.Windows.Forms.Label();
            txtWebSocketPort = new System.Windows.Forms.TextBox();
            BtnSave = new System.Windows.Forms.Button();
            lbSpreadOut = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbBoxImage)).BeginInit();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lbSpreadOut);
            groupBox1.Controls.Add(pbBoxImage);
            groupBox1.Controls.Add(btnGetIP);
            groupBox1.Controls.Add(cbDBIntegratedSecurity);
            groupBox1.Controls.Add(lbDBIntegratedSecurity);
            groupBox1.Controls.Add(lbLocalIp);
            groupBox1.Controls.Add(lbPwd);
            groupBox1.Controls.Add(lbDbDataSource);
            groupBox1.Controls.Add(txtLocalIp);
            groupBox1.Controls.Add(txtPwd);
            groupBox1.Controls.Add(lbUserid);
            groupBox1.Controls.Add(txtDbDataSource);
            groupBox1.Controls.Add(txtUserid);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(784, 115);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "必选配置";
            // 
            // pbBoxImage
            // 
            pbBoxImage.Cursor = Cursors.Hand;
            pbBoxImage.Image = Resources.reverse_sorting;
            pbBoxImage.Location = new Point(744, 73);
            pbBoxImage.Name = "pbBoxImage";
            pbBoxImage.Size = new Size(26, 36);
            pbBoxImage.SizeMode = PictureBoxSizeMode.Zoom;
            pbBoxImage.TabIndex = 40;
            pbBoxImage.TabStop = false;
            pbBoxImage.Click += pbBoxImage_Click;
            // 
            // btnGetIP
            // 
            btnGetIP.Location = new Point(711, 14);
            btnGetIP.Name = "btnGetIP";
            btnGetIP.Size = new Size(32, 21);
            btnGetIP.TabIndex = 33;
            btnGetIP.Text = "...";
            btnGetIP.UseVisualStyleBackColor = true;
            btnGetIP.Click += btnGetIP_Click;
            // 
            // cbDBIntegratedSecurity
            // 
            cbDBIntegratedSecurity.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDBIntegratedSecurity.FormattingEnabled = true;
            cbDBIntegratedSecurity.Items.AddRange(new object[] { "Windows 身份验证", "SQL Server 身份验证" });
            cbDBIntegratedSecurity.Location = new Point(148, 41);
            cbDBIntegratedSecurity.Name = "cbDBIntegratedSecurity";
            cbDBIntegratedSecurity.Size = new Size(180, 20);
            cbDBIntegratedSecurity.TabIndex = 39;
            // 
            // lbDBIntegratedSecurity
            // 
            lbDBIntegratedSecurity.AutoSize = true;
            lbDBIntegratedSecurity.Location = new Point(31, 44);
            lbDBIntegratedSecurity.Name = "lbDBIntegratedSecurity";
            lbDBIntegratedSecurity.Size = new Size(53, 12);
            lbDBIntegratedSecurity.TabIndex = 38;
            lbDBIntegratedSecurity.Text = "身份验证";
            // 
            // lbLocalIp
            // 
            lbLocalIp.AutoSize = true;
            lbLocalIp.Location = new Point(418, 17);
            lbLocalIp.Name = "lbLocalIp";
            lbLocalIp.Size = new Size(53, 12);
            lbLocalIp.TabIndex = 9;
            lbLocalIp.Text = "服务端IP";
            // 
            // lbPwd
            // 
            lbPwd.AutoSize = true;
            lbPwd.Location = new Point(418, 73);
            lbPwd.Name = "lbPwd";
            lbPwd.Size = new Size(29, 12);
            lbPwd.TabIndex = 37;
            lbPwd.Text = "密码";
            // 
            // lbDbDataSource
            // 
            lbDbDataSource.AutoSize = true;
            lbDbDataSource.Location = new Point(31, 17);
            lbDbDataSource.Name = "lbDbDataSource";
            lbDbDataSource.Size = new Size(83, 12);
            lbDbDataSource.TabIndex = 35;
            lbDbDataSource.Text = "SQL服务器名称";
            // 
            // txtLocalIp
            // 
            txtLocalIp.Location = new Point(525, 14);
            txtLocalIp.Name = "txtLocalIp";
            txtLocalIp.Size = new Size(180, 21);
            txtLocalIp.TabIndex = 8;
            // 
            // txtPwd
            // 
            txtPwd.Location = new Point(525, 70);
            txtPwd.Name = "txtPwd";
            txtPwd.PasswordChar = '*';
            txtPwd.Size = new Size(180, 21);
            txtPwd.TabIndex = 36;
            // 
            // lbUserid
            // 
            lbUserid.AutoSize = true;
            lbUserid.Location = new Point(31, 73);
            lbUserid.Name = "lbUserid";
            lbUserid.Size = new Size(41, 12);
            lbUserid.TabIndex = 33;
            lbUserid.Text = "登录名";
            // 
            // txtDbDataSource
            // 
            txtDbDataSource.Location = new Point(148, 14);
            txtDbDataSource.Name = "txtDbDataSource";
            txtDbDataSource.Size = new Size(180, 21);
            txtDbDataSource.TabIndex = 34;
            // 
            // txtUserid
            // 
            txtUserid.Location = new Point(148, 70);
            txtUserid.Name = "txtUserid";
            txtUserid.Size = new Size(180, 21);
            txtUserid.TabIndex = 32;
            // 
            // lbDbName
            // 
            lbDbName.AutoSize = true;
            lbDbName.Location = new Point(31, 16);
            lbDbName.Name = "lbDbName";
            lbDbName.Size = new Size(65, 12);
            lbDbName.TabIndex = 31;
            lbDbName.Text = "数据库名称";
            // 
            // txtDbName
            // 
            txtDbName.Location = new Point(148, 13);
            txtDbName.Name = "txtDbName";
            txtDbName.Size = new Size(180, 21);
            txtDbName.TabIndex = 30;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(btnDbBackupPath);
            groupBox2.Controls.Add(cbLogLevel);
            groupBox2.Controls.Add(cbHLReverse);
            groupBox2.Controls.Add(lbLogLevel);
            groupBox2.Controls.Add(lbHLReverse);
            groupBox2.Controls.Add(lbPageLimits);
            groupBox2.Controls.Add(txtPageLimits);
            groupBox2.Controls.Add(lbMaxLoadRowCount);
            groupBox2.Controls.Add(txtMaxLoadRowCount);
            groupBox2.Controls.Add(lbProjectName);
            groupBox2.Controls.Add(txtProjectName);
            groupBox2.Controls.Add(lbContent);
            groupBox2.Controls.Add(txtContent);
            groupBox2.Controls.Add(txtDbBackupTime);
            groupBox2.Controls.Add(lbDbBackupTime);
            groupBox2.Controls.Add(cbIsAutoBackup);
            groupBox2.Controls.Add(lbIsAutoBackup);
            groupBox2.Controls.Add(lbDbBackupPath);
            groupBox2.Controls.Add(txtDbBackupPath);
            groupBox2.Controls.Add(cbDbBackupTyep);
            groupBox2.Controls.Add(lbDbBackupTyep);
            groupBox2.Dock = DockStyle.Top;
            groupBox2.Location = new Point(0, 115);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(784, 156);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "可选配置";
            groupBox2.Visible = false;
            // 
            // btnDbBackupPath
            // 
            btnDbBackupPath.Location = new Point(711, 18);
            btnDbBackupPath.Name = "btnDbBackupPath";
            btnDbBackupPath.Size = new Size(32, 21);
            btnDbBackupPath.TabIndex = 43;
            btnDbBackupPath.Text = "...";
            btnDbBackupPath.UseVisualStyleBackColor = true;
            btnDbBackupPath.Click += btnDbBackupPath_Click;
            // 
            // cbLogLevel
            // 
            cbLogLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLogLevel.FormattingEnabled = true;
            cbLogLevel.Items.AddRange(new object[] { "不输出日志日志", "只输出错误日志信息", "只输出错误和正常日志信息", "输出所有日志信息" });
            cbLogLevel.Location = new Point(525, 123);
            cbLogLevel.Name = "cbLogLevel";
            cbLogLevel.Size = new Size(180, 20);
            cbLogLevel.TabIndex = 42;
            // 
            // cbHLReverse
            // 
            cbHLReverse.DropDownStyle = ComboBoxStyle.DropDownList;
            cbHLReverse.FormattingEnabled = true;
            cbHLReverse.Items.AddRange(new object[] { "正序", "逆序" });
            cbHLReverse.Location = new Point(148, 124);
            cbHLReverse.Name = "cbHLReverse";
            cbHLReverse.Size = new Size(180, 20);
            cbHLReverse.TabIndex = 41;
            // 
            // lbLogLevel
            // 
            lbLogLevel.AutoSize = true;
            lbLogLevel.Location = new Point(418, 126);
            lbLogLevel.Name = "lbLogLevel";
            lbLogLevel.Size = new Size(53, 12);
            lbLogLevel.TabIndex = 40;
            lbLogLevel.Text = "日志级别";
            // 
            // lbHLReverse
            // 
            lbHLReverse.AutoSize = true;
            lbHLReverse.Location = new Point(31, 127);
            lbHLReverse.Name = "lbHLReverse";
            lbHLReverse.Size = new Size(65, 12);
            lbHLReverse.TabIndex = 39;
            lbHLReverse.Text = "序列号反转";
            // 
            // lbPageLimits
            // 
            lbPageLimits.AutoSize = true;
            lbPageLimits.Location = new Point(418, 100);
            lbPageLimits.Name = "lbPageLimits";
            lbPageLimits.Size = new Size(77, 12);
            lbPageLimits.TabIndex = 38;
            lbPageLimits.Text = "分页查询限制";
            // 
            // txtPageLimits
            // 
            txtPageLimits.Location = new Point(525, 97);
            txtPageLimits.Name = "txtPageLimits";
            txtPageLimits.Size = new Size(180, 21);
            txtPageLimits.TabIndex = 37;
            // 
            // lbMaxLoadRowCount
            // 
            lbMaxLoadRowCount.AutoSize = true;
            lbMaxLoadRowCount.Location = new Point(31, 101);
            lbMaxLoadRowCount.Name = "lbMaxLoadRowCount";
            lbMaxLoadRowCount.Size = new Size(89, 12);
            lbMaxLoadRowCount.TabIndex = 36;
            lbMaxLoadRowCount.Text = "每批次导入行数";
            // 
            // txtMaxLoadRowCount
            // 
            txtMaxLoadRowCount.Location = new Point(148, 97);
            txtMaxLoadRowCount.Name = "txtMaxLoadRowCount";
            txtMaxLoadRowCount.Size = new Size(180, 21);
            txtMaxLoadRowCount.TabIndex = 35;
            // 
            // lbProjectName
            // 
            lbProjectName.AutoSize = true;
            lbProjectName.Location = new Point(31, 74);
            lbProjectName.Name = "lbProjectName";
            lbProjectName.Size = new Size(53, 12);
            lbProjectName.TabIndex = 32;
            lbProjectName.Text = "项目名称";
            // 
            // txtProjectName
            // 
            txtProjectName.Location = new Point(148, 70);
            txtProjectName.Name = "txtProjectName";
            txtProjectName.Size = new Size(180, 21);
            txtProjectName.TabIndex = 31;
            // 
            // lbContent
            // 
            lbContent.AutoSize = true;
            lbContent.Location = new Point(418, 73);
            lbContent.Name = "lbContent";
            lbContent.Size = new Size(53, 12);
            lbContent.TabIndex = 34;
            lbContent.Text = "项目说明";
            // 
            // txtContent
            // 
            txtContent.Location = new Point(525, 70);
            txtContent.Name = "txtContent";
            txtContent.Size = new Size(180, 21);
            txtContent.TabIndex = 33;
            // 
            // txtDbBackupTime
            // 
            txtDbBackupTime.Location = new Point(525, 44);
            txtDbBackupTime.Name = "txtDbBackupTime";
            txtDbBackupTime.Size = new Size(180, 21);
            txtDbBackupTime.TabIndex = 30;
            // 
            // lbDbBackupTime
            // 
            lbDbBackupTime.AutoSize = true;
            lbDbBackupTime.Location = new Point(418, 47);
            lbDbBackupTime.Name = "lbDbBackupTime";
            lbDbBackupTime.Size = new Size(53, 12);
            lbDbBackupTime.TabIndex = 29;
            lbDbBackupTime.Text = "备份时间";
            // 
            // cbIsAutoBackup
            // 
            cbIsAutoBackup.DropDownStyle = ComboBoxStyle.DropDownList;
            cbIsAutoBackup.FormattingEnabled = true;
            cbIsAutoBackup.Items.AddRange(new object[] { "不启用", "启用" });
            cbIsAutoBackup.Location = new Point(148, 44);
            cbIsAutoBackup.Name = "cbIsAutoBackup";
            cbIsAutoBackup.Size = new Size(180, 20);
            cbIsAutoBackup.TabIndex = 28;
            // 
            // lbIsAutoBackup
            // 
            lbIsAutoBackup.AutoSize = true;
            lbIsAutoBackup.Location = new Point(31, 47);
            lbIsAutoBackup.Name = "lbIsAutoBackup";
            lbIsAutoBackup.Size = new Size(53, 12);
            lbIsAutoBackup.TabIndex = 27;
            lbIsAutoBackup.Text = "自动备份";
            // 
            // lbDbBackupPath
            // 
            lbDbBackupPath.AutoSize = true;
            lbDbBackupPath.Location = new Point(418, 21);
            lbDbBackupPath.Name = "lbDbBackupPath";
            lbDbBackupPath.Size = new Size(77, 12);
            lbDbBackupPath.TabIndex = 26;
            lbDbBackupPath.Text = "备份保存路径";
            // 
            // txtDbBackupPath
            // 
            txtDbBackupPath.Location = new Point(525, 18);
            txtDbBackupPath.Name = "txtDbBackupPath";
            txtDbBackupPath.Size = new Size(180, 21);
            txtDbBackupPath.TabIndex = 25;
            // 
            // cbDbBackupTyep
            // 
            cbDbBackupTyep.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDbBackupTyep.FormattingEnabled = true;
            cbDbBackupTyep.Items.AddRange(new object[] { "执行时间", "每小时" });
            cbDbBackupTyep.Location = new Point(148, 18);
            cbDbBackupTyep.Name = "cbDbBackupTyep";
            cbDbBackupTyep.Size = new Size(180, 20);
            cbDbBackupTyep.TabIndex = 24;
            // 
            // lbDbBackupTyep
            // 
            lbDbBackupTyep.AutoSize = true;
            lbDbBackupTyep.Location = new Point(31, 21);
            lbDbBackupTyep.Name = "lbDbBackupTyep";
            lbDbBackupTyep.Size = new Size(53, 12);
            lbDbBackupTyep.TabIndex = 23;
            lbDbBackupTyep.Text = "备份类型";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(btnDatabaseFilePath);
            groupBox3.Controls.Add(lbDatabaseFilePath);
            groupBox3.Controls.Add(lbWcfHttpPort);
            groupBox3.Controls.Add(lbTcpPort);
            groupBox3.Controls.Add(txtDatabaseFilePath);
            groupBox3.Controls.Add(txtWcfHttpPort);
            groupBox3.Controls.Add(txtTcpPort);
            groupBox3.Controls.Add(lbWcfTcpPort);
            groupBox3.Controls.Add(txtWcfTcpPort);
            groupBox3.Controls.Add(txtDbName);
            groupBox3.Controls.Add(lbDbName);
            groupBox3.Controls.Add(lbHttpPort);
            groupBox3.Controls.Add(txtHttpPort);
            groupBox3.Controls.Add(lbWebSocketPort);
            groupBox3.Controls.Add(txtWebSocketPort);
            groupBox3.Dock = DockStyle.Top;
            groupBox3.Location = new Point(0, 271);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(784, 120);
            groupBox3.TabIndex = 22;
            groupBox3.TabStop = false;
            groupBox3.Text = "端口配置";
            groupBox3.Visible = false;
            // 
            // btnDatabaseFilePath
            // 
            btnDatabaseFilePath.Location = new Point(711, 12);
            btnDatabaseFilePath.Name = "btnDatabaseFilePath";
            btnDatabaseFilePath.Size = new Size(32, 22);
            btnDatabaseFilePath.TabIndex = 44;
            btnDatabaseFilePath.Text = "...";
            btnDatabaseFilePath.UseVisualStyleBackColor = true;
            btnDatabaseFilePath.Click += btnDatabaseFilePath_Click;
            // 
            // lbDatabaseFilePath
            // 
            lbDatabaseFilePath.AutoSize = true;
            lbDatabaseFilePath.Location = new Point(418, 16);
            lbDatabaseFilePath.Name = "lbDatabaseFilePath";
            lbDatabaseFilePath.Size = new Size(65, 12);
            lbDatabaseFilePath.TabIndex = 21;
            lbDatabaseFilePath.Text = "数据库路径";
            // 
            // lbWcfHttpPort
            // 
            lbWcfHttpPort.AutoSize = true;
            lbWcfHttpPort.Location = new Point(418, 70);
            lbWcfHttpPort.Name = "lbWcfHttpPort";
            lbWcfHttpPort.Size = new Size(101, 12);
            lbWcfHttpPort.TabIndex = 19;
            lbWcfHttpPort.Text = "与客户端通讯端口";
            // 
            // lbTcpPort
            // 
            lbTcpPort.AutoSize = true;
            lbTcpPort.Location = new Point(31, 43);
            lbTcpPort.Name = "lbTcpPort";
            lbTcpPort.Size = new Size(113, 12);
            lbTcpPort.TabIndex = 11;
            lbTcpPort.Text = "服务端处理消费端口";
            // 
            // txtDatabaseFilePath
            // 
            txtDatabaseFilePath.Location = new Point(525, 13);
            txtDatabaseFilePath.Name = "txtDatabaseFilePath";
            txtDatabaseFilePath.Size = new Size(180, 21);
            txtDatabaseFilePath.TabIndex = 20;
            // 
            // txtWcfHttpPort
            // 
            txtWcfHttpPort.Location = new Point(525, 67);
            txtWcfHttpPort.Name = "txtWcfHttpPort";
            txtWcfHttpPort.Size = new Size(180, 21);
            txtWcfHttpPort.TabIndex = 18;
            // 
            // txtTcpPort
            // 
            txtTcpPort.Location = new Point(148, 40);
            txtTcpPort.Name = "txtTcpPort";
            txtTcpPort.Size = new Size(180, 21);
            txtTcpPort.TabIndex = 10;
            // 
            // lbWcfTcpPort
            // 
            lbWcfTcpPort.AutoSize = true;
            lbWcfTcpPort.Location = new Point(31, 70);
            lbWcfTcpPort.Name = "lbWcfTcpPort";
            lbWcfTcpPort.Size = new Size(101, 12);
            lbWcfTcpPort.TabIndex = 17;
            lbWcfTcpPort.Text = "与客户端连接端口";
            // 
            // txtWcfTcpPort
            // 
            txtWcfTcpPort.Location = new Point(148, 67);
            txtWcfTcpPort.Name = "txtWcfTcpPort";
            txtWcfTcpPort.Size = new Size(180, 21);
            txtWcfTcpPort.TabIndex = 16;
            // 
            // lbHttpPort
            // 
            lbHttpPort.AutoSize = true;
            lbHttpPort.Location = new Point(418, 43);
            lbHttpPort.Name = "lbHttpPort";
            lbHttpPort.Size = new Size(101, 12);
            lbHttpPort.TabIndex = 13;
            lbHttpPort.Text = "设置机器参数端口";
            // 
            // txtHttpPort
            // 
            txtHttpPort.Location = new Point(525, 40);
            txtHttpPort.Name = "txtHttpPort";
            txtHttpPort.Size = new Size(180, 21);
            txtHttpPort.TabIndex = 12;
            // 
            // lbWebSocketPort
            // 
            lbWebSocketPort.AutoSize = true;
            lbWebSocketPort.Location = new Point(31, 95);
            lbWebSocketPort.Name = "lbWebSocketPort";
            lbWebSocketPort.Size = new Size(89, 12);
            lbWebSocketPort.TabIndex = 15;
            lbWebSocketPort.Text = "上下传人脸端口";
            // 
            // txtWebSocketPort
            // 
            txtWebSocketPort.Location = new Point(148, 92);
            txtWebSocketPort.Name = "txtWebSocketPort";
            txtWebSocketPort.Size = new Size(180, 21);
            txtWebSocketPort.TabIndex = 14;
            // 
            // BtnSave
            // 
            BtnSave.Anchor = AnchorStyles.Bottom;
            BtnSave.Location = new Point(333, 401);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(114, 34);
            BtnSave.TabIndex = 32;
            BtnSave.Text = "保存设置";
            BtnSave.UseVisualStyleBackColor = true;
            BtnSave.Click += BtnSave_Click;
            // 
            // lbSpreadOut
            // 
            lbSpreadOut.Location = new Point(736, 41);
            lbSpreadOut.Name = "lbSpreadOut";
            lbSpreadOut.Size = new Size(42, 31);
            lbSpreadOut.TabIndex = 41;
            lbSpreadOut.Text = "展开非必选项";
            // 
            // FrmConfigEx
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 442);
            Controls.Add(BtnSave);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximumSize = new Size(800, 480);
            MinimizeBox = false;
            Name = "FrmConfigEx";
            ShowIcon = false;
            Text = "服务器设置";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbBoxImage)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
