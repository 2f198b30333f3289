/*
 * Appends timestamped log lines to one file per day under Logs in the program's base directory.
 * All public overloads funnel into Write with a level tag and an optional source type name. A lock
 * serializes appends within the process, and IO or access failures are swallowed so logging cannot
 * break the caller.
 */
using System;
using System.IO;
using System.Text;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 日志帮助类：按日写入程序目录下 Logs\yyyy-MM-dd.log
    /// </summary>
    public static class Log4NetHelper
    {
        private static readonly object locker = new object();

        /// <summary>
        /// 调试日志
        /// </summary>
        public static void Debug(Type type, string message)
        {
            // A null type leaves the source part of the line empty.
            Write("DEBUG", type?.FullName, message, null);
        }

        /// <summary>
        /// 错误日志
        /// </summary>
        public static void Error(Type type, string message)
        {
            Write("ERROR", type?.FullName, message, null);
        }

        /// <summary>
        /// 错误日志（含异常）
        /// </summary>
        public static void Error(Type type, string message, Exception ex)
        {
            Write("ERROR", type?.FullName, message, ex);
        }

        /// <summary>
        /// 错误日志（含异常）
        /// </summary>
        public static void Error(string message, Exception ex)
        {
            Write("ERROR", null, message, ex);
        }

        /// <summary>
        /// The file name comes from DateTime.Now at each write, so entries after midnight go into
        /// the next day's file.
        /// </summary>
        private static void Write(string level, string source, string message, Exception ex)
        {
            try
            {
                string dir = Path.Combine(SysHelper.BaseDirectory, "Logs");
                StringBuilder sb = new StringBuilder();
                // The line layout is timestamp with milliseconds, [LEVEL], source, then message;
                // when an exception is given, its full ToString, including the stack trace,
                // follows on its own lines.
                sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} - {3}", DateTime.Now, level, source, message).AppendLine();
                if (ex != null) sb.AppendLine(ex.ToString());
                // The lock covers only this process; directory creation sits inside it, so the
                // directory exists before the append.
                lock (locker)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), sb.ToString(), Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // 日志写入失败不影响业务
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
