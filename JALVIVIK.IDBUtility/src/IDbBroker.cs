/*
 * Declares the per-database broker contract. It holds the connection string, reports its
 * DatabaseType and parameter prefix, and creates connections and parameters. It produces
 * dialect-specific SQL fragments, reads table names and column structure, and performs bulk
 * insert, update and delete from a DataTable. It also runs commands with or without DbParameter
 * arrays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 数据库代理接口：连接、参数、执行及各数据库方言的SQL片段
    /// </summary>
    public interface IDbBroker
    {
        /// <summary>
        /// The connection string is settable. CreateConnection() with no argument presumably uses
        /// it.
        /// </summary>
        string ConnectionString { get; set; }
        /// <summary>
        /// This prefix character goes before parameter names in SQL for the current database.
        /// </summary>
        string ParameterChar { get; }
        /// <summary>
        /// Returns one of the DatabaseType members, such as MsSql, MySql, Oracle, OleDb or SQLite.
        /// </summary>
        DatabaseType DatabaseType { get; }

        DbConnection CreateConnection();
        DbConnection CreateConnection(string connectionString);
        DbParameter CreateDbParameter(string parameterName, object parameterValue);

        #region 方言
        string ConvertToDate(DateTime dt);
        /// <summary>
        /// Lists the table names, and Analyze returns the column name, type and size for one table.
        /// </summary>
        IList<string> GetTableName();
        IList<IDbFieldInfo> Analyze(string tableName);
        string ConvertDateFormat(string fieldName, string format);
        string ConvertDateValueFormat(string value, string format);
        string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue);
        string ConvertDecodeFormat(Dictionary<object, object> dic, string defaultValue);
        string ConvertDecodeFormat(string fieldName);
        string ConvertNumberFormat(string fieldName);
        string ConvertNullFormat(string fieldName, string defaultValue);
        /// <summary>
        /// The bulk operations take a whole DataTable.
        /// </summary>
        bool SqlBulkCopyInsert(DataTable dataSource);
        bool SqlBulkCopyUpdate(DataTable dataSource);
        bool SqlBulkCopyDelete(DataTable dataSource);
        #endregion

        #region 执行
        int ExecuteNonQuery(string commandText);
        int ExecuteNonQuery(string commandText, params DbParameter[] parameters);
        /// <summary>
        /// Unlike the ICore version, which returns a bool, the transactional executors here return
        /// an int.
        /// </summary>
        int ExecuteNonQueryByTrans(List<IDbCommandInfo> listCommandInfo);
        int ExecuteNonQueryByTrans(List<string> listSql);
        object ExecuteScalar(string commandText);
        DataTable ExecuteDataTable(string commandText);
        DataTable ExecuteDataTable(string commandText, params DbParameter[] parameters);
        /// <summary>
        /// Exists is answered from a full command text, not from a where fragment.
        /// </summary>
        bool Exists(string commandText);
        bool Exists(string commandText, params DbParameter[] parameters);
        #endregion
    }
}
