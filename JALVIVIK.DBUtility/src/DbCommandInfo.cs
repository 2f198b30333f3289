/*
 * Carries one SQL statement text and the parameter array bound to it, so generated statements can
 * be passed around as a single unit, for example in the command lists that MySqlBroker builds for
 * its transactional bulk paths.
 */
using JALVIVIK.IDBUtility;
using System.Data.Common;

namespace JALVIVIK.DBUtility
{
    /// <summary>
    /// 数据库操作序列化Sql语句、参数等信息
    /// </summary>
    public class DbCommandInfo : IDbCommandInfo
    {
        /// <summary>
        /// sql
        /// </summary>
        public string CommandTextString { get; set; }

        /// <summary>
        /// 参数数组
        /// </summary>
        public DbParameter[] Parameters { get; set; }

        public DbCommandInfo()
        {
        }

        /// <param name="cts"></param>
        public DbCommandInfo(string cts)
        {
            CommandTextString = cts;
            // Text-only commands leave Parameters null rather than an empty array, so code that
            // reads it must handle null.
            Parameters = null;
        }

        /// <param name="cts"></param>
        /// <param name="dp"></param>
        public DbCommandInfo(string cts, DbParameter[] dp)
        {
            CommandTextString = cts;
            Parameters = dp;
        }
    }

}
