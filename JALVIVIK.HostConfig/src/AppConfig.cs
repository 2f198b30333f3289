/*
 * Holds the application's settings as plain settable properties, with defaults for ports, page
 * sizes, service concurrency limits and thread pool sizes. GetConnStr builds a database connection
 * string from the database fields, so those fields should be set before it is called. Nothing here
 * checks or validates any of the values.
 */
namespace JALVIVIK.HostConfig
{
    /// <summary>
    /// 用户的应用程序配置对象
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// 默认数据库连接字符串
        /// </summary>
        public string DefDbConnStr { get; set; }
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        public string LocalIp { get; set; }
        /// <summary>
        /// These defaults apply when nothing assigns the ports, and the ushort type keeps each port
        /// within 0 to 65535.
        /// </summary>
        public ushort TcpPort { get; set; } = 7501;
        public ushort HttpPort { get; set; } = 8089;
        public ushort WcfTcpPort { get; set; } = 5020;
        public ushort WcfHttpPort { get; set; } = 5030;
        public ushort WebSocketPort { get; set; } = 8921;
        #region 服务器参数

        public string ProjectName { get; set; }
        public string Content { get; set; }
        public int HLReverse { get; set; }
        public int LogLevel { get; set; }
        /// <summary>
        /// Page-size choices are kept in one string with entries separated by '|', here six sizes
        /// from 20 to 1000.
        /// </summary>
        public string PageLimits { get; set; } = "20|50|100|200|500|1000";
        /// <summary>
        /// 单次查询最大记录数
        /// </summary>
        public int MaxLoadRowCount { get; set; }
        public string DbName { get; set; }
        /// <summary>
        /// Access数据库账号数据库保存路径
        /// </summary>
        public string DatabaseFilePath { get; set; }
        public int IsAutoBackup { get; set; }
        public string DbBackupPath { get; set; }
        public int DbBackupTyep { get; set; }
        public string DbBackupTime { get; set; }
        /// <summary>
        /// 数据分表间隔月数
        /// </summary>
        public string TablePartitionMonths { get; set; }
        /// <summary>
        /// 设备在线状态更新间隔时间
        /// </summary>
        public byte UpdateDeviceStatusTime { get; set; }
        /// <summary>
        /// 设备掉线确认时间
        /// </summary>
        public string OffLineTime { get; set; }
        public string ServiceVersion { get; set; }
        /// <summary>
        /// 提供Catalog连接证书文件
        /// </summary>
        public string CerFile { get; set; }

        /// <summary>
        /// 图片文件
        /// </summary>
        public string ImageFile { get; set; }
        /// <summary>
        /// 下发主机白名单每批数量
        /// </summary>
        public int DownBacklistCount { get; set; }
        /// <summary>
        /// 最大并发请求数 = 主机(节点机)数量 + 客户端(web|app)数量
        /// </summary>
        public int MaxConcurrentCalls { get; set; } = 32;

        /// <summary>
        /// 允许建立的最大并发会话数 = 主机(节点机)数量 + 客户端(web|app)数量
        /// </summary>
        public int MaxConcurrentSessions { get; set; } = 200;

        /// <summary>
        /// 允许建立的最大并发实例数
        /// </summary>
        public int MaxConcurrentInstances { get; set; } = 232;

        /// <summary>
        /// 最大线程池数量
        /// </summary>
        public int MaxThreedPoolCount { get; set; } = 64;

        /// <summary>
        /// 初始化最小线程池数量
        /// </summary>
        public int MinThreedPoolCount { get; set; } = 2;

        #endregion

        #region 数据库参数
        /// <summary>
        /// These fields are read only by GetConnStr. A field left null shows up as an empty value,
        /// for example 'data source=;'.
        /// </summary>
        public string DbDataSource { get; set; }
        public string DbInitialCatalog { get; set; }
        public int DBIntegratedSecurity { get; set; }
        public string DbUserId { get; set; }
        public string DbPwd { get; set; }
        public string ProviderName { get; set; }
        #endregion
        /// <summary>
        /// Picks the login form from DBIntegratedSecurity and appends the same pooling options, a
        /// pool of 5 to 512 connections, to both forms.
        /// </summary>
        public string GetConnStr()
        {
            // Only the value 1 yields a login with user id and pwd. A value of 0, or any other
            // value, yields integrated security=SSPI with no user or password. For example, 1 with
            // DbDataSource set to srv gives 'data source=srv;initial catalog=...;user
            // id=...;pwd=...'.
            if( this.DBIntegratedSecurity == 1 )
                return $"data source={DbDataSource};initial catalog={DbInitialCatalog};user id={DbUserId};pwd={DbPwd};min pool size=5;max pool size=512;pooling=true;";
            else
                return "data source=" + DbDataSource + ";initial catalog=" + DbInitialCatalog + ";integrated security=SSPI;min pool size=5;max pool size=512;pooling=true;";
        }
    }
}
