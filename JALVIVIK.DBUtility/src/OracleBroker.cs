/*
 * Implements the DbBroker contract for Oracle through System.Data.OracleClient. It uses
 * ':'-prefixed parameters and to_char, to_date, decode and nvl fragments. Schema reads come from
 * the USER_ dictionary views, so only tables owned by the connected user are seen. Each member
 * overrides the same base member as in the SQL Server broker, returning the Oracle form of the
 * same piece of SQL. The three bulk-copy members throw, so callers must branch on DatabaseType
 * before using them.
 */
using System;
using System.Collections.Generic;
using JALVIVIK.IDBUtility;
using System.Data.OracleClient;
using System.Data.Common;
using System.Text;
using System.Data;

namespace JALVIVIK.DBUtility
{ 
    /// <summary>
    /// Oracle数据库操作类
    /// </summary>
    public class OracleBroker : DbBroker
    {
        /// <summary>
        /// Backing store for ConnectionString, read by the parameterless CreateConnection.
        /// </summary>
        private string _connectionString;
        public OracleBroker()
        {
            // ProviderName is a plain settable label and is not read anywhere in this class.
            ProviderName = "Oracle";
        }

        public string ProviderName { get; set; }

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

        public override string ParameterChar
        {
            get
            {
                // CreateDbParameter prefixes this to every name, so a parameter passed as "Id"
                // appears as :Id in the command text.
                return ":";
            }
        }

        public override DatabaseType DatabaseType
        {
            get
            {
                return DatabaseType.Oracle;
            }
        }

        public override DbConnection CreateConnection()
        {
            return new OracleConnection(ConnectionString);
        }

        public override DbConnection CreateConnection(string connectionString)
        {
            return new OracleConnection(connectionString);
        }

        public override DbCommand CreateCommand()
        {
            return new OracleCommand();
        }

        public override DbDataAdapter CreateAdapter(DbCommand cmd)
        {
            // cmd is expected to be an OracleCommand, as CreateCommand returns; any other type
            // becomes null through the as-cast.
            return new OracleDataAdapter(cmd as OracleCommand);
        }

        public override DbParameter CreateDbParameter(string parameterName, object parameterValue)
        {
            // A null value becomes DBNull.Value so it is sent as NULL.
            return new OracleParameter(ParameterChar + parameterName, ParametersHelper.GetParameter(parameterValue));
        }

        public override DbParameter CreateDbParameter(string parameterName, object parameterValue, DbType dbType, int parameterSize, ParameterDirection parameterDirection)
        {
            OracleParameter dbParameter = new OracleParameter()
            {
                ParameterName = ParameterChar + parameterName,
                Value = ParametersHelper.GetParameter(parameterValue),
                DbType = dbType,
                Size = parameterSize,
                Direction = parameterDirection,
            };

            return dbParameter;
        }


        public override string ConvertToDate(DateTime dt)
        {
            // The to_date mask matches the .NET format string, so the literal parses back to the
            // same date and time.
            return string.Format("to_date('{0}','YYYY-MM-DD HH24:MI:SS')", dt.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        public override string GetDbDate()
        {
            // Returns SQL text so the server clock is used wherever it is embedded.
            return "sysdate";
        }

        public override string GetDbDateTime()
        {
            // dual is Oracle's one-row table, and the mask returns the server time as yyyy-mm-dd
            // hh24:mi:ss text.
            string sqlText = " select to_char(sysdate,'yyyy-mm-dd hh24:mi:ss') as nowTime from dual ";
            return ExecuteScalar(sqlText).ToString();
        }

        public override IList<string> GetTableName()
        {
            DbDataReader reader = null;
            try
            {
                // The join with user_tab_comments keeps the current user's tables; only the 表名
                // alias is read back.
                var sqlText = "SELECT a.TABLE_NAME as 表名,b.COMMENTS as 表说明 FROM USER_TABLES a,user_tab_comments b where a.TABLE_NAME=b.TABLE_NAME";
                reader = ExecuteReader(sqlText);
                var ret = new List<string>();
                // Rows with a null or empty name are skipped, and the reader is closed in finally
                // even if a read throws.
                while (reader.Read())
                    if (reader["表名"] != null && !string.IsNullOrEmpty(reader["表名"].ToString()))
                        ret.Add(reader["表名"].ToString());
                return ret;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        public override IList<IDbFieldInfo> Analyze(string tableName)
        {
            DbDataReader reader = null;
            try
            {
                // Quotes in the name are doubled for the literal, and TABLE_NAME is compared
                // exactly. Unquoted Oracle names are stored in upper case, so "ORDERS" matches
                // where "orders" finds nothing. A column in two constraints yields two rows, a
                // column with none yields one row with null constraint fields, and IsNullable
                // comes back as Y or N.
                var sqlText = string.Format("select TAB.TABLE_NAME as TableName, TAB.COLUMN_NAME as ColumnName, TAB.DATA_TYPE as DataType,TAB.DATA_LENGTH as DataSize, TAB.NULLABLE as IsNullable,TAB.DATA_DEFAULT as DefaultValue, CO.CONSTRAINT_NAME as ConstraintName,CO.CONSTRAINT_TYPE as ConstraintType,CO.R_CONSTRAINT_NAME as ConstraintReference,CO.DELETE_RULE as DeleteRule from USER_TAB_COLUMNS TAB LEFT OUTER JOIN (USER_CONSTRAINTS CO INNER JOIN USER_CONS_COLUMNS CO1 ON CO.TABLE_NAME = CO1.TABLE_NAME AND CO.CONSTRAINT_NAME = CO1.CONSTRAINT_NAME) ON TAB.TABLE_NAME = CO.TABLE_NAME AND TAB.COLUMN_NAME = CO1.COLUMN_NAME WHERE TAB.TABLE_NAME ='{0}'", (tableName ?? string.Empty).Replace("'", "''"));
                reader = ExecuteReader(sqlText);
                var ret = new List<IDbFieldInfo>();
                while (reader.Read())
                {
                    ret.Add(DbFieldInfo.ToModel(reader));
                }
                return ret;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// 转换日期格式
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <param name="format">日期格式</param>
        /// <returns>转换后sql</returns>
        public override string ConvertDateFormat(string fieldName, string format)
        {
            // Format names compare case-insensitively, and fieldName is inserted as raw SQL.
            if ("yyyy-mm".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("to_char({0},'yyyy-mm')", fieldName);
            }
            else if ("yyyy-mm-dd".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("to_char({0},'yyyy-mm-dd')", fieldName);
            }
            else if ("hh24miss".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                // hh24 is the 24-hour hour and mi the minutes, so 09:30:15 becomes 093015.
                return string.Format("to_char({0},'hh24miss')", fieldName);
            }
            else
            {
                // Any other format, including null, gives the full date and time.
                return string.Format("to_char({0},'yyyy-mm-dd hh24:mi:ss')", fieldName);
            }
        }

        /// <summary>
        /// 转换指定的日期格式
        /// </summary>
        /// <param name="value">日期值</param>
        /// <param name="format">日期格式</param>
        /// <returns>转换后sql</returns>
        public override string ConvertDateValueFormat(string value, string format)
        {
            // Each mask matches the one ConvertDateFormat uses for the same format name, so value
            // must follow it; hh24miss expects six digits such as 093015.
            if ("yyyy-mm".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("to_date('{0}','yyyy-mm')", EscapeLiteral(value));
            }
            else if ("yyyy-mm-dd".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("to_date('{0}','yyyy-mm-dd')", EscapeLiteral(value));
            }
            else if ("hh24miss".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("to_date('{0}','hh24miss')", EscapeLiteral(value));
            }
            else
            {
                return string.Format("to_date('{0}','yyyy-mm-dd hh24:mi:ss')", EscapeLiteral(value));
            }
        }

        /// <summary>
        /// 转换decode格式
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <param name="dic">值映射字典,key为字段值,value为映射值</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>转换后sql</returns>
        public override string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue)
        {
            // A null or empty map returns an empty string rather than a decode call.
            if (dic == null || dic.Count == 0)
                return string.Empty;

            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("decode({0},", fieldName);
            foreach (var item in dic)
            {
                // Keys go in unquoted while values and the default are quoted and escaped, so
                // string keys must be passed already quoted. dic {1:"A",2:"B"} with default "C"
                // gives decode(f,1,'A',2,'B','C').
                builder.AppendFormat("{0},'{1}',", item.Key, EscapeLiteral(item.Value));
            }
            builder.AppendFormat("'{0}')", EscapeLiteral(defaultValue));

            return builder.ToString();
        }

        private static string EscapeLiteral(object value)
        {
            // Turns null into an empty string and doubles single quotes for use inside a quoted
            // literal.
            return (value == null ? string.Empty : value.ToString()).Replace("'", "''");
        }

        /// <summary>
        /// 转换decode格式
        /// </summary>
        /// <param name="dic">值映射字典,key为字段值,value为映射值</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>转换后sql</returns>
        public override string ConvertDecodeFormat(Dictionary<object, object> dic, string defaultValue)
        {
            if (dic == null || dic.Count == 0)
                return string.Empty;

            StringBuilder builder = new StringBuilder();
            builder.Append("case ");
            foreach (var item in dic)
            {
                // Keys and values are inserted verbatim as conditions and expressions, producing a
                // searched CASE.
                builder.AppendFormat("when {0} then {1} ", item.Key, item.Value);
            }
            builder.AppendFormat("else {0} end", defaultValue);

            return builder.ToString();
        }

        /// <summary>
        /// 转换decode格式
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <returns>转换后sql</returns>
        public override string ConvertDecodeFormat(string fieldName)
        {
            // decode treats two NULLs as equal, so NULL rows get the label and all others keep the
            // field value.
            return string.Format("decode({0},null,'合计：',{0}) ", fieldName);
        }

        /// <summary>
        /// 转换数值格式
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <returns>转换后sql</returns>
        public override string ConvertNumberFormat(string fieldName)
        {
            // to_number fails at run time on text that is not numeric.
            return string.Format("to_number({0})", fieldName);
        }

        public override string ConvertNullFormat(string fieldName, string defaultValue)
        {
            // defaultValue is raw SQL, so a text default must arrive already quoted.
            return string.Format("nvl({0},{1})", fieldName, defaultValue);
        }


        public override bool SqlBulkCopyInsert(DataTable dataSource)
        {
            // Bulk copy is not offered for Oracle; all three bulk members throw a plain Exception.
            throw new Exception("不支持");
        }

        public override bool SqlBulkCopyUpdate(DataTable dataSource)
        {
            throw new Exception("不支持");
        }

        public override bool SqlBulkCopyDelete(DataTable dataSource)
        {
            throw new Exception("不支持");
        }
    }
}
