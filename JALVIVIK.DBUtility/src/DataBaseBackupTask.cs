/*
 * Runs scheduled database backups on a background loop and offers one-shot backup and SQL
 * execution helpers. Run starts a task that checks once a minute whether a daily or hourly backup
 * is due and calls RunBackupDb, until Stop cancels the shared CancellationTokenSource. RunBackupDb
 * picks its path by the broker's database type: MySQL goes to RunMySqlDump, which drives the
 * mariadb-dump tool, and other types issue a SQL Server BACKUP DATABASE statement. Outcomes are
 * reported through the log helper and the console, while RunSql reports its result through a
 * callback instead. Callers reach one lazily created instance through Instance, so they share one
 * running flag and one token source.
 */
namespace JALVIVIK.DBUtility
{
    using JALVIVIK.IDBUtility;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// 数据库备份任务
    /// </summary>
    public class DataBaseBackupTask
    {
        /// <summary>
        /// Guards creation of the single instance; it is static so it exists before any instance
        /// does.
        /// </summary>
        private static readonly object InstanceLock = new object();
        private static DataBaseBackupTask _instance;
        /// <summary>
        /// Shared by Run and Stop: Run replaces it when it is null or already cancelled, and Stop
        /// cancels it, which ends the loop at its next check or wait.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// 是否正在运行
        /// </summary>
        private volatile bool _isRunning;
        /// <summary>
        /// 初始化
        /// </summary>
        private DataBaseBackupTask()
        {
        }

        /// <summary>
        /// 任务实例
        /// </summary>
        public static DataBaseBackupTask Instance
        {
            get
            {
                // The first check skips the lock once the instance exists; the second check,
                // inside the lock, keeps two threads that both saw null from each creating an
                // instance.
                if (_instance == null)
                {
                    lock (InstanceLock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DataBaseBackupTask();
                        }
                    }
                }
                return _instance;
            }
        }
        #region Run 运行
        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="dbBackUpTime">备份时间</param>
        /// <param name="dbBackupPath">备份目录</param>
        /// <param name="backupType">备份方式 0：天 1：小时</param>
        /// <param name="connectString">连接字符串</param>
        /// <param name="dbName">数据库名称</param>
        public void Run(string dbBackUpTime, string dbBackupPath, byte backupType, string connectString, string dbName)
        {
            // The daily schedule uses only the time of day of this value and ignores its date, so
            // "02:30" means 2:30 every day.
            DateTime dbBackupTimeSpan;
            if (!DateTime.TryParse(dbBackUpTime, out dbBackupTimeSpan))
            {
                // An unparseable time returns without starting anything, for either backup type,
                // even though the hourly mode never reads it.
                return;
            }

            // A second Run while the loop is active returns without starting another loop. The
            // flag is set inside the task, so it becomes true only once the task has begun.
            if (_isRunning)
            {
                return;
            }
            // A cancelled source cannot be reused, so after Stop a new one is made; otherwise the
            // existing one is kept.
            if (_cancellationTokenSource == null || _cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource = new CancellationTokenSource();
            }
            var token = _cancellationTokenSource.Token;
            // The token is also passed to StartNew, so a cancellation that comes before the task
            // is scheduled keeps it from starting.
            Task.Factory.StartNew(() =>
            {
                _isRunning = true;
                // Time of the last backup made by this loop; null means none yet, so the first
                // pass backs up as soon as its condition holds.
                DateTime? runTime = null;
                while (!token.IsCancellationRequested)
                {
                    // Any backupType other than 0 takes the hourly branch.
                    if (backupType == 0)
                    {
                        //每天指定时间备份
                        if ((!runTime.HasValue || runTime.Value.Date < DateTime.Now.Date) &&
                            DateTime.Now >= DateTime.Today.Add(dbBackupTimeSpan.TimeOfDay))
                        {
                            // Example: with 02:30 configured, at 02:31 on a day with no earlier
                            // run both the date test and the time test hold, so a backup runs.
                            // Later that day runTime's date equals today, so the test fails until
                            // 02:30 the next day.
                            RunBackupDb(dbBackupPath, connectString, dbName);
                            runTime = DateTime.Now;
                            // Waits one minute on the token; the date check above keeps the backup
                            // to once a day at the configured time.
                            token.WaitHandle.WaitOne(1000 * 60);
                        }
                        else
                        {
                            // Not yet due, so it re-checks each minute; WaitOne on the token's
                            // handle returns early when Stop cancels.
                            token.WaitHandle.WaitOne(1000 * 60);
                        }
                    }
                    else
                    {
                        //每1小时备份一次
                        if (!runTime.HasValue || (DateTime.Now - runTime.Value).Hours >= 1)
                        {
                            // Runs when there has been no backup yet or when the Hours component
                            // of the elapsed time is at least 1; for example, 1 h 5 min elapsed
                            // gives Hours = 1.
                            RunBackupDb(dbBackupPath, connectString, dbName);
                            runTime = DateTime.Now;
                            // After a backup it waits an hour on the token, then goes back to
                            // checking each minute.
                            token.WaitHandle.WaitOne(1000 * 60 * 60);
                        }
                        else
                        {
                            token.WaitHandle.WaitOne(1000 * 60);
                        }
                    }
                }
                // Reached only once the loop sees cancellation; it clears the flag so a later Run
                // can start a new loop.
                _isRunning = false;
            }, _cancellationTokenSource.Token);
        }
        #endregion

        #region Stop 停止
        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            // Clears the flag at once so Run can be called again right away, before the old loop
            // notices the cancellation.
            _isRunning = false;
            if (_cancellationTokenSource != null)
            {
                // Does nothing when Run has never created a source.
                _cancellationTokenSource.Cancel();
            }
        }
        #endregion

        #region RunBackupDb 备份数据库
        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="dbBackupPath">备份目录</param>
        /// <param name="connectString">连接字符串</param>
        /// <param name="dbName">数据库名称</param>
        /// <returns>成功 true 失败 false</returns>
        public bool RunBackupDb(string dbBackupPath, string connectString, string dbName)
        {
            // A null, empty or whitespace-only path fails before any directory or connection work.
            if (string.IsNullOrWhiteSpace(dbBackupPath))
            {
                return false;
            }
            if (!Directory.Exists(dbBackupPath))
            {
                // CreateDirectory also creates any missing parent folders. It throws if the path
                // is invalid, and that is reported as a failure.
                try
                {
                    Directory.CreateDirectory(dbBackupPath);
                }
                catch (Exception)
                {
                    Common.Log4NetHelper.Error(typeof(DataBaseBackupTask), string.Format("备份目录创建失败：{0}", dbBackupPath));
                    return false;
                }
            }

            // Declared outside the try so the finally block can close it on every path; it stays
            // null on the MySQL branch.
            SqlConnection conn = null;
            try
            {
                //MySql（MariaDB）：用 mariadb-dump 导出
                if (DbCommon.Factory.Broker.DatabaseType == DatabaseType.MySql)
                {
                    // A connection string the MySQL builder cannot parse throws here; the outer
                    // catch below then reports it as a connection failure.
                    return RunMySqlDump(new MySqlConnectionStringBuilder(connectString), dbBackupPath, dbName);
                }
                // A backup can run for a long time, so the connect timeout is raised to 3600
                // seconds. The command timeout is set to the same value below.
                var builder = new SqlConnectionStringBuilder(connectString)
                {
                    ConnectTimeout = 3600
                };
                conn = new SqlConnection(builder.ToString());
                conn.Open();
                using (
                    var command = new SqlCommand("use master;backup database @name to disk=@path;", conn))
                {
                    command.CommandTimeout = builder.ConnectTimeout;
                    try
                    {
                        // The file name is the current local time, so a run at 14:05:09 gives
                        // yyyyMMdd140509.bak, joined to the directory with a backslash. The
                        // database server writes the file, so the path must be valid on the
                        // server.
                        var backupPathFileName = string.Format("{0}\\{1:yyyyMMddHHmmss}.{2}", dbBackupPath,
                            DateTime.Now, "bak");

                        // The database name and the path are passed as parameters, not built into
                        // the SQL text.
                        command.Parameters.AddWithValue("@name", dbName);
                        command.Parameters.AddWithValue("@path", backupPathFileName);
                        command.ExecuteNonQuery();

                        Console.WriteLine(string.Format("\r\n{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now,
                            "备份数据库成功在\"" + backupPathFileName + "\""));
                        // The finally block still closes the connection after this return.
                        return true;
                    }
                    catch (Exception ex)
                    {
                        Common.Log4NetHelper.Error(typeof(DataBaseBackupTask),
                            string.Format("执行数据库备份脚本失败，数据库名称:{0}，备份目录:{1}", dbName, dbBackupPath));

                        // A failed backup command is logged and printed, then control falls
                        // through to return false.
                        Console.WriteLine(string.Format("\r\n{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now,
                            string.Format("备份数据库失败：{0}", ex.Message)));
                    }

                }
            }
            catch (Exception)
            {
                // Catches failures in parsing the connection string, opening the connection, or
                // anything on the MySQL branch that escapes its own handling.
                Common.Log4NetHelper.Error(typeof(DataBaseBackupTask), string.Format("数据库连接打开失败：{0}", dbName));
                Console.WriteLine(string.Format("\r\n{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now,
                            "备份数据库失败：数据库连接失败。"));
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            // Reached only after a catch; each successful path has already returned true.
            return false;
        }

        /// <summary>
        /// MySql（MariaDB）备份：mariadb-dump 导出为 yyyyMMddHHmmss.sql，密码由环境变量 MYSQL_PWD 传入（不出现在命令行上）
        /// </summary>
        /// <param name="builder">连接字符串（服务器、端口、用户、密码）</param>
        /// <param name="dbBackupPath">备份目录</param>
        /// <param name="dbName">数据库名称</param>
        /// <returns>成功 true 失败 false</returns>
        private bool RunMySqlDump(MySqlConnectionStringBuilder builder, string dbBackupPath, string dbName)
        {
            // Path.Combine picks the separator that fits the platform, unlike the backslash used
            // on the SQL Server branch.
            var backupPathFileName = Path.Combine(dbBackupPath, string.Format("{0:yyyyMMddHHmmss}.{1}", DateTime.Now, "sql"));
            try
            {
                var info = new ProcessStartInfo("mariadb-dump", string.Format(
                    "--protocol=tcp --host=\"{0}\" --port={1} --user=\"{2}\" --single-transaction --result-file=\"{3}\" \"{4}\"",
                    builder.Server, builder.Port, builder.UserID, backupPathFileName, dbName))
                {
                    UseShellExecute = false,
                    RedirectStandardError = true
                };
                // The child process inherits this variable, and the tool reads the password from
                // it.
                info.EnvironmentVariables["MYSQL_PWD"] = builder.Password;
                using (var process = Process.Start(info))
                {
                    // Stderr is read to the end before WaitForExit, because waiting first could
                    // block if the child fills the redirected pipe.
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        // A non-zero exit code turns the tool's stderr text into an exception, so
                        // it goes through the same failure handling below.
                        throw new Exception(error.Trim());
                    }
                }

                Console.WriteLine(string.Format("\r\n{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now,
                    "备份数据库成功在\"" + backupPathFileName + "\""));
                return true;
            }
            catch (Exception ex)
            {
                //失败时 mariadb-dump 也已建了文件，删去不完整的备份
                if (File.Exists(backupPathFileName))
                {
                    File.Delete(backupPathFileName);
                }
                Common.Log4NetHelper.Error(typeof(DataBaseBackupTask),
                    string.Format("执行数据库备份脚本失败，数据库名称:{0}，备份目录:{1}", dbName, dbBackupPath));

                Console.WriteLine(string.Format("\r\n{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now,
                    string.Format("备份数据库失败：{0}", ex.Message)));
            }
            // Reached only after the catch; success returns earlier.
            return false;
        }
        #endregion

        #region RunSql 运行SQL语句
        /// <summary>
        /// 运行SQL语句
        /// </summary>
        /// <param name="connectString">连接字符串</param>
        /// <param name="cmdText">SQL语句</param>
        /// <param name="dbName">数据库名称</param>
        /// <param name="callback">回调</param>
        public void RunSql(string connectString,string cmdText, string dbName, Action<string> callback)
        {
            // Runs any SQL text over a SQL Server client connection, whatever database type the
            // broker is set to.
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(connectString);
                conn.Open();
                using (
                    var scmd = new SqlCommand(cmdText, conn))
                {
                    try
                    { 
                       var  numrows = 0;
                            // For statements that affect no rows, such as many DDL statements,
                            // SqlCommand reports -1 rather than a row count.
                            numrows = scmd.ExecuteNonQuery();
                          
                        callback("执行成功，受影响行数" + numrows);
                    }
                    catch (Exception ex)
                    {
                        Common.Log4NetHelper.Error(typeof(DataBaseBackupTask),
                         string.Format("执行数据库语句失败，数据库名称:{0}", dbName));
                        
                        // The exception is concatenated directly, so the callback receives its
                        // full text, stack trace included.
                        callback("执行数据库语句失败，异常原因:" + ex);
                    }

                }
            }
            catch (Exception ex)
            {
                Common.Log4NetHelper.Error(typeof(DataBaseBackupTask), string.Format("数据库连接打开失败：{0}", dbName));
                // Connection failures also go to the callback rather than propagating to the
                // caller.
                callback("数据库连接打开失败:" + ex);
            }
            finally
            {
                // Closes the connection on every path, including those that reported through the
                // callback.
                if (conn != null)
                    conn.Close();
            }
        }
        #endregion
    }
}
