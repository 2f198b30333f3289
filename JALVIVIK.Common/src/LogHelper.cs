/*
 * Writes payment log lines to one file per day under Logs\Pay in the program's base directory,
 * separate from the general log. Each line carries a timestamp, level, caller-given type text and
 * message. Writes are serialized by a lock within the process, and IO or access errors are
 * ignored.
 */
using System;
using System.IO;
using System.Text;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 支付日志：按日写入程序目录下 Logs\Pay\yyyy-MM-dd.log，写入失败不影响支付流程
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// This lock is separate from Log4NetHelper's, since the two classes write to different
        /// directories.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// 调试日志
        /// </summary>
        public static void Debug(string type, string message)
        {
            Write("DEBUG", type, message);
        }

        /// <summary>
        /// 信息日志
        /// </summary>
        public static void Info(string type, string message)
        {
            Write("INFO", type, message);
        }

        /// <summary>
        /// 错误日志
        /// </summary>
        public static void Error(string type, string message)
        {
            Write("ERROR", type, message);
        }

        private static void Write(string level, string type, string message)
        {
            try
            {
                string dir = Path.Combine(SysHelper.BaseDirectory, "Logs", "Pay");
                // Each call produces exactly one line ending in Environment.NewLine; a message
                // that contains line breaks still spans several lines.
                string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} - {3}{4}", DateTime.Now, level, type, message, Environment.NewLine);
                lock (locker)
                {
                    Directory.CreateDirectory(dir);
                    // The date in the file name is read at write time, so the file rolls over at
                    // local midnight.
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
