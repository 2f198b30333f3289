namespace JALVIVIK.HostConfig
{
    partial class FrmConfigExNew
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbPwd = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.lbDbDataSource = new System.Windows.Forms.Label();
            this.txtDbDataSource = new System.Windows.Forms.TextBox();
            this.lbUserid = new System.Windows.Forms.Label();
            this.txtUserid = new System.Windows.Forms.TextBox();
            this.lbDbName = new System.Windows.Forms.Label();
            this.txtDbName = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbLogLevel = new System.Windows.Forms.ComboBox();
            this.cbHLReverse = new System.Windows.Forms.ComboBox();
            this.lbLogLevel = new System.Windows.Forms.Label();
            this.lbHLReverse = new System.Windows.Forms.Label();
            this.lbPageLimits = new System.Windows.Forms.Label();
            this.txtPageLimits = new System.Windows.Forms.TextBox();
            this.lbMaxLoadRowCount = new System.Windows.Forms.Label();
            this.txtMaxLoadRowCount = new System.Windows.Forms.TextBox();
            this.lbProjectName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.lbContent = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.txtDbBackupTime = new System.Windows.Forms.TextBox();
            this.lbDbBackupTime = new System.Windows.Forms.Label();
            this.cbIsAutoBackup = new System.Windows.Forms.ComboBox();
            this.lbIsAutoBackup = new System.Windows.Forms.Label();
            this.lbDbBackupPath = new System.Windows.Forms.Label();
            this.txtDbBackupPath = new System.Windows.Forms.TextBox();
            this.cbDbBackupTyep = new System.Windows.Forms.ComboBox();
            this.lbDbBackupTyep = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbLocalIp = new System.Windows.Forms.Label();
            this.txtLocalIp = new System.Windows.Forms.TextBox();
            this.lbWcfHttpPort = new System.Windows.Forms.Label();
            this.lbTcpPort = new System.Windows.Forms.Label();
            this.txtWcfHttpPort = new System.Windows.Forms.TextBox();
            this.txtTcpPort = new System.Windows.Forms.TextBox();
            this.lbWcfTcpPort = new System.Windows.Forms.Label();
            this.txtWcfTcpPort = new System.Windows.Forms.TextBox();
            this.lbHttpPort = new System.Windows.Forms.Label();
            this.txtHttpPort = new System.Windows.Forms.TextBox();
            this.lbWebSocketPort = new System.Windows.Forms.Label();
            this.txtWebSocketPort = new System.Windows.Forms.TextBox();
            this.BtnSave = new System.Windows.Forms.Button();
            this.lbDatabaseFilePath = new System.Windows.Forms.Label();
            this.txtDatabaseFilePath = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbLocalIp);
            this.groupBox1.Controls.Add(this.lbPwd);
            this.groupBox1.Controls.Add(this.lbDbDataSource);
            this.groupBox1.Controls.Add(this.txtLocalIp);
            this.groupBox1.Controls.Add(this.txtPwd);
            this.groupBox1.Controls.Add(this.lbUserid);
            this.groupBox1.Controls.Add(this.txtDbDataSource);
            this.groupBox1.Controls.Add(this.txtUserid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "必选配置";
            // 
            // lbPwd
            // 
            this.lbPwd.AutoSize = true;
            this.lbPwd.Location = new System.Drawing.Point(418, 45);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Size = new System.Drawing.Size(53, 12);
            this.lbPwd.TabIndex = 37;
            this.lbPwd.Text = "登录密码";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(525, 42);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(180, 21);
            this.txtPwd.TabIndex = 36;
            // 
            // lbDbDataSource
            // 
            this.lbDbDataSource.AutoSize = true;
            this.lbDbDataSource.Location = new System.Drawing.Point(31, 17);
            this.lbDbDataSource.Name = "lbDbDataSource";
            this.lbDbDataSource.Size = new System.Drawing.Size(83, 12);
            this.lbDbDataSource.TabIndex = 35;
            this.lbDbDataSource.Text = "SQL服务器名称";
            // 
            // txtDbDataSource
            // 
            this.txtDbDataSource.Location = new System.Drawing.Point(148, 14);
            this.txtDbDataSource.Name = "txtDbDataSource";
            this.txtDbDataSource.Size = new System.Drawing.Size(180, 21);
            this.txtDbDataSource.TabIndex = 34;
            // 
            // lbUserid
            // 
            this.lbUserid.AutoSize = true;
            this.lbUserid.Location = new System.Drawing.Point(31, 45);
            this.lbUserid.Name = "lbUserid";
            this.lbUserid.Size = new System.Drawing.Size(41, 12);
            this.lbUserid.TabIndex = 33;
            this.lbUserid.Text = "登录名";
            // 
            // txtUserid
            // 
            this.txtUserid.Location = new System.Drawing.Point(148, 42);
            this.txtUserid.Name = "txtUserid";
            this.txtUserid.Size = new System.Drawing.Size(180, 21);
            this.txtUserid.TabIndex = 32;
            // 
            // lbDbName
            // 
            this.lbDbName.AutoSize = true;
            this.lbDbName.Location = new System.Drawing.Point(31, 16);
            this.lbDbName.Name = "lbDbName";
            this.lbDbName.Size = new System.Drawing.Size(65, 12);
            this.lbDbName.TabIndex = 31;
            this.lbDbName.Text = "数据库名称";
            // 
            // txtDbName
            // 
            this.txtDbName.Location = new System.Drawing.Point(148, 13);
            this.txtDbName.Name = "txtDbName";
            this.txtDbName.Size = new System.Drawing.Size(180, 21);
            this.txtDbName.TabIndex = 30;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbLogLevel);
            this.groupBox2.Controls.Add(this.cbHLReverse);
            this.groupBox2.Controls.Add(this.lbLogLevel);
            this.groupBox2.Controls.Add(this.lbHLReverse);
            this.groupBox2.Controls.Add(this.lbPageLimits);
            this.groupBox2.Controls.Add(this.txtPageLimits);
            this.groupBox2.Controls.Add(this.lbMaxLoadRowCount);
            this.groupBox2.Controls.Add(this.txtMaxLoadRowCount);
            this.groupBox2.Controls.Add(this.lbProjectName);
            this.groupBox2.Controls.Add(this.txtProjectName);
            this.groupBox2.Controls.Add(this.lbContent);
            this.groupBox2.Controls.Add(this.txtContent);
            this.groupBox2.Controls.Add(this.txtDbBackupTime);
            this.groupBox2.Controls.Add(this.lbDbBackupTime);
            this.groupBox2.Controls.Add(this.cbIsAutoBackup);
            this.groupBox2.Controls.Add(this.lbIsAutoBackup);
            this.groupBox2.Controls.Add(this.lbDbBackupPath);
            this.groupBox2.Controls.Add(this.txtDbBackupPath);
            this.groupBox2.Controls.Add(this.cbDbBackupTyep);
            this.groupBox2.Controls.Add(this.lbDbBackupTyep);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(784, 156);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "可选配置";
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
            this.cbLogLevel.Location = new System.Drawing.Point(525, 123);
            this.cbLogLevel.Name = "cbLogLevel";
            this.cbLogLevel.Size = new System.Drawing.Size(180, 20);
            this.cbLogLevel.TabIndex = 42;
            // 
            // cbHLReverse
            // 
            this.cbHLReverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHLReverse.FormattingEnabled = true;
            this.cbHLReverse.Items.AddRange(new object[] {
            "正序",
            "逆序"});
            this.cbHLReverse.Location = new System.Drawing.Point(148, 124);
            this.cbHLReverse.Name = "cbHLReverse";
            this.cbHLReverse.Size = new System.Drawing.Size(180, 20);
            this.cbHLReverse.TabIndex = 41;
            // 
            // lbLogLevel
            // 
            this.lbLogLevel.AutoSize = true;
            this.lbLogLevel.Location = new System.Drawing.Point(418, 126);
            this.lbLogLevel.Name = "lbLogLevel";
            this.lbLogLevel.Size = new System.Drawing.Size(53, 12);
            this.lbLogLevel.TabIndex = 40;
            this.lbLogLevel.Text = "日志级别";
            // 
            // lbHLReverse
            // 
            this.lbHLReverse.AutoSize = true;
            this.lbHLReverse.Location = new System.Drawing.Point(31, 127);
            this.lbHLReverse.Name = "lbHLReverse";
            this.lbHLReverse.Size = new System.Drawing.Size(65, 12);
            this.lbHLReverse.TabIndex = 39;
            this.lbHLReverse.Text = "序列号反转";
            // 
            // lbPageLimits
            // 
            this.lbPageLimits.AutoSize = true;
            this.lbPageLimits.Location = new System.Drawing.Point(418, 100);
            this.lbPageLimits.Name = "lbPageLimits";
            this.lbPageLimits.Size = new System.Drawing.Size(77, 12);
            this.lbPageLimits.TabIndex = 38;
            this.lbPageLimits.Text = "分页查询限制";
            // 
            // txtPageLimits
            // 
            this.txtPageLimits.Location = new System.Drawing.Point(525, 97);
            this.txtPageLimits.Name = "txtPageLimits";
            this.txtPageLimits.Size = new System.Drawing.Size(180, 21);
            this.txtPageLimits.TabIndex = 37;
            // 
            // lbMaxLoadRowCount
            // 
            this.lbMaxLoadRowCount.AutoSize = true;
            this.lbMaxLoadRowCount.Location = new System.Drawing.Point(31, 101);
            this.lbMaxLoadRowCount.Name = "lbMaxLoadRowCount";
            this.lbMaxLoadRowCount.Size = new System.Drawing.Size(89, 12);
            this.lbMaxLoadRowCount.TabIndex = 36;
            this.lbMaxLoadRowCount.Text = "每批次导入行数";
            // 
            // txtMaxLoadRowCount
            // 
            this.txtMaxLoadRowCount.Location = new System.Drawing.Point(148, 97);
            this.txtMaxLoadRowCount.Name = "txtMaxLoadRowCount";
            this.txtMaxLoadRowCount.Size = new System.Drawing.Size(180, 21);
            this.txtMaxLoadRowCount.TabIndex = 35;
            // 
            // lbProjectName
            // 
            this.lbProjectName.AutoSize = true;
            this.lbProjectName.Location = new System.Drawing.Point(31, 74);
            this.lbProjectName.Name = "lbProjectName";
            this.lbProjectName.Size = new System.Drawing.Size(53, 12);
            this.lbProjectName.TabIndex = 32;
            this.lbProjectName.Text = "项目名称";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(148, 70);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(180, 21);
            this.txtProjectName.TabIndex = 31;
            // 
            // lbContent
            // 
            this.lbContent.AutoSize = true;
            this.lbContent.Location = new System.Drawing.Point(418, 73);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(53, 12);
            this.lbContent.TabIndex = 34;
            this.lbContent.Text = "项目说明";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(525, 70);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(180, 21);
            this.txtContent.TabIndex = 33;
            // 
            // txtDbBackupTime
            // 
            this.txtDbBackupTime.Location = new System.Drawing.Point(525, 44);
            this.txtDbBackupTime.Name = "txtDbBackupTime";
            this.txtDbBackupTime.Size = new System.Drawing.Size(180, 21);
            this.txtDbBackupTime.TabIndex = 30;
            // 
            // lbDbBackupTime
            // 
            this.lbDbBackupTime.AutoSize = true;
            this.lbDbBackupTime.Location = new System.Drawing.Point(418, 47);
            this.lbDbBackupTime.Name = "lbDbBackupTime";
            this.lbDbBackupTime.Size = new System.Drawing.Size(53, 12);
            this.lbDbBackupTime.TabIndex = 29;
            this.lbDbBackupTime.Text = "备份时间";
            // 
            // cbIsAutoBackup
            // 
            this.cbIsAutoBackup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIsAutoBackup.FormattingEnabled = true;
            this.cbIsAutoBackup.Items.AddRange(new object[] {
            "不启用",
            "启用"});
            this.cbIsAutoBackup.Location = new System.Drawing.Point(148, 44);
            this.cbIsAutoBackup.Name = "cbIsAutoBackup";
            this.cbIsAutoBackup.Size = new System.Drawing.Size(180, 20);
            this.cbIsAutoBackup.TabIndex = 28;
            // 
            // lbIsAutoBackup
            // 
            this.lbIsAutoBackup.AutoSize = true;
            this.lbIsAutoBackup.Location = new System.Drawing.Point(31, 47);
            this.lbIsAutoBackup.Name = "lbIsAutoBackup";
            this.lbIsAutoBackup.Size = new System.Drawing.Size(53, 12);
            this.lbIsAutoBackup.TabIndex = 27;
            this.lbIsAutoBackup.Text = "自动备份";
            // 
            // lbDbBackupPath
            // 
            this.lbDbBackupPath.AutoSize = true;
            this.lbDbBackupPath.Location = new System.Drawing.Point(418, 21);
            this.lbDbBackupPath.Name = "lbDbBackupPath";
            this.lbDbBackupPath.Size = new System.Drawing.Size(77, 12);
            this.lbDbBackupPath.TabIndex = 26;
            this.lbDbBackupPath.Text = "备份保存路径";
            // 
            // txtDbBackupPath
            // 
            this.txtDbBackupPath.Location = new System.Drawing.Point(525, 18);
            this.txtDbBackupPath.Name = "txtDbBackupPath";
            this.txtDbBackupPath.Size = new System.Drawing.Size(180, 21);
            this.txtDbBackupPath.TabIndex = 25;
            // 
            // cbDbBackupTyep
            // 
            this.cbDbBackupTyep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDbBackupTyep.FormattingEnabled = true;
            this.cbDbBackupTyep.Items.AddRange(new object[] {
            "执行时间",
            "每小时"});
            this.cbDbBackupTyep.Location = new System.Drawing.Point(148, 18);
            this.cbDbBackupTyep.Name = "cbDbBackupTyep";
            this.cbDbBackupTyep.Size = new System.Drawing.Size(180, 20);
            this.cbDbBackupTyep.TabIndex = 24;
            // 
            // lbDbBackupTyep
            // 
            this.lbDbBackupTyep.AutoSize = true;
            this.lbDbBackupTyep.Location = new System.Drawing.Point(31, 21);
            this.lbDbBackupTyep.Name = "lbDbBackupTyep";
            this.lbDbBackupTyep.Size = new System.Drawing.Size(53, 12);
            this.lbDbBackupTyep.TabIndex = 23;
            this.lbDbBackupTyep.Text = "备份类型";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbDatabaseFilePath);
            this.groupBox3.Controls.Add(this.lbWcfHttpPort);
            this.groupBox3.Controls.Add(this.lbTcpPort);
            this.groupBox3.Controls.Add(this.txtDatabaseFilePath);
            this.groupBox3.Controls.Add(this.txtWcfHttpPort);
            this.groupBox3.Controls.Add(this.txtTcpPort);
            this.groupBox3.Controls.Add(this.lbWcfTcpPort);
            this.groupBox3.Controls.Add(this.txtWcfTcpPort);
            this.groupBox3.Controls.Add(this.txtDbName);
            this.groupBox3.Controls.Add(this.lbDbName);
            this.groupBox3.Controls.Add(this.lbHttpPort);
            this.groupBox3.Controls.Add(this.txtHttpPort);
            this.groupBox3.Controls.Add(this.lbWebSocketPort);
            this.groupBox3.Controls.Add(this.txtWebSocketPort);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 232);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(784, 120);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "端口配置";
            this.groupBox3.Visible = false;
            // 
            // lbLocalIp
            // 
            this.lbLocalIp.AutoSize = true;
            this.lbLocalIp.Location = new System.Drawing.Point(418, 17);
            this.lbLocalIp.Name = "lbLocalIp";
            this.lbLocalIp.Size = new System.Drawing.Size(53, 12);
            this.lbLocalIp.TabIndex = 9;
            this.lbLocalIp.Text = "服务端IP";
            // 
            // txtLocalIp
            // 
            this.txtLocalIp.Location = new System.Drawing.Point(525, 14);
            this.txtLocalIp.Name = "txtLocalIp";
            this.txtLocalIp.Size = new System.Drawing.Size(180, 21);
            this.txtLocalIp.TabIndex = 8;
            // 
            // lbWcfHttpPort
            // 
            this.lbWcfHttpPort.AutoSize = true;
            this.lbWcfHttpPort.Location = new System.Drawing.Point(418, 70);
            this.lbWcfHttpPort.Name = "lbWcfHttpPort";
            this.lbWcfHttpPort.Size = new System.Drawing.Size(101, 12);
            this.lbWcfHttpPort.TabIndex = 19;
            this.lbWcfHttpPort.Text = "与客户端通讯端口";
            // 
            // lbTcpPort
            // 
            this.lbTcpPort.AutoSize = true;
            this.lbTcpPort.Location = new System.Drawing.Point(31, 43);
            this.lbTcpPort.Name = "lbTcpPort";
            this.lbTcpPort.Size = new System.Drawing.Size(113, 12);
            this.lbTcpPort.TabIndex = 11;
            this.lbTcpPort.Text = "服务端处理消费端口";
            // 
            // txtWcfHttpPort
            // 
            this.txtWcfHttpPort.Location = new System.Drawing.Point(525, 67);
            this.txtWcfHttpPort.Name = "txtWcfHttpPort";
            this.txtWcfHttpPort.Size = new System.Drawing.Size(180, 21);
            this.txtWcfHttpPort.TabIndex = 18;
            // 
            // txtTcpPort
            // 
            this.txtTcpPort.Location = new System.Drawing.Point(148, 40);
            this.txtTcpPort.Name = "txtTcpPort";
            this.txtTcpPort.Size = new System.Drawing.Size(180, 21);
            this.txtTcpPort.TabIndex = 10;
            // 
            // lbWcfTcpPort
            // 
            this.lbWcfTcpPort.AutoSize = true;
            this.lbWcfTcpPort.Location = new System.Drawing.Point(31, 70);
            this.lbWcfTcpPort.Name = "lbWcfTcpPort";
            this.lbWcfTcpPort.Size = new System.Drawing.Size(101, 12);
            this.lbWcfTcpPort.TabIndex = 17;
            this.lbWcfTcpPort.Text = "与客户端连接端口";
            // 
            // txtWcfTcpPort
            // 
            this.txtWcfTcpPort.Location = new System.Drawing.Point(148, 67);
            this.txtWcfTcpPort.Name = "txtWcfTcpPort";
            this.txtWcfTcpPort.Size = new System.Drawing.Size(180, 21);
            this.txtWcfTcpPort.TabIndex = 16;
            // 
            // lbHttpPort
            // 
            this.lbHttpPort.AutoSize = true;
            this.lbHttpPort.Location = new System.Drawing.Point(418, 43);
            this.lbHttpPort.Name = "lbHttpPort";
            this.lbHttpPort.Size = new System.Drawing.Size(101, 12);
            this.lbHttpPort.TabIndex = 13;
            this.lbHttpPort.Text = "设置机器参数端口";
            // 
            // txtHttpPort
            // 
            this.txtHttpPort.Location = new System.Drawing.Point(525, 40);
            this.txtHttpPort.Name = "txtHttpPort";
            this.txtHttpPort.Size = new System.Drawing.Size(180, 21);
            this.txtHttpPort.TabIndex = 12;
            // 
            // lbWebSocketPort
            // 
            this.lbWebSocketPort.AutoSize = true;
            this.lbWebSocketPort.Location = new System.Drawing.Point(31, 95);
            this.lbWebSocketPort.Name = "lbWebSocketPort";
            this.lbWebSocketPort.Size = new System.Drawing.Size(89, 12);
            this.lbWebSocketPort.TabIndex = 15;
            this.lbWebSocketPort.Text = "上下传人脸端口";
            // 
            // txtWebSocketPort
            // 
            this.txtWebSocketPort.Location = new System.Drawing.Point(148, 92);
            this.txtWebSocketPort.Name = "txtWebSocketPort";
            this.txtWebSocketPort.Size = new System.Drawing.Size(180, 21);
            this.txtWebSocketPort.TabIndex = 14;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(335, 367);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(114, 34);
            this.BtnSave.TabIndex = 32;
            this.BtnSave.Text = "保存设置";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // lbDatabaseFilePath
            // 
            this.lbDatabaseFilePath.AutoSize = true;
            this.lbDatabaseFilePath.Location = new System.Drawing.Point(418, 16);
            this.lbDatabaseFilePath.Name = "lbDatabaseFilePath";
            this.lbDatabaseFilePath.Size = new System.Drawing.Size(65, 12);
            this.lbDatabaseFilePath.TabIndex = 21;
            this.lbDatabaseFilePath.Text = "数据库路径";
            // 
            // txtDatabaseFilePath
            // 
            this.txtDatabaseFilePath.Location = new System.Drawing.Point(525, 13);
            this.txtDatabaseFilePath.Name = "txtDatabaseFilePath";
            this.txtDatabaseFilePath.Size = new System.Drawing.Size(180, 21);
            this.txtDatabaseFilePath.TabIndex = 20;
            // 
            // FrmConfigEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 412);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximumSize = new System.Drawing.Size(800, 450);
            this.MinimizeBox = false;
            this.Name = "FrmConfigEx";
            this.ShowIcon = false;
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

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbPwd;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Label lbDbDataSource;
        private System.Windows.Forms.TextBox txtDbDataSource;
        private System.Windows.Forms.Label lbUserid;
        private System.Windows.Forms.TextBox txtUserid;
        private System.Windows.Forms.Label lbDbName;
        private System.Windows.Forms.TextBox txtDbName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbDbBackupTyep;
        private System.Windows.Forms.Label lbDbBackupTyep;
        private System.Windows.Forms.Label lbDbBackupPath;
        private System.Windows.Forms.TextBox txtDbBackupPath;
        private System.Windows.Forms.ComboBox cbIsAutoBackup;
        private System.Windows.Forms.Label lbIsAutoBackup;
        private System.Windows.Forms.TextBox txtDbBackupTime;
        private System.Windows.Forms.Label lbDbBackupTime;
        private System.Windows.Forms.ComboBox cbLogLevel;
        private System.Windows.Forms.ComboBox cbHLReverse;
        private System.Windows.Forms.Label lbLogLevel;
        private System.Windows.Forms.Label lbHLReverse;
        private System.Windows.Forms.Label lbPageLimits;
        private System.Windows.Forms.TextBox txtPageLimits;
        private System.Windows.Forms.Label lbMaxLoadRowCount;
        private System.Windows.Forms.TextBox txtMaxLoadRowCount;
        private System.Windows.Forms.Label lbProjectName;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label lbContent;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label lbLocalIp;
        private System.Windows.Forms.TextBox txtLocalIp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbWcfHttpPort;
        private System.Windows.Forms.Label lbTcpPort;
        private System.Windows.Forms.TextBox txtWcfHttpPort;
        private System.Windows.Forms.TextBox txtTcpPort;
        private System.Windows.Forms.Label lbWcfTcpPort;
        private System.Windows.Forms.TextBox txtWcfTcpPort;
        private System.Windows.Forms.Label lbHttpPort;
        private System.Windows.Forms.TextBox txtHttpPort;
        private System.Windows.Forms.Label lbWebSocketPort;
        private System.Windows.Forms.TextBox txtWebSocketPort;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label lbDatabaseFilePath;
        private System.Windows.Forms.TextBox txtDatabaseFilePath;
    }
}
