/*
 * Implements the DbBroker operations over OLE DB, creating OleDb connection, command, adapter and
 * parameter objects, and switches its SQL dialect on the ProviderName string with exact,
 * case-sensitive comparisons against "Oracle", "MsSql" and "MySql". Any other name, including the
 * "OleDb" default set by the constructor, takes the Oracle-style result in ParameterChar,
 * ConvertToDate, GetDbDate and GetDbDateTime, a CASE expression in the decode helpers, and an
 * empty string from ConvertDateFormat, ConvertNumberFormat and ConvertNullFormat. ProviderName
 * therefore has to match the real backend before any SQL is generated. GetTableName queries
 * sys.tables, Analyze queries INFORMATION_SCHEMA views, and all three bulk operations throw.
 */
using JALVIVIK.Common;
using JALVIVIK.IDBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace JALVIVIK.DBUtility
{
    /// <summary>
    /// OLEDB代理
    /// </summary>
    public class OleDbBroker : DbBroker
    {
        /// <summary>
        /// Backing field for ConnectionString, read by the parameterless CreateConnection.
        /// </summary>
        private string _connectionString;

        public OleDbBroker()
        {
            // The default "OleDb" matches none of the named branches below, so it always gets the
            // fallback.
            ProviderName = "OleDb";
        }

        public string ProviderName { get; set; }

        /// <summary>
        /// OleDbBroker的数据库连接字符串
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
        /// 数据库参数字符 Oracle: MsSql@ MySql@
        /// </summary>
        public override string ParameterChar
        {
            get
            {
                // ':' is used for Oracle and the fallback, and '@' for MsSql and MySql; the choice
                // is made on every read, so changing ProviderName later changes the names of later
                // parameters.
                if (ProviderName == "Oracle")
                {
                    return ":";
                }
                else if (ProviderName == "MsSql")
                {
                    return "@";
                }
                else if (ProviderName == "MySql")
                {
                    return "@";
                }
                else
                {
                    return ":";
                }
            }
        }

        /// <summary>
        /// 数据库类型 OleDb
        /// </summary>
        public override JALVIVIK.IDBUtility.DatabaseType DatabaseType
        {
            get { return JALVIVIK.IDBUtility.DatabaseType.OleDb; }
        }
        

        /// <summary>
        /// 创建数据库连接对象
        /// </summary>
        /// <returns>数据库连接对象</returns>
        public override DbConnection CreateConnection()
        {
            return new OleDbConnection(ConnectionString);
        }

        /// <summary>
        /// 创建数据库连接对象
        /// </summary>
        /// <returns>数据库连接对象</returns>
        public override DbConnection CreateConnection(string connectionString)
        {
            return new OleDbConnection(connectionString);
        }

        /// <summary>
        /// 创建数据库命令对象
        /// </summary>
        /// <returns>数据库命令对象</returns>
        public override DbCommand CreateCommand()
        {
            return new OleDbCommand();
        }

        /// <summary>
        /// 创建数据适配器
        /// </summary>
        /// <returns>OleDbDataAdapter对象</returns>
        public override DbDataAdapter CreateAdapter(DbCommand cmd)
        {
            // The 'as' cast gives null for a command that is not an OleDbCommand, so the command
            // should come from CreateCommand.
            return new OleDbDataAdapter(cmd as OleDbCommand);
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="parameterName">参数名称,不含参数符</param>
        /// <param name="parameterValue">参数值</param>
        /// <returns>OleDbParameter对象</returns>
        public override DbParameter CreateDbParameter(string parameterName, object parameterValue)
        {
            // The prefix is read from ParameterChar at call time, giving "@Name" under MsSql and
            // ":Name" under Oracle or the fallback.
            return new OleDbParameter(ParameterChar + parameterName, ParametersHelper.GetParameter(parameterValue));
        }

        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="parameterName">参数名称</param>
        /// <param name="parameterValue">参数值</param>
        /// <param name="dbType">字段类型</param>
        /// <param name="parameterSize">参数大小</param>
        /// <param name="parameterDirection">pmIn,pmOut</param>
        /// <returns>OleDbParameter对象</returns>
        public override DbParameter CreateDbParameter(string parameterName, object parameterValue, DbType dbType, int parameterSize, ParameterDirection parameterDirection)
        {
            // Unlike the MySqlBroker overload, the name is prefixed without passing through
            // ParametersHelper.
            var parameter = new OleDbParameter
            {
                ParameterName = ParameterChar + parameterName,
                Value = ParametersHelper.GetParameter(parameterValue),
                DbType = dbType,
                Size = parameterSize,
                Direction = parameterDirection
            };
            return parameter;
        }
       

        /// <summary>
        /// 格式化日期，生成匹配MsSql，MySql，Oracle的类型
        /// </summary>
        /// <param name="dt">DateTime</param>
        /// <returns></returns>
        public override string ConvertToDate(DateTime dt)
        {
            // Oracle and the fallback wrap the text in to_date, e.g. to_date('2016-08-15
            // 14:05:09','YYYY-MM-DD HH24:MI:SS'), while MsSql and MySql get only the quoted
            // literal '2016-08-15 14:05:09'.
            if (ProviderName == "Oracle")
            {
                return string.Format("to_date('{0}','YYYY-MM-DD HH24:MI:SS')", dt.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else if (ProviderName == "MsSql")
            {
                return string.Format("'{0}'", dt.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else if (ProviderName == "MySql")
            {
                return string.Format("'{0}'", dt.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                return string.Format("to_date('{0}','YYYY-MM-DD HH24:MI:SS')", dt.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        /// <summary>
        /// 获取当前数据库时间的sql表达式
        /// </summary>
        /// <returns></returns>
        public override string GetDbDate()
        {
            // Returns a server-side expression rather than a value: sysdate for Oracle and the
            // fallback, getdate() for the MsSql and MySql names.
            if (ProviderName == "Oracle")
            {
                return "sysdate";
            }
            else if (ProviderName == "MsSql")
            {
                return "getdate()";
            }
            else if (ProviderName == "MySql")
            {
                return "getdate()";
            }
            else
            {
                return "sysdate";
            }
        }

        /// <summary>
        /// 获取当前数据时间
        /// </summary>
        /// <returns>格式为yyyy-MM-dd HH:mm:ss的数据库当前时间</returns>
        public override string GetDbDateTime()
        {
            string strSql = "";
            // Each branch has the server return the time already formatted as text, with to_char
            // from dual for Oracle and the fallback, and CONVERT style 120 for the other two
            // names.
            if (ProviderName == "Oracle")
            {
                strSql = @" select to_char(sysdate,'yyyy-mm-dd hh24:mi:ss') as nowTime from dual ";
            }
            else if (ProviderName == "MsSql")
            {
                strSql = @" select CONVERT(varchar(100), GETDATE(), 120) ";
            }
            else if (ProviderName == "MySql")
            {
                strSql = @" select CONVERT(varchar(100), GETDATE(), 120) ";
            }
            else
            {
                strSql = @" select to_char(sysdate,'yyyy-mm-dd hh24:mi:ss') as nowTime from dual ";
            }
            // ExecuteScalar is inherited, and a null result would make this ToString call throw.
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
                // The same sys.tables query is used whatever ProviderName is set to, and the loop
                // reads the column through the alias 表名.
                string strSql = "select name as '表名' from sys.tables";
                reader = ExecuteReader(strSql);
                List<string> ls = new List<string>();
                // DBNull names turn into empty strings through ToString and are skipped.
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
                // Only single quotes are doubled here, unlike MySqlBroker, which also doubles
                // backslashes; a null name becomes an empty string.
                string safeTableName = (tableName ?? string.Empty).Replace("'", "''");
                // Tables, constraint usage and constraint views are joined by name alone without a
                // schema, and the where clause excludes dtproperties. A column that takes part in
                // several constraints yields one row, and so one DbFieldInfo, per constraint.
                string commandText = string.Format(@"select c.TABLE_NAME as TableName, c.COLUMN_NAME as ColumnName, c.DATA_TYPE as DataType,c.CHARACTER_MAXIMUM_LENGTH as DataSize, c.IS_NULLABLE as IsNullable,c.COLUMN_DEFAULT as DefaultValue, ccu.CONSTRAINT_NAME as ConstraintName,rc.UNIQUE_CONSTRAINT_NAME as ConstraintReference,rc.UPDATE_RULE as UpdateRule, rc.DELETE_RULE as DeleteRule,tc.CONSTRAINT_TYPE as ConstraintType, t.TABLE_TYPE as TableType from INFORMATION_SCHEMA.COLUMNS c inner join INFORMATION_SCHEMA.TABLES t on c.TABLE_NAME = t.TABLE_NAME left join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE ccu on c.TABLE_NAME = ccu.TABLE_NAME and c.COLUMN_NAME = ccu.COLUMN_NAME left outer join INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS rc on ccu.CONSTRAINT_NAME = rc.CONSTRAINT_NAME left outer join INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc on ccu.CONSTRAINT_NAME = tc.CONSTRAINT_NAME where t.TABLE_NAME != 'dtproperties'  and t.TABLE_NAME = '{0}'", safeTableName);
                reader = ExecuteReader(commandText);
                List<IDbFieldInfo> list = new List<IDbFieldInfo>();
                while (reader.Read())
                {
                    list.Add(DbFieldInfo.ToModel(reader));
                }
                // A name with no matching rows gives an empty list.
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
            // Oracle maps the three known keys to to_char masks, and any other key produces a
            // to_date call with the full date-time mask.
            if (ProviderName == "Oracle")
            {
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
                    return string.Format("to_char({0},'hh24miss')", fieldName);
                }
                else return string.Format("to_date({0},'yyyy-mm-dd hh24:mi:ss')", fieldName);
            }
            else if (ProviderName == "MsSql")
            {
                // MsSql relies on CONVERT styles: style 120 cut to varchar(7) gives yyyy-mm, style
                // 23 gives yyyy-mm-dd, style 8 with its colons removed gives hhmmss, and style 20
                // gives the full date-time.
                if ("yyyy-mm".Equals(format, StringComparison.OrdinalIgnoreCase))
                {
                    return string.Format("CONVERT(varchar(7), {0}, 120)", fieldName);
                }
                else if ("yyyy-mm-dd".Equals(format, StringComparison.OrdinalIgnoreCase))
                {
                    return string.Format("CONVERT(varchar(100), {0}, 23)", fieldName);
                }
                else if ("hh24miss".Equals(format, StringComparison.OrdinalIgnoreCase))
                {
                    return string.Format("replace(convert(varchar(8),{0},8), ':', '')", fieldName);
                }
                else return string.Format("CONVERT(varchar(100), {0}, 20)", fieldName);
            }
            // The MySql name and the fallback get an empty string, not an expression.
            return string.Empty;
        }

        /// <summary>
        ///  日期格式转换
        /// </summary>
        /// <param name="value"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public override string ConvertDateValueFormat(string value, string format)
        {
            // The value is quoted and then formatted like a field, so for providers that get an
            // empty string above, this also returns empty.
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
            if (dic == null || dic.Count == 0)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            // Oracle builds decode(field,key,'value',...,'default') with keys unquoted and values
            // quoted: map {1: On} on Status with default Off gives decode(Status,1,'On','Off').
            if (ProviderName == "Oracle")
            {
                sb.AppendFormat("decode({0},", fieldName);
                foreach (var kv in dic)
                {
                    sb.AppendFormat("{0},'{1}',", kv.Key, kv.Value);
                }
                sb.AppendFormat("'{0}')", defaultValue);
                return sb.ToString();
            }
            else if (ProviderName == "MsSql")
            {
                // MsSql, MySql and the fallback all build the same CASE expression, with both keys
                // and values quoted as text.
                sb.AppendFormat("CASE {0} ", fieldName);
                foreach (var kv in dic)
                {
                    sb.AppendFormat(" WHEN '{0}' THEN '{1}'", kv.Key, kv.Value);
                }
                sb.AppendFormat(" ELSE '{0}' END", defaultValue);
                return sb.ToString();
            }
            else if (ProviderName == "MySql")
            {
                sb.AppendFormat("CASE {0} ", fieldName);
                foreach (var kv in dic)
                {
                    sb.AppendFormat(" WHEN '{0}' THEN '{1}'", kv.Key, kv.Value);
                }
                sb.AppendFormat(" ELSE '{0}' END", defaultValue);
                return sb.ToString();
            }
            else
            {
                sb.AppendFormat("CASE {0} ", fieldName);
                foreach (var kv in dic)
                {
                    sb.AppendFormat(" WHEN '{0}' THEN '{1}'", kv.Key, kv.Value);
                }
                sb.AppendFormat(" ELSE '{0}' END", defaultValue);
                return sb.ToString();
            }
        }

        public override string ConvertDecodeFormat(Dictionary<object, object> dic, string defaultValue)
        {
            if (dic == null || dic.Count == 0)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            // This overload ignores ProviderName and builds switch(cond,value,...,True,default),
            // where the keys are raw conditions and the boolean true, formatted as "True", closes
            // the list as a catch-all: key a>1, value 'x' and default 'y' give
            // switch(a>1,'x',True,'y').
            sb.Append("switch(");
            foreach (var kv in dic)
            {
                sb.AppendFormat("{0},{1},", kv.Key, kv.Value);
            }
            sb.AppendFormat("{0},{1}", true, defaultValue);
            sb.Append(")");
            return sb.ToString();
        }

        public override string ConvertDecodeFormat(string fieldName)
        {
            // Oracle compares against null through decode, and the other names use CASE WHEN ...
            // is null; in each case a null value becomes a fixed label text.
            if (ProviderName == "Oracle")
            {
                return string.Format("decode({0},null,'合计：',{0}) ", fieldName);
            }
            else if (ProviderName == "MsSql")
            {
                return string.Format("CASE WHEN {0} is null THEN '合计：' ELSE {0} END ", fieldName);
            }
            else if (ProviderName == "MySql")
            {
                return string.Format("CASE WHEN {0} is null THEN '合计：' ELSE {0} END ", fieldName);
            }
            else
            {
                return string.Format("CASE WHEN {0} is null THEN '合计：' ELSE {0} END ", fieldName);
            }
        }

        public override string ConvertNumberFormat(string fieldName)
        {
            // Oracle converts with to_number and MsSql with CAST as int, while the MySql name and
            // the fallback return an empty string instead of an expression.
            if (ProviderName == "Oracle")
            {
                return string.Format("to_number({0})", fieldName);
            }
            else if (ProviderName == "MsSql")
            {
                return string.Format("CAST({0} as int)", fieldName);
            }
            else if (ProviderName == "MySql")
            {
                return "";
            }
            else
            {
                return "";
            }
        }

        public override string ConvertNullFormat(string fieldName, string defaultValue)
        {
            // Uses nvl for Oracle and isnull for MsSql, with defaultValue written as raw SQL;
            // every other name gets an empty string.
            if (ProviderName == "Oracle")
            {
                return string.Format("nvl({0},{1})", fieldName, defaultValue);
            }
            else if (ProviderName == "MsSql")
            {
                return string.Format("isnull({0},{1})", fieldName, defaultValue);
            }
            else if (ProviderName == "MySql")
            {
                return "";
            }
            else
            {
                return "";
            }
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
            // None of the three bulk operations is available through OLE DB, and each one throws.
            throw new Exception("不支持");
        }

        /// <summary>
        /// 大数据更新
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public override bool SqlBulkCopyUpdate(DataTable dataSource)
        {
            throw new Exception("不支持");
        }

        /// <summary>
        /// 大数据删除
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public override bool SqlBulkCopyDelete(DataTable dataSource)
        {
            throw new Exception("不支持");
        }

        #endregion
    }
}
