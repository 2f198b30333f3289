/*
 * Implements the DbBroker operations for MySQL: it creates MySqlConnection, command, adapter and
 * parameter objects, uses '?' as the parameter prefix, and emits MySQL-dialect SQL fragments for
 * dates, CASE expressions, casts and null defaults. GetTableName reads information_schema for the
 * schema named by the DbName setting, and Analyze reads it for the connection's current database.
 * Bulk insert and update are emulated by building one parameterized DbCommandInfo per DataRow and
 * passing the list to the inherited ExecuteNonQueryByTrans; bulk delete throws.
 */
using JALVIVIK.Common;
using JALVIVIK.IDBUtility;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace JALVIVIK.DBUtility
{
    /// <summary>
    /// MySqlBroker代理
    /// </summary>
    public class MySqlBroker : DbBroker
    {
        /// <summary>
        /// Backing field for ConnectionString; the parameterless CreateConnection reads it on each
        /// call, so it must be set before then.
        /// </summary>
        private string _connectionString;

        public MySqlBroker()
        {
            // ProviderName is only a label here, because no member of this class branches on it,
            // unlike OleDbBroker.
            ProviderName = "MySQL";
        }

        public string ProviderName { get; set; }

        /// <summary>
        /// MySqlBroker的数据库连接字符串
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                _connectionString = value;
            }
        }

        /// <summary>
        /// 数据库参数字符
        /// </summary>
        public override string ParameterChar
        {
            // The same '?' prefix is used for placeholders in SQL built by DbSqlParse and for
            // parameter names in CreateDbParameter, e.g. ?Name.
            get { return "?"; }
        }

        /// <summary>
        /// 数据库类型 MySql
        /// </summary>
        public override JALVIVIK.IDBUtility.DatabaseType DatabaseType
        {
            get { return JALVIVIK.IDBUtility.DatabaseType.MySql; }
        }

        /// <summary>
        /// 创建数据库连接对象
        /// </summary>
        /// <returns>数据库连接对象</returns>
        public override DbConnection CreateConnection()
        {
            return new MySqlConnection(ConnectionString);
        }

        /// <summary>
        /// 创建数据库连接对象
        /// </summary>
        /// <returns>数据库连接对象</returns>
        public override DbConnection CreateConnection(string connectionString)
        {
            return new MySqlConnection(connectionString);
        }

        /// <summary>
        /// 创建数据库命令对象
        /// </summary>
        /// <returns>数据库命令对象</returns>
        public override DbCommand CreateCommand()
        {
            return new MySqlCommand();
        }

        /// <summary>
        /// 创建数据适配器
        /// </summary>
        /// <returns>MySqlDataAdapter对象</returns>
        public override DbDataAdapter CreateAdapter(DbCommand cmd)
        {
            // The 'as' cast yields null for a command that is not a MySqlCommand, so the command
            // should come from CreateCommand.
            return new MySqlDataAdapter(cmd as MySqlCommand);
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="parameterName">参数名称,不含参数符</param>
        /// <param name="parameterValue">参数值</param>
        /// <returns>MySqlParameter对象</returns>
        public override DbParameter CreateDbParameter(string parameterName, object parameterValue)
        {
            // Callers pass the bare name and the '?' is added here, so a name passed as "?Name"
            // would become "??Name".
            return new MySqlParameter(ParameterChar + parameterName, ParametersHelper.GetParameter(parameterValue));
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="parameterName">参数名称</param>
        /// <param name="parameterValue">参数值</param>
        /// <param name="dbType">字段类型</param>
        /// <param name="parameterSize">参数大小</param>
        /// <param name="parameterDirection">pmIn,pmOut</param>
        /// <returns>MySqlParameter对象</returns>
        public override DbParameter CreateDbParameter(string parameterName, object parameterValue, DbType dbType, int parameterSize, ParameterDirection parameterDirection)
        {
            // Unlike the two-argument overload, the name also goes through
            // ParametersHelper.GetParameter before the prefix is added.
            var parameter = new MySqlParameter
            {
                ParameterName = ParameterChar + ParametersHelper.GetParameter(parameterName),
                Value = ParametersHelper.GetParameter(parameterValue),
                DbType = dbType,
                Size = parameterSize,
                Direction = parameterDirection
            };
            return parameter;
        }

        /// <summary>
        /// 格式化日期，生成匹配MySql的类型
        /// </summary>
        /// <param name="dt">DateTime</param>
        /// <returns></returns>
        public override string ConvertToDate(DateTime dt)
        {
            // Produces a quoted literal for inlining into SQL, such as '2016-08-15 14:05:09',
            // using the 24-hour HH.
            return string.Format("'{0}'", dt.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// 获取当前数据库时间的sql表达式
        /// </summary>
        /// <returns></returns>
        public override string GetDbDate()
        {
            return "now()";
        }

        /// <summary>
        /// 获取当前数据时间
        /// </summary>
        /// <returns>数据库当前时间</returns>
        public override string GetDbDateTime()
        {
            string strSql = " select now() ";
            // The server's now() is returned as an object and turned into text with ToString, so
            // its layout is whatever that ToString gives.
            return ExecuteScalar(strSql).ToString();
        }

        /// <summary>
        /// 获取数据库名
        /// 注：仅仅获取基础表格名称
        /// </summary>
        /// <returns>数据库中的表名列表</returns>
        public override IList<string> GetTableName()
        {
            DbDataReader reader = null;
            try
            {
                // The schema name comes from the DbName setting, with backslashes and single
                // quotes doubled before it goes into a quoted literal; a null setting becomes an
                // empty string.
                string dbName = (SysHelper.GetAppSettingsValue("DbName", "") ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
                // The table_type filter keeps base tables only, and TABLE_COMMENT is selected but
                // only the name column is collected.
                string strSql = "select TABLE_NAME as 表名,TABLE_COMMENT as 表说明 from information_schema.tables where table_type='base table' and table_schema='" + dbName + "'";
                reader = ExecuteReader(strSql);
                List<string> ls = new List<string>();
                // A DBNull name gives an empty string from ToString and is skipped by the
                // emptiness check.
                while (reader.Read())
                    if (reader["表名"] != null && !string.IsNullOrEmpty(reader["表名"].ToString()))
                        ls.Add(reader["表名"].ToString());
                return ls;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        ///  数据库字段属性
        /// </summary>
        /// <param name="tableName">表格名称，区分大小写</param>
        /// <returns>返回给定数据库表格的表字段属性列表</returns>
        public override IList<IDbFieldInfo> Analyze(string tableName)
        {
            DbDataReader reader = null;
            try
            {
                // A null name becomes an empty string, and backslashes and single quotes are
                // doubled before the name is placed in the quoted literal.
                string safeTableName = (tableName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
                // The joins match on schema as well as name, and constraints go through the
                // key columns, so each column carries only its own constraints.
                string commandText = string.Format(@"select tab.TABLE_NAME as TableName,tab.TABLE_COMMENT as TableComment,tab.TABLE_TYPE as TableType,col.COLUMN_NAME as ColumnName,col.DATA_TYPE as DataType,col.CHARACTER_MAXIMUM_LENGTH as DataSize,col.IS_NULLABLE as IsNullable,col.COLUMN_DEFAULT as DefaultValue,col.COLUMN_COMMENT as ColumnComment,con.CONSTRAINT_NAME as ConstraintName,con.CONSTRAINT_TYPE as ConstraintType,rc.UNIQUE_CONSTRAINT_NAME as ConstraintReference,rc.UPDATE_RULE as UpdateRule, rc.DELETE_RULE as DeleteRule from information_schema.TABLES tab LEFT OUTER JOIN information_schema.COLUMNS col on tab.TABLE_SCHEMA=col.TABLE_SCHEMA and tab.TABLE_NAME=col.TABLE_NAME LEFT OUTER JOIN information_schema.KEY_COLUMN_USAGE kcu on col.TABLE_SCHEMA=kcu.TABLE_SCHEMA and col.TABLE_NAME=kcu.TABLE_NAME and col.COLUMN_NAME=kcu.COLUMN_NAME LEFT OUTER JOIN information_schema.TABLE_CONSTRAINTS con on kcu.CONSTRAINT_SCHEMA=con.CONSTRAINT_SCHEMA and kcu.TABLE_NAME=con.TABLE_NAME and kcu.CONSTRAINT_NAME=con.CONSTRAINT_NAME LEFT OUTER JOIN information_schema.REFERENTIAL_CONSTRAINTS rc on con.CONSTRAINT_SCHEMA=rc.CONSTRAINT_SCHEMA and con.TABLE_NAME=rc.TABLE_NAME and con.CONSTRAINT_NAME=rc.CONSTRAINT_NAME where tab.TABLE_SCHEMA=database() and tab.TABLE_NAME='{0}'", safeTableName);
                reader = ExecuteReader(commandText);
                List<IDbFieldInfo> list = new List<IDbFieldInfo>();
                while (reader.Read())
                {
                    // Each row becomes one field entry, so a column in several constraints
                    // gives one entry per constraint.
                    list.Add(DbFieldInfo.ToModel(reader));
                }
                // A name not found in the current database gives an empty list rather than an
                // exception.
                return list;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        #region sql语句兼容措施

        /// <summary>
        /// 日期格式转换
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public override string ConvertDateFormat(string fieldName, string format)
        {
            // Format keys match case-insensitively: "yyyy-mm" maps to %Y-%m, "yyyy-mm-dd" to
            // %Y-%m-%d, and "hh24miss" to %H%i%s (14:05:09 gives 140509); any other key, including
            // null, gives the full %Y-%m-%d %H:%i:%s form.
            if ("yyyy-mm".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("DATE_FORMAT({0}, '%Y-%m')", fieldName);
            }
            else if ("yyyy-mm-dd".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("DATE_FORMAT({0}, '%Y-%m-%d')", fieldName);
            }
            else if ("hh24miss".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("DATE_FORMAT({0}, '%H%i%s')", fieldName);
            }
            else return string.Format("DATE_FORMAT({0}, '%Y-%m-%d %H:%i:%s')", fieldName);
        }

        /// <summary>
        ///  日期格式转换
        /// </summary>
        /// <param name="value"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public override string ConvertDateValueFormat(string value, string format)
        {
            // Wraps the value in single quotes and reuses ConvertDateFormat, so "2016-08-15" with
            // "yyyy-mm" gives DATE_FORMAT('2016-08-15', '%Y-%m').
            return ConvertDateFormat(string.Format("'{0}'", value), format);
        }

        /// <summary>
        /// decode格式转换
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="dic"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public override string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue)
        {
            // A null or empty map returns an empty string instead of a CASE expression. Otherwise
            // keys and values are quoted as text: map {1: On} on Status with default Off gives
            // "CASE Status  WHEN '1' THEN 'On' ELSE 'Off' END".
            if (dic == null || dic.Count == 0)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("CASE {0} ", fieldName);
            foreach (var kv in dic)
            {
                sb.AppendFormat(" WHEN '{0}' THEN '{1}'", kv.Key, kv.Value);
            }
            sb.AppendFormat(" ELSE '{0}' END", defaultValue);
            return sb.ToString();
        }

        /// <summary>
        /// Keys and values are written unquoted, so each key must be a complete SQL condition and
        /// each value an SQL expression: key a&gt;1, value 'x' and default 'y' give "case when
        /// a&gt;1 then 'x' else 'y' end".
        /// </summary>
        public override string ConvertDecodeFormat(Dictionary<object, object> dic, string defaultValue)
        {
            if (dic == null || dic.Count == 0)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append("case ");
            foreach (var kv in dic)
            {
                sb.AppendFormat("when {0} then {1} ", kv.Key, kv.Value);
            }
            sb.AppendFormat("else {0} end", defaultValue);
            return sb.ToString();
        }

        public override string ConvertDecodeFormat(string fieldName)
        {
            // A null field value is shown as a fixed label text, and any other value passes
            // through unchanged.
            return string.Format("CASE WHEN {0} is null THEN '合计：' ELSE {0} END ", fieldName);
        }

        public override string ConvertNumberFormat(string fieldName)
        {
            return string.Format("CAST({0} as signed)", fieldName);
        }

        public override string ConvertNullFormat(string fieldName, string defaultValue)
        {
            // defaultValue is inserted as raw SQL, so a text default must carry its own quotes,
            // e.g. ifnull(Name,'none').
            return string.Format("ifnull({0},{1})", fieldName, defaultValue);
        }

        #endregion

        #region 不支持SqlBulkCopy操作

        /// <summary>
        /// 大数据插入
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public override bool SqlBulkCopyInsert(DataTable dataSource)
        {
            // MySql 无 SqlBulkCopy：按 DataTable 的列名逐行带参数 insert，在一个事务中执行，任一行失败则全部回滚
            var columns = dataSource.Columns.Cast<DataColumn>().ToList();
            // One statement text serves every row: the DataTable name is the target table, and
            // each column name serves both as the column and as the '?'-prefixed parameter name.
            string sql = string.Format("insert into {0}({1}) values({2})", dataSource.TableName, string.Join(",", columns.Select(c => c.ColumnName)), string.Join(",", columns.Select(c => ParameterChar + c.ColumnName)));
            // Each row gets its own parameter array in column order, so the commands differ only
            // in their values.
            var commands = dataSource.Rows.Cast<DataRow>().Select(row => (IDbCommandInfo)new DbCommandInfo(sql, columns.Select(c => CreateDbParameter(c.ColumnName, row[c])).ToArray())).ToList();
            // Success means the count returned by ExecuteNonQueryByTrans equals the number of rows
            // in the table.
            return ExecuteNonQueryByTrans(commands) == dataSource.Rows.Count;
        }

        /// <summary>
        /// 大数据更新
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public override bool SqlBulkCopyUpdate(DataTable dataSource)
        {
            // MySql 无 SqlBulkCopy：按 ID 逐行带参数 update（ID 以外的列），在一个事务中执行
            var columns = dataSource.Columns.Cast<DataColumn>().Where(c => !"ID".Equals(c.ColumnName, StringComparison.OrdinalIgnoreCase)).ToList();
            // Every column except ID, matched case-insensitively, goes into the set list, and ID
            // is bound last for the where clause: columns ID, Name, Qty on table T give 'update T
            // set Name=?Name,Qty=?Qty where ID=?ID'.
            string sql = string.Format("update {0} set {1} where ID={2}ID", dataSource.TableName, string.Join(",", columns.Select(c => c.ColumnName + "=" + ParameterChar + c.ColumnName)), ParameterChar);
            // row["ID"] is looked up by name, so the table needs a column named ID or the DataRow
            // indexer throws.
            var commands = dataSource.Rows.Cast<DataRow>().Select(row => (IDbCommandInfo)new DbCommandInfo(sql, columns.Select(c => CreateDbParameter(c.ColumnName, row[c])).Concat(new[] { CreateDbParameter("ID", row["ID"]) }).ToArray())).ToList();
            // Unlike the insert path, any positive count is treated as success, so a batch in
            // which some IDs match no row still returns true.
            return ExecuteNonQueryByTrans(commands) > 0;
        }

        /// <summary>
        /// 大数据删除
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public override bool SqlBulkCopyDelete(DataTable dataSource)
        {
            // Bulk delete has no emulation and always throws.
            throw new Exception("不支持");
        }

        #endregion
    }
}
