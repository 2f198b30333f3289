/*
 * Entry point of the service host. With the first argument "config" it runs the settings form on a
 * WinForms loop and exits. Otherwise it reads settings from Host.exe.config beside the executable,
 * logs the database type, prepares quarterly tables now and daily, opens every WCF service, and
 * optionally starts the database backup. It then blocks until Ctrl+C or an "exit" line and
 * releases everything in turn.
 */
using JALVIVIK.Common;
using JALVIVIK.DBUtility;
using JALVIVIK.HostConfig;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace JALVIVIK.Host
{
    /// <summary>
    /// 服务端启动程序：读取 Host.exe.config，开启所有WCF服务；参数 config 打开配置窗体
    /// </summary>
    public static class Program
    {
        private static readonly ManualResetEvent StopEvent = new ManualResetEvent(false);

        [STAThread]
        public static int Main(string[] args)
        {
            // Must come first, because it only takes effect if it runs before the thread pool is
            // used.
            WcfHost.PrepareThreadPool();
            // Set before either branch, so both the form and the settings read use this file.
            ConfigurationHelper.ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Host.exe.config");
            if (args.Length > 0 && args[0].Equals("config", StringComparison.OrdinalIgnoreCase))
            {
                Application.EnableVisualStyles();
                Application.Run(new FrmConfigEx());
                return 0;
            }

            AppConfig config = ConfigurationHelper.GetInstance().GetObjectFromAppSettings<AppConfig>();
            config.DefDbConnStr = ConfigurationHelper.GetInstance().GetValueFromConnectionStrings("DefDbConnStr");
            // An empty LocalIp falls back to loopback for every endpoint.
            string ip = string.IsNullOrEmpty(config.LocalIp) ? "127.0.0.1" : config.LocalIp;

            // 模型注册：首次使用数据库工厂时按数据库表结构注册 Models 程序集
            DbCommon.ActRegisteModels = factory => factory.Registe(typeof(JALVIVIK.Models.Admin_Info).Assembly);
            try
            {
                // Touching Factory here surfaces connection errors early; they are only logged,
                // and startup continues.
                Log("数据库：" + DbCommon.Factory.Broker.DatabaseType);
            }
            catch (Exception ex)
            {
                Log("数据库连接失败：" + ex.Message);
            }

            // 季度分表：启动时和此后每天一次，建好今天起 TablePartitionMonths 个月内各季度的表
            int.TryParse(config.TablePartitionMonths, out int partitionMonths);
            // If TablePartitionMonths is not a number, TryParse leaves 0, which still prepares the
            // current quarter.
            CreateQuarterTables(partitionMonths);
            // The first timer run comes one day after startup, since the immediate run happens on
            // the line above.
            var quarterTimer = new System.Threading.Timer(_ => CreateQuarterTables(partitionMonths), null, TimeSpan.FromDays(1), TimeSpan.FromDays(1));

            var container = WcfHost.BuildContainer();
            var wcfHost = WcfHost.Open(container, ip, config.WcfTcpPort, config.WcfHttpPort, url => Log("已开启 " + url));
            Log(string.Format("共开启 {0} 个服务", wcfHost.Hosts.Count));

            if (config.IsAutoBackup == 1)
            {
                DataBaseBackupTask.Instance.Run(config.DbBackupTime, config.DbBackupPath, (byte)config.DbBackupTyep, config.DefDbConnStr, config.DbName);
                Log("已启动数据库自动备份：" + config.DbBackupPath);
            }

            // Ctrl+C 或输入 exit 停止；标准输入关闭（后台运行）时继续运行
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; StopEvent.Set(); };
            // Reads console lines on a background thread so the main thread can simply wait on
            // StopEvent.
            new Thread(ReadCommands) { IsBackground = true }.Start();
            StopEvent.WaitOne();

            // The timer and backup stop first, and the hosts close before the container is
            // disposed, because service instances are resolved from it.
            quarterTimer.Dispose();
            DataBaseBackupTask.Instance.Stop();
            wcfHost.Dispose();
            container.Dispose();
            Log("服务已停止");
            return 0;
        }

        private static void ReadCommands()
        {
            string line;
            // ReadLine returns null once standard input closes, and the loop then ends without
            // setting StopEvent, so a detached process keeps running.
            while ((line = Console.In.ReadLine()) != null)
            {
                if (line.Trim().Equals("exit", StringComparison.OrdinalIgnoreCase))
                {
                    StopEvent.Set();
                    return;
                }
            }
        }

        private static void CreateQuarterTables(int months)
        {
            // Errors are logged rather than thrown because this also runs as a timer callback,
            // where an unhandled exception would end the process.
            try
            {
                Log("季度分表已就绪：" + string.Join(",", QuarterTables.Create(DateTime.Now, months)));
            }
            catch (Exception ex)
            {
                Log("季度分表创建失败：" + ex.Message);
            }
        }

        private static void Log(string message)
        {
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, message);
        }
    }
}
