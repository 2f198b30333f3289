/*
 * Implements the DbBroker contract for SQL Server. It hands out SqlClient connections, commands,
 * adapters and '@'-prefixed parameters, and builds T-SQL fragments (CONVERT styles, CASE, isnull)
 * for callers to splice into queries. Schema queries run through the inherited ExecuteReader and
 * ExecuteScalar, so ConnectionString must be set first. Bulk insert streams a DataTable straight
 * into the table named by its TableName. Bulk update and delete copy the rows into a uniquely
 * named scratch table cloned from the target, run one MERGE against it, and drop the scratch table
 * in a finally block, logging failures through LogMsg before rethrowing.
 */
using System;
using System.Collections.Generic;
using JALVIVIK.IDBUtility;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Text;

namespace JALVIVIK.DBUtility
{
    /// <summary>
    /// MsSql数据库操作类
    /// </summary>
    public class MsSqlBroker : DbBroker
    {
        /// <summary>
        /// Backing store for ConnectionString; it stays null until set and is read by
        /// CreateConnection and by each bulk method.
        /// </summary>
        private string _connectionString;
        public MsSqlBroker()
        {
            // ProviderName is a plain settable label and is not read anywhere in this class.
            ProviderName = "MsSql";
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
                // CreateDbParameter puts this prefix before every name, so a parameter passed as
                // "Id" must appear as "@Id" in the command text.
                return "@";
            }
        }

        public override DatabaseType DatabaseType
        {
            get
            {
                return DatabaseType.MsSql;
            }
        }

        public override DbConnection CreateConnection()
        {
            // Returns an unopened connection; the caller opens and disposes it.
            return new SqlConnection(ConnectionString);
        }

        public override DbConnection CreateConnection(string connectionString)
        {
            return new SqlConnection(connectionString);
        }

        public override DbCommand CreateCommand()
        {
            return new SqlCommand();
        }

        public override DbDataAdapter CreateAdapter(DbCommand cmd)
        {
            // cmd is expected to be a SqlCommand, as CreateCommand returns. Any other DbCommand
            // type becomes null through the as-cast.
            return new SqlDataAdapter(cmd as SqlCommand);
        }

        public override DbParameter CreateDbParameter(string parameterName, object parameterValue)
        {
            // A null value becomes DBNull.Value, so the parameter is sent as SQL NULL.
            return new SqlParameter(ParameterChar + parameterName, ParametersHelper.GetParameter(parameterValue));
        }

        public override DbParameter CreateDbParameter(string parameterName, object parameterValue, DbType dbType, int parameterSize, ParameterDirection parameterDirection)
        {
            // Full overload for typed, sized or output parameters. The name also goes through
            // GetParameter, and a null value maps to DBNull.Value as in the short overload.
            SqlParameter dbParameter = new SqlParameter()
            {
                ParameterName = ParameterChar + ParametersHelper.GetParameter(parameterName),
                Value = ParametersHelper.GetParameter(parameterValue),
                DbType = dbType,
                Size = parameterSize,
                Direction = parameterDirection,
            };

            return dbParameter;
        }

        public override string ConvertToDate(DateTime dt)
        {
            // Returns the value as a quoted yyyy-MM-dd HH:mm:ss literal for inline SQL, so 9:05:03
            // PM appears as 21:05:03 inside the quotes.
            return string.Format("'{0}'", dt.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        public override string GetDbDate()
        {
            // Returns SQL text rather than a value; callers embed it so the server clock is used.
            return "getdate()";
        }

        public override string GetDbDateTime()
        {
            // Style 120 yields yyyy-mm-dd hh:mi:ss in 24-hour form, read back as a string from the
            // server's clock.
            string sqlText = " select CONVERT(varchar(100), GETDATE(), 120) ";
            return ExecuteScalar(sqlText).ToString();
        }

        public override IList<string> GetTableName()
        {
            DbDataReader reader = null;
            try
            {
                // sys.tables lists the user tables of the current database. The alias is read back
                // below under the same name, so both must change together.
                var sqlText = "select name as '表名' from sys.tables";
                reader = ExecuteReader(sqlText);
                var ret = new List<string>();
                // Rows with a null or empty name are skipped, and the finally block closes the
                // reader even if a read throws.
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
                // The table name goes into a string literal with quotes doubled, and null becomes
                // an empty string. Constraint views are left-joined, so a column with no
                // constraint yields one row with null constraint fields, and a column in two
                // constraints yields two rows. Rows for a table named dtproperties are excluded.
                var sqlText = string.Format("select c.TABLE_NAME as TableName, c.COLUMN_NAME as ColumnName, c.DATA_TYPE as DataType,c.CHARACTER_MAXIMUM_LENGTH as DataSize, c.IS_NULLABLE as IsNullable,c.COLUMN_DEFAULT as DefaultValue, ccu.CONSTRAINT_NAME as ConstraintName,rc.UNIQUE_CONSTRAINT_NAME as ConstraintReference,rc.UPDATE_RULE as UpdateRule, rc.DELETE_RULE as DeleteRule,tc.CONSTRAINT_TYPE as ConstraintType, t.TABLE_TYPE as TableType from INFORMATION_SCHEMA.COLUMNS c inner join INFORMATION_SCHEMA.TABLES t on c.TABLE_NAME = t.TABLE_NAME left join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE ccu on c.TABLE_NAME = ccu.TABLE_NAME and c.COLUMN_NAME = ccu.COLUMN_NAME left outer join INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS rc on ccu.CONSTRAINT_NAME = rc.CONSTRAINT_NAME left outer join INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc on ccu.CONSTRAINT_NAME = tc.CONSTRAINT_NAME where t.TABLE_NAME != 'dtproperties'  and t.TABLE_NAME = '{0}'", (tableName ?? string.Empty).Replace("'", "''"));
                reader = ExecuteReader(sqlText);
                var ret = new List<IDbFieldInfo>();
                while (reader.Read())
                {
                    // DbFieldInfo.ToModel receives the reader positioned on each row and yields
                    // one entry per row.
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
            // Format names compare case-insensitively, and fieldName is inserted as raw SQL. Style
            // 120 cut to varchar(7) keeps only yyyy-mm.
            if ("yyyy-mm".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("CONVERT(varchar(7), {0}, 120)", fieldName);
            }
            else if ("yyyy-mm-dd".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                // Style 23 gives yyyy-mm-dd.
                return string.Format("CONVERT(varchar(100), {0}, 23)", fieldName);
            }
            else if ("hh24miss".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                // Style 8 gives hh:mi:ss, and removing the colons turns 09:30:15 into 093015.
                return string.Format("replace(convert(varchar(8),{0},8), ':', '')", fieldName);
            }
            else
            {
                // Any other format, including null, falls back to style 20: yyyy-mm-dd hh:mi:ss.
                return string.Format("CONVERT(varchar(100), {0}, 20)", fieldName);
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
            // Quotes the value as a string literal (quotes doubled, null as empty) and runs it
            // through the same CONVERT as a column. Value 09:30:15 with hh24miss gives
            // replace(convert(varchar(8),'09:30:15',8), ':', '').
            return ConvertDateFormat(string.Format("'{0}'", EscapeLiteral(value)), format);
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
            // A null or empty map returns an empty string instead of a CASE expression, leaving
            // the caller nothing to splice.
            if (dic == null || dic.Count == 0)
                return string.Empty;

            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("CASE {0} ", fieldName);
            foreach (var item in dic)
            {
                // Keys and values are both emitted as quoted, escaped literals. dic {1:"A", 2:"B"}
                // with default "C" gives CASE f  WHEN '1' THEN 'A' WHEN '2' THEN 'B' ELSE 'C' END.
                builder.AppendFormat(" WHEN '{0}' THEN '{1}'", EscapeLiteral(item.Key), EscapeLiteral(item.Value));
            }
            builder.AppendFormat(" ELSE '{0}' END", EscapeLiteral(defaultValue));
            return builder.ToString();
        }

        private static string EscapeLiteral(object value)
        {
            // Turns null into an empty string and doubles single quotes, so the text can sit
            // inside a quoted literal.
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
                // Keys and values are inserted verbatim: each key is a whole condition and each
                // value an expression. {"qty>10":"'big'"} with default "'small'" gives case when
                // qty>10 then 'big' else 'small' end.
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
            // Rows where the field is NULL show the fixed label; all others keep the field value.
            return string.Format("CASE WHEN {0} is null THEN '合计：' ELSE {0} END ", fieldName);
        }

        /// <summary>
        /// 转换数值格式
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <returns>转换后sql</returns>
        public override string ConvertNumberFormat(string fieldName)
        {
            // CAST to int keeps the integer part of a number; text that is not numeric makes the
            // query fail at run time.
            return string.Format("CAST({0} as int)", fieldName);
        }

        public override string ConvertNullFormat(string fieldName, string defaultValue)
        {
            // defaultValue is raw SQL, so a text default must arrive already quoted, for example
            // "'-'".
            return string.Format("isnull({0},{1})", fieldName, defaultValue);
        }

        public override bool SqlBulkCopyInsert(DataTable dataSource)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                if (!(con.State == ConnectionState.Open))
                {
                    con.Open();
                }

                // SqlBulkCopy opens its own connection from ConnectionString.
                // UseInternalTransaction wraps each batch in a transaction, and a batch size equal
                // to the row count makes the whole table one batch, so a failure commits none of
                // its rows.
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.UseInternalTransaction))
                {
                    try
                    {
                        // The destination is DataTable.TableName, and columns map by identical
                        // name, so every DataTable column must exist in that table.
                        bulkCopy.DestinationTableName = dataSource.TableName;
                        for (int i = 0; i < dataSource.Columns.Count; i++)
                        {
                            bulkCopy.ColumnMappings.Add(dataSource.Columns[i].ColumnName, dataSource.Columns[i].ColumnName);
                        }
                        bulkCopy.BatchSize = dataSource.Rows.Count;
                        bulkCopy.WriteToServer(dataSource);
                        bulkCopy.Close();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        public override bool SqlBulkCopyUpdate(DataTable dataSource)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                if (!(con.State == ConnectionState.Open))
                {
                    con.Open();
                }
                using (SqlCommand cmd = new SqlCommand("", con))
                {
                    // A GUID without hyphens makes the scratch name unique per call: BulkCopy
                    // followed by 32 hex digits. It is a real dbo table, so it is dropped here
                    // first and again in finally.
                    var tempTable = string.Format("BulkCopy{0}", Guid.NewGuid().ToString().Replace("-", ""));
                    int i = 0;
                    try
                    {
                        // Removes any leftover table with that name, because SELECT INTO fails if
                        // the target table already exists.
                        cmd.CommandText = string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", tempTable);
                        i = cmd.ExecuteNonQuery();

                        //用表结构相同，没有数据的表做处理，查询的条件加个没用的条件。
                        cmd.CommandText = string.Format("select * into {0} from {1} where ID=''", tempTable, dataSource.TableName);
                        // SELECT INTO creates the scratch table with the target's column layout
                        // and needs the target to have an ID column.
                        i = cmd.ExecuteNonQuery();

                        //对获取结构临时表进行Insert进行一次数据批量插入操作
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.KeepIdentity, null))
                        {
                            foreach (DataColumn c in dataSource.Columns)
                            {
                                bulkCopy.ColumnMappings.Add(c.ColumnName, c.ColumnName);
                            }
                            bulkCopy.DestinationTableName = tempTable;
                            bulkCopy.BatchSize = dataSource.Rows.Count;
                            bulkCopy.WriteToServer(dataSource);

                            bulkCopy.Close();
                        }

                        //数据到位之后进行批量的UPDATE操作
                        var pkparm = new StringBuilder();
                        // The MERGE matches on id and overwrites every other DataTable column.
                        // With columns ID, Name, Qty it becomes merge into T as a using BulkCopy…
                        // as b on a.id=b.id when matched then update set
                        // a.Name=b.Name,a.Qty=b.Qty; rows that match nothing are neither inserted
                        // nor deleted.
                        pkparm.AppendFormat("merge into {0} as a using {1} as b on a.id=b.id when matched then update set ", dataSource.TableName, tempTable);
                        foreach (DataColumn c in dataSource.Columns)
                        {
                            if ("id".Equals(c.ColumnName, StringComparison.OrdinalIgnoreCase))
                                continue;
                            pkparm.AppendFormat("a.{0}=b.{0},", c.ColumnName);
                        }

                        // TrimEnd drops the comma after the last assignment, and the semicolon
                        // terminates the MERGE as SQL Server requires.
                        cmd.CommandText = pkparm.ToString().TrimEnd(',') + ";";
                        i = cmd.ExecuteNonQuery();

                        // The count is the number of rows the MERGE updated, so false means no
                        // DataTable row matched an existing id.
                        return i > 0;
                    }
                    catch (Exception ex)
                    {
                        // Logs through LogMsg.WriteLog's dated RecordLog branch into a file named
                        // after the method and the current minute, so two failures in the same
                        // minute overwrite each other. cmd.CommandText holds the statement that
                        // failed.
                        LogMsg.WriteLog(1, "SqlBulkCopyUpdate", "SqlBulkCopyUpdate" + DateTime.Now.ToString("yyyyMMddHHmm"), ex.Message + "--------sql=" + cmd.CommandText + " tempTable=" + string.Format("select * into {0} from {1} where ID=''", tempTable, dataSource.TableName));
                        throw ex;
                    }
                    finally
                    {
                        // Runs on success and failure alike so the scratch table does not remain;
                        // the connection is still open here because the using blocks close it
                        // afterwards.
                        cmd.CommandText = string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", tempTable);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        public override bool SqlBulkCopyDelete(DataTable dataSource)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                if (!(con.State == ConnectionState.Open))
                {
                    con.Open();
                }
                using (SqlCommand cmd = new SqlCommand("", con))
                {
                    var tempTable = string.Format("BulkCopy{0}", Guid.NewGuid().ToString().Replace("-", ""));

                    int i = 0;
                    try
                    {
                        cmd.CommandText = string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", tempTable);
                        i = cmd.ExecuteNonQuery();

                        //用表结构相同，没有数据的表做处理，查询的条件加个没用的条件。
                        cmd.CommandText = string.Format("select * into {0} from {1} where ID=''", tempTable, dataSource.TableName);
                        // This copy still filters on ID, so the target table needs an ID column
                        // even when the delete matches on other columns.
                        i = cmd.ExecuteNonQuery();

                        //对获取结构临时表进行Insert进行一次数据批量插入操作
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.KeepIdentity, null))
                        {
                            foreach (DataColumn c in dataSource.Columns)
                            {
                                bulkCopy.ColumnMappings.Add(c.ColumnName, c.ColumnName);
                            }
                            bulkCopy.DestinationTableName = tempTable;
                            bulkCopy.BatchSize = dataSource.Rows.Count;
                            bulkCopy.WriteToServer(dataSource);

                            bulkCopy.Close();
                        }

                        //数据到位之后进行批量的DELETE操作
                        var pkparm = new StringBuilder();
                        // c2 counts the conditions already added, so " and " goes only between
                        // them.
                        int c2 = 0;
                        foreach (DataColumn c in dataSource.Columns)
                        {
                            // An id column, matched case-insensitively, overrides the rest: the
                            // builder is cleared and only a.id=b.id is used. Without one, all
                            // columns are ANDed, so Code, Name give a.Code=b.Code and
                            // a.Name=b.Name. Rows with NULL in a compared column never match,
                            // since = with NULL is not true.
                            if ("id".Equals(c.ColumnName, StringComparison.OrdinalIgnoreCase))
                            {
                                pkparm.Clear();
                                pkparm.AppendFormat("a.{0}=b.{0}", c.ColumnName);
                                break;
                            }
                            if (c2 > 0)
                                pkparm.Append(" and ");
                            pkparm.AppendFormat("a.{0}=b.{0}", c.ColumnName);
                            c2++;
                        }

                        // Target rows matching any scratch row are deleted, and scratch rows that
                        // match nothing are ignored.
                        cmd.CommandText = string.Format("merge into {0} as a using {1} as b on {2} when matched then delete;", dataSource.TableName, tempTable, pkparm);
                        i = cmd.ExecuteNonQuery();

                        // True when at least one row was deleted.
                        return i > 0;
                    }
                    catch (Exception ex)
                    {
                        LogMsg.WriteLog(1, "SqlBulkCopyDelete", "SqlBulkCopyDelete" + DateTime.Now.ToString("yyyyMMddHHmm"), ex.Message + "--------sql=" + cmd.CommandText + " tempTable=" + string.Format("select * into {0} from {1} where ID=''", tempTable, dataSource.TableName));
                        throw ex;
                    }
                    finally
                    {
                        cmd.CommandText = string.Format("IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'U')) DROP TABLE [dbo].[{0}]", tempTable);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
