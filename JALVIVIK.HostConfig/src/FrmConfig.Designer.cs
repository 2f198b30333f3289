namespace JALVIVIK.HostConfig
{
    partial class FrmConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDbName = new System.Windows.Forms.TextBox();
            this.lbDbName = new System.Windows.Forms.Label();
            this.lbDatabaseFilePath = new System.Windows.Forms.Label();
            this.txtDatabaseFilePath = new System.Windows.Forms.TextBox();
            this.lbProjectName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.lbContent = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.lbLocalIp = new System.Windows.Forms.Label();
            this.txtLocalIp = new System.Windows.Forms.TextBox();
            this.lbTcpPort = new System.Windows.Forms.Label();
            this.txtTcpPort = new System.Windows.Forms.TextBox();
            this.lbHttpPort = new System.Windows.Forms.Label();
            this.txtHttpPort = new System.Windows.Forms.TextBox();
            this.lbWebSocketPort = new System.Windows.Forms.Label();
            this.txtWebSocketPort = new System.Windows.Forms.TextBox();
            this.lbWcfTcpPort = new System.Windows.Forms.Label();
            this.txtWcfTcpPort = new System.Windows.Forms.TextBox();
            this.lbWcfHttpPort = new System.Windows.Forms.Label();
            this.txtWcfHttpPort = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbPwd = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.lbDbDataSource = new System.Windows.Forms.Label();
            this.txtDbDataSource = new System.Windows.Forms.TextBox();
            this.txtDbBackupTime = new System.Windows.Forms.TextBox();
            this.lbDbBackupTime = new System.Windows.Forms.Label();
            this.cbDbBackupTyep = new System.Windows.Forms.ComboBox();
            this.lbDbBackupTyep = new System.Windows.Forms.Label();
            this.lbDbBackupPath = new System.Windows.Forms.Label();
            this.txtDbBackupPath = new System.Windows.Forms.TextBox();
            this.cbIsAutoBackup = new System.Windows.Forms.ComboBox();
            this.lbIsAutoBackup = new System.Windows.Forms.Label();
            this.lbUserid = new System.Windows.Forms.Label();
            this.txtUserid = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbLogLevel = new System.Windows.Forms.ComboBox();
            this.cbHLReverse = new System.Windows.Forms.ComboBox();
            this.lbLogLevel = new System.Windows.Forms.Label();
            this.lbHLReverse = new System.Windows.Forms.Label();
            this.lbPageLimits = new System.Windows.Forms.Label();
            this.txtPageLimits = new System.Windows.Forms.TextBox();
            this.lbMaxLoadRowCount = new System.Windows.Forms.Label();
            this.txtMaxLoadRowCount = new System.Windows.Forms.TextBox();
            this.BtnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDbName
            // 
            this.txtDbName.Location = new System.Drawing.Point(117, 16);
            this.txtDbName.Name = "txtDbName";
            this.txtDbName.Size = new System.Drawing.Size(180, 21);
            this.txtDbName.TabIndex = 0;
            // 
            // lbDbName
            // 
            this.lbDbName.AutoSize = true;
            this.lbDbName.Location = new System.Drawing.Point(12, 19);
            this.lbDbName.Name = "lbDbName";
            this.lbDbName.Size = new System.Drawing.Size(53, 12);
            this.lbDbName.TabIndex = 1;
            this.lbDbName.Text = "数据库名";
            // 
            // lbDatabaseFilePath
            // 
            this.lbDatabaseFilePath.AutoSize = true;
            this.lbDatabaseFilePath.Location = new System.Drawing.Point(12, 74);
            this.lbDatabaseFilePath.Name = "lbDatabaseFilePath";
            this.lbDatabaseFilePath.Size = new System.Drawing.Size(65, 12);
            this.lbDatabaseFilePath.TabIndex = 3;
            this.lbDatabaseFilePath.Text = "数据库路径";
            // 
            // txtDatabaseFilePath
            // 
            this.txtDatabaseFilePath.Location = new System.Drawing.Point(117, 71);
            this.txtDatabaseFilePath.Name = "txtDatabaseFilePath";
            this.txtDatabaseFilePath.Size = new System.Drawing.Size(180, 21);
            this.txtDatabaseFilePath.TabIndex = 2;
            // 
            // lbProjectName
            // 
            this.lbProjectName.AutoSize = true;
            this.lbProjectName.Location = new System.Drawing.Point(12, 17);
            this.lbProjectName.Name = "lbProjectName";
            this.lbProjectName.Size = new System.Drawing.Size(53, 12);
            this.lbProjectName.TabIndex = 5;
            this.lbProjectName.Text = "项目名称";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(117, 14);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(180, 21);
            this.txtProjectName.TabIndex = 4;
            // 
            // lbContent
            // 
            this.lbContent.AutoSize = true;
            this.lbContent.Location = new System.Drawing.Point(402, 17);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(53, 12);
            this.lbContent.TabIndex = 7;
            this.lbContent.Text = "项目说明";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(494, 14);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(180, 21);
            this.txtContent.TabIndex = 6;
            // 
            // lbLocalIp
            // 
            this.lbLocalIp.AutoSize = true;
            this.lbLocalIp.Location = new System.Drawing.Point(12, 17);
            this.lbLocalIp.Name = "lbLocalIp";
            this.lbLocalIp.Size = new System.Drawing.Size(17, 12);
            this.lbLocalIp.TabIndex = 9;
            this.lbLocalIp.Text = "IP";
            // 
            // txtLocalIp
            // 
            this.txtLocalIp.Location = new System.Drawing.Point(117, 14);
            this.txtLocalIp.Name = "txtLocalIp";
            this.txtLocalIp.Size = new System.Drawing.Size(180, 21);
            this.txtLocalIp.TabIndex = 8;
            // 
            // lbTcpPort
            // 
            this.lbTcpPort.AutoSize = true;
            this.lbTcpPort.Location = new System.Drawing.Point(402, 17);
            this.lbTcpPort.Name = "lbTcpPort";
            this.lbTcpPort.Size = new System.Drawing.Size(47, 12);
            this.lbTcpPort.TabIndex = 11;
            this.lbTcpPort.Text = "TcpPort";
            // 
            // txtTcpPort
            // 
            this.txtTcpPort.Location = new System.Drawing.Point(494, 14);
            this.txtTcpPort.Name = "txtTcpPort";
            this.txtTcpPort.Size = new System.Drawing.Size(180, 21);
            this.txtTcpPort.TabIndex = 10;
            // 
            // lbHttpPort
            // 
            this.lbHttpPort.AutoSize = true;
            this.lbHttpPort.Location = new System.Drawing.Point(12, 42);
            this.lbHttpPort.Name = "lbHttpPort";
            this.lbHttpPort.Size = new System.Drawing.Size(53, 12);
            this.lbHttpPort.TabIndex = 13;
            this.lbHttpPort.Text = "HttpPort";
            // 
            // txtHttpPort
            // 
            this.txtHttpPort.Location = new System.Drawing.Point(117, 39);
            this.txtHttpPort.Name = "txtHttpPort";
            this.txtHttpPort.Size = new System.Drawing.Size(180, 21);
            this.txtHttpPort.TabIndex = 12;
            // 
            // lbWebSocketPort
            // 
            this.lbWebSocketPort.AutoSize = true;
            this.lbWebSocketPort.Location = new System.Drawing.Point(12, 69);
            this.lbWebSocketPort.Name = "lbWebSocketPort";
            this.lbWebSocketPort.Size = new System.Drawing.Size(83, 12);
            this.lbWebSocketPort.TabIndex = 15;
            this.lbWebSocketPort.Text = "WebSocketPort";
            // 
            // txtWebSocketPort
            // 
            this.txtWebSocketPort.Location = new System.Drawing.Point(117, 66);
            this.txtWebSocketPort.Name = "txtWebSocketPort";
            this.txtWebSocketPort.Size = new System.Drawing.Size(180, 21);
            this.txtWebSocketPort.TabIndex = 14;
            // 
            // lbWcfTcpPort
            // 
            this.lbWcfTcpPort.AutoSize = true;
            this.lbWcfTcpPort.Location = new System.Drawing.Point(402, 42);
            this.lbWcfTcpPort.Name = "lbWcfTcpPort";
            this.lbWcfTcpPort.Size = new System.Drawing.Size(65, 12);
            this.lbWcfTcpPort.TabIndex = 17;
            this.lbWcfTcpPort.Text = "WcfTcpPort";
            // 
            // txtWcfTcpPort
            // 
            this.txtWcfTcpPort.Location = new System.Drawing.Point(494, 39);
            this.txtWcfTcpPort.Name = "txtWcfTcpPort";
            this.txtWcfTcpPort.Size = new System.Drawing.Size(180, 21);
            this.txtWcfTcpPort.TabIndex = 16;
            // 
            // lbWcfHttpPort
            // 
            this.lbWcfHttpPort.AutoSize = true;
            this.lbWcfHttpPort.Location = new System.Drawing.Point(402, 69);
            this.lbWcfHttpPort.Name = "lbWcfHttpPort";
            this.lbWcfHttpPort.Size = new System.Drawing.Size(71, 12);
            this.lbWcfHttpPort.TabIndex = 19;
            this.lbWcfHttpPort.Text = "WcfHttpPort";
            // 
            // txtWcfHttpPort
            // 
            this.txtWcfHttpPort.Location = new System.Drawing.Point(494, 66);
            this.txtWcfHttpPort.Name = "txtWcfHttpPort";
            this.txtWcfHttpPort.Size = new System.Drawing.Size(180, 21);
            this.txtWcfHttpPort.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbPwd);
            this.groupBox1.Controls.Add(this.txtPwd);
            this.groupBox1.Controls.Add(this.lbDbDataSource);
            this.groupBox1.Controls.Add(this.txtDbDataSource);
            this.groupBox1.Controls.Add(this.txtDbBackupTime);
            this.groupBox1.Controls.Add(this.lbDbBackupTime);
            this.groupBox1.Controls.Add(this.cbDbBackupTyep);
            this.groupBox1.Controls.Add(this.lbDbBackupTyep);
            this.groupBox1.Controls.Add(this.lbDbBackupPath);
            this.groupBox1.Controls.Add(this.txtDbBackupPath);
            this.groupBox1.Controls.Add(this.cbIsAutoBackup);
            this.groupBox1.Controls.Add(this.lbIsAutoBackup);
            this.groupBox1.Controls.Add(this.lbUserid);
            this.groupBox1.Controls.Add(this.txtUserid);
            this.groupBox1.Controls.Add(this.lbDbName);
            this.groupBox1.Controls.Add(this.txtDbName);
            this.groupBox1.Controls.Add(this.lbDatabaseFilePath);
            this.groupBox1.Controls.Add(this.txtDatabaseFilePath);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 163);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据库配置";
            // 
            // lbPwd
            // 
            this.lbPwd.AutoSize = true;
            this.lbPwd.Location = new System.Drawing.Point(402, 47);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Size = new System.Drawing.Size(53, 12);
            this.lbPwd.TabIndex = 29;
            this.lbPwd.Text = "登录密码";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(494, 44);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(180, 21);
            this.txtPwd.TabIndex = 28;
            // 
            // lbDbDataSource
            // 
            this.lbDbDataSource.AutoSize = true;
            this.lbDbDataSource.Location = new System.Drawing.Point(402, 19);
            this.lbDbDataSource.Name = "lbDbDataSource";
            this.lbDbDataSource.Size = new System.Drawing.Size(41, 12);
            this.lbDbDataSource.TabIndex = 27;
            this.lbDbDataSource.Text = "数据源";
            // 
            // txtDbDataSource
            // 
            this.txtDbDataSource.Location = new System.Drawing.Point(494, 16);
            this.txtDbDataSource.Name = "txtDbDataSource";
            this.txtDbDataSource.Size = new System.Drawing.Size(180, 21);
            this.txtDbDataSource.TabIndex = 26;
            // 
            // txtDbBackupTime
            // 
            this.txtDbBackupTime.Location = new System.Drawing.Point(494, 124);
            this.txtDbBackupTime.Name = "txtDbBackupTime";
            this.txtDbBackupTime.Size = new System.Drawing.Size(180, 21);
            this.txtDbBackupTime.TabIndex = 25;
            // 
            // lbDbBackupTime
            // 
            this.lbDbBackupTime.AutoSize = true;
            this.lbDbBackupTime.Location = new System.Drawing.Point(402, 127);
            this.lbDbBackupTime.Name = "lbDbBackupTime";
            this.lbDbBackupTime.Size = new System.Drawing.Size(53, 12);
            this.lbDbBackupTime.TabIndex = 24;
            this.lbDbBackupTime.Text = "备份时间";
            // 
            // cbDbBackupTyep
            // 
            this.cbDbBackupTyep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDbBackupTyep.FormattingEnabled = true;
            this.cbDbBackupTyep.Items.AddRange(new object[] {
            "执行时间",
            "每小时"});
            this.cbDbBackupTyep.Location = new System.Drawing.Point(117, 125);
            this.cbDbBackupTyep.Name = "cbDbBackupTyep";
            this.cbDbBackupTyep.Size = new System.Drawing.Size(180, 20);
            this.cbDbBackupTyep.TabIndex = 22;
            // 
            // lbDbBackupTyep
            // 
            this.lbDbBackupTyep.AutoSize = true;
            this.lbDbBackupTyep.Location = new System.Drawing.Point(12, 127);
            this.lbDbBackupTyep.Name = "lbDbBackupTyep";
            this.lbDbBackupTyep.Size = new System.Drawing.Size(53, 12);
            this.lbDbBackupTyep.TabIndex = 21;
            this.lbDbBackupTyep.Text = "备份类型";
            // 
            // lbDbBackupPath
            // 
            this.lbDbBackupPath.AutoSize = true;
            this.lbDbBackupPath.Location = new System.Drawing.Point(402, 101);
            this.lbDbBackupPath.Name = "lbDbBackupPath";
            this.lbDbBackupPath.Size = new System.Drawing.Size(77, 12);
            this.lbDbBackupPath.TabIndex = 20;
            this.lbDbBackupPath.Text = "备份保存路径";
            // 
            // txtDbBackupPath
            // 
            this.txtDbBackupPath.Location = new System.Drawing.Point(494, 98);
            this.txtDbBackupPath.Name = "txtDbBackupPath";
            this.txtDbBackupPath.Size = new System.Drawing.Size(180, 21);
            this.txtDbBackupPath.TabIndex = 19;
            // 
            // cbIsAutoBackup
            // 
            this.cbIsAutoBackup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIsAutoBackup.FormattingEnabled = true;
            this.cbIsAutoBackup.Items.AddRange(new object[] {
            "不启用",
            "启用"});
            this.cbIsAutoBackup.Location = new System.Drawing.Point(117, 99);
            this.cbIsAutoBackup.Name = "cbIsAutoBackup";
            this.cbIsAutoBackup.Size = new System.Drawing.Size(180, 20);
            this.cbIsAutoBackup.TabIndex = 18;
            // 
            // lbIsAutoBackup
            // 
            this.lbIsAutoBackup.AutoSize = true;
            this.lbIsAutoBackup.Location = new System.Drawing.Point(12, 101);
            this.lbIsAutoBackup.Name = "lbIsAutoBackup";
            this.lbIsAutoBackup.Size = new System.Drawing.Size(53, 12);
            this.lbIsAutoBackup.TabIndex = 17;
            this.lbIsAutoBackup.Text = "自动备份";
            // 
            // lbUserid
            // 
            this.lbUserid.AutoSize = true;
            this.lbUserid.Location = new System.Drawing.Point(12, 47);
            this.lbUserid.Name = "lbUserid";
            this.lbUserid.Size = new System.Drawing.Size(41, 12);
            this.lbUserid.TabIndex = 5;
            this.lbUserid.Text = "登录名";
            // 
            // txtUserid
            // 
            this.txtUserid.Location = new System.Drawing.Point(117, 44);
            this.txtUserid.Name = "txtUserid";
            this.txtUserid.Size = new System.Drawing.Size(180, 21);
            this.txtUserid.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbLocalIp);
            this.groupBox2.Controls.Add(this.txtLocalIp);
            this.groupBox2.Controls.Add(this.lbWcfHttpPort);
            this.groupBox2.Controls.Add(this.lbTcpPort);
            this.groupBox2.Controls.Add(this.txtWcfHttpPort);
            this.groupBox2.Controls.Add(this.txtTcpPort);
            this.groupBox2.Controls.Add(this.lbWcfTcpPort);
            this.groupBox2.Controls.Add(this.txtWcfTcpPort);
            this.groupBox2.Controls.Add(this.lbHttpPort);
            this.groupBox2.Controls.Add(this.txtHttpPort);
            this.groupBox2.Controls.Add(this.lbWebSocketPort);
            this.groupBox2.Controls.Add(this.txtWebSocketPort);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 163);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(700, 100);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "服务配置";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbLogLevel);
            this.groupBox3.Controls.Add(this.cbHLReverse);
            this.groupBox3.Controls.Add(this.lbLogLevel);
            this.groupBox3.Controls.Add(this.lbHLReverse);
            this.groupBox3.Controls.Add(this.lbPageLimits);
            this.groupBox3.Controls.Add(this.txtPageLimits);
            this.groupBox3.Controls.Add(this.lbMaxLoadRowCount);
            this.groupBox3.Controls.Add(this.txtMaxLoadRowCount);
            this.groupBox3.Controls.Add(this.lbProjectName);
            this.groupBox3.Controls.Add(this.txtProjectName);
            this.groupBox3.Controls.Add(this.lbContent);
            this.groupBox3.Controls.Add(this.txtContent);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 263);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(700, 100);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "其他配置";
            // 
            // cbLogLevel
            // 
            this.cbLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLogLevel.FormattingEnabled = true;
            this.cbLogLevel.Items.AddRange(new object[] {
            "不输出日志日志",
            "只输出错误日志信息",
            "只输出错误和正常日志信息",
            "输出所有日志信息"});
            this.cbLogLevel.Location = new System.Drawing.Point(494, 67);
            this.cbLogLevel.Name = "cbLogLevel";
            this.cbLogLevel.Size = new System.Drawing.Size(180, 20);
            this.cbLogLevel.TabIndex = 17;
            // 
            // cbHLReverse
            // 
            this.cbHLReverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHLReverse.FormattingEnabled = true;
            this.cbHLReverse.Items.AddRange(new object[] {
            "正序",
            "逆序"});
            this.cbHLReverse.Location = new System.Drawing.Point(117, 68);
            this.cbHLReverse.Name = "cbHLReverse";
            this.cbHLReverse.Size = new System.Drawing.Size(180, 20);
            this.cbHLReverse.TabIndex = 16;
            // 
            // lbLogLevel
            // 
            this.lbLogLevel.AutoSize = true;
            this.lbLogLevel.Location = new System.Drawing.Point(402, 70);
            this.lbLogLevel.Name = "lbLogLevel";
            this.lbLogLevel.Size = new System.Drawing.Size(53, 12);
            this.lbLogLevel.TabIndex = 15;
            this.lbLogLevel.Text = "日志级别";
            // 
            // lbHLReverse
            // 
            this.lbHLReverse.AutoSize = true;
            this.lbHLReverse.Location = new System.Drawing.Point(12, 70);
            this.lbHLReverse.Name = "lbHLReverse";
            this.lbHLReverse.Size = new System.Drawing.Size(65, 12);
            this.lbHLReverse.TabIndex = 13;
            this.lbHLReverse.Text = "序列号反转";
            // 
            // lbPageLimits
            // 
            this.lbPageLimits.AutoSize = true;
            this.lbPageLimits.Location = new System.Drawing.Point(402, 44);
            this.lbPageLimits.Name = "lbPageLimits";
            this.lbPageLimits.Size = new System.Drawing.Size(77, 12);
            this.lbPageLimits.TabIndex = 11;
            this.lbPageLimits.Text = "分页查询限制";
            // 
            // txtPageLimits
            // 
            this.txtPageLimits.Location = new System.Drawing.Point(494, 41);
            this.txtPageLimits.Name = "txtPageLimits";
            this.txtPageLimits.Size = new System.Drawing.Size(180, 21);
            this.txtPageLimits.TabIndex = 10;
            // 
            // lbMaxLoadRowCount
            // 
            this.lbMaxLoadRowCount.AutoSize = true;
            this.lbMaxLoadRowCount.Location = new System.Drawing.Point(12, 44);
            this.lbMaxLoadRowCount.Name = "lbMaxLoadRowCount";
            this.lbMaxLoadRowCount.Size = new System.Drawing.Size(89, 12);
            this.lbMaxLoadRowCount.TabIndex = 9;
            this.lbMaxLoadRowCount.Text = "每批次导入行数";
            // 
            // txtMaxLoadRowCount
            // 
            this.txtMaxLoadRowCount.Location = new System.Drawing.Point(117, 41);
            this.txtMaxLoadRowCount.Name = "txtMaxLoadRowCount";
            this.txtMaxLoadRowCount.Size = new System.Drawing.Size(180, 21);
            this.txtMaxLoadRowCount.TabIndex = 8;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(300, 373);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(114, 34);
            this.BtnSave.TabIndex = 23;
            this.BtnSave.Text = "保存设置";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 412);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(716, 450);
            this.Name = "FrmConfig";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务器设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtDbName;
        private System.Windows.Forms.Label lbDbName;
        private System.Windows.Forms.Label lbDatabaseFilePath;
        private System.Windows.Forms.TextBox txtDatabaseFilePath;
        private System.Windows.Forms.Label lbProjectName;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label lbContent;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label lbLocalIp;
        private System.Windows.Forms.TextBox txtLocalIp;
        private System.Windows.Forms.Label lbTcpPort;
        private System.Windows.Forms.TextBox txtTcpPort;
        private System.Windows.Forms.Label lbHttpPort;
        private System.Windows.Forms.TextBox txtHttpPort;
        private System.Windows.Forms.Label lbWebSocketPort;
        private System.Windows.Forms.TextBox txtWebSocketPort;
        private System.Windows.Forms.Label lbWcfTcpPort;
        private System.Windows.Forms.TextBox txtWcfTcpPort;
        private System.Windows.Forms.Label lbWcfHttpPort;
        private System.Windows.Forms.TextBox txtWcfHttpPort;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbUserid;
        private System.Windows.Forms.TextBox txtUserid;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbLogLevel;
        private System.Windows.Forms.Label lbHLReverse;
        private System.Windows.Forms.Label lbPageLimits;
        private System.Windows.Forms.TextBox txtPageLimits;
        private System.Windows.Forms.Label lbMaxLoadRowCount;
        private System.Windows.Forms.TextBox txtMaxLoadRowCount;
        private System.Windows.Forms.ComboBox cbLogLevel;
        private System.Windows.Forms.ComboBox cbHLReverse;
        private System.Windows.Forms.ComboBox cbIsAutoBackup;
        private System.Windows.Forms.Label lbIsAutoBackup;
        private System.Windows.Forms.Label lbDbBackupPath;
        private System.Windows.Forms.TextBox txtDbBackupPath;
        private System.Windows.Forms.Label lbDbBackupTime;
        private System.Windows.Forms.ComboBox cbDbBackupTyep;
        private System.Windows.Forms.Label lbDbBackupTyep;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.TextBox txtDbBackupTime;
        private System.Windows.Forms.Label lbPwd;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Label lbDbDataSource;
        private System.Windows.Forms.TextBox txtDbDataSource;
    }
}
