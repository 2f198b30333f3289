/*
 * Pairs SQL text with its parameters.
 */
using System.Data.Common;

namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// Sql语句及参数
    /// </summary>
    public interface IDbCommandInfo
    {
        string CommandTextString { get; set; }
        /// <summary>
        /// Holds DbParameter objects made by the broker's CreateDbParameter.
        /// </summary>
        DbParameter[] Parameters { get; set; }
    }
}
