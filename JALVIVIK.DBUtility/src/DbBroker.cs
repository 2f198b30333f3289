/*
 * Provides the shared, provider-neutral way to run SQL, while subclasses supply the provider
 * pieces: connections, commands, adapters, parameters, SQL dialect helpers and schema reads. Each
 * execution method has a chain of short overloads that funnel into one full overload. That
 * overload either creates and disposes its own connection or borrows the connection of a caller's
 * transaction, then calls PrepareCommand, executes, and clears the parameters. On failure the
 * single-statement methods write a log line, with parameter values pasted into the SQL text, and
 * throw a new Exception carrying that text; the batch methods instead roll back and return 0.
 * ExecuteReader alone hands the connection's lifetime to the reader it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using JALVIVIK.IDBUtility;

namespace JALVIVIK.DBUtility
{
    public abstract class DbBroker : IDbBroker
    {
        public abstract string ConnectionString { get; set; }

        public abstract string ParameterChar { get; }

        public abstract DatabaseType DatabaseType { get; }

        /// <summary>
        /// Every connection, command and adapter used by the methods below comes from these factory
        /// members, which keeps this class free of any one provider.
        /// </summary>
        public abstract DbConnection CreateConnection();
        public abstract DbConnection CreateConnection(string connectionString);
        public abstract DbCommand CreateCommand();
        public abstract DbDataAdapter CreateAdapter(DbCommand cmd);
        public abstract DbParameter CreateDbParameter(string parameterName, object parameterValue);
        public abstract DbParameter CreateDbParameter(string parameterName, object parameterValue, DbType dbType, int parameterSize, ParameterDirection parameterDirection);
        /// <summary>
        /// The dialect helpers and schema readers down to SqlBulkCopyDelete are not called in this
        /// class; DbFactory calls Analyze to learn a table's columns.
        /// </summary>
        public abstract string ConvertToDate(DateTime dt);
        public abstract string GetDbDate();
        public abstract string GetDbDateTime();
        public abstract IList<string> GetTableName();
        public abstract IList<IDbFieldInfo> Analyze(string tableName);
        public abstract string ConvertDateFormat(string fieldName, string format);
        public abstract string ConvertDateValueFormat(string value, string format);
        public abstract string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue);
        public abstract string ConvertDecodeFormat(Dictionary<object, object> dic, string defaultValue);
        public abstract string ConvertDecodeFormat(string fieldName);
        public abstract string ConvertNumberFormat(string fieldName);

        public abstract string ConvertNullFormat(string fieldName, string defaultValue);
        public abstract bool SqlBulkCopyInsert(DataTable dataSource);
        public abstract bool SqlBulkCopyUpdate(DataTable dataSource);
        public abstract bool SqlBulkCopyDelete(DataTable dataSource);
        public int ExecuteNonQuery(string commandText)
        {
            // The cast sends a null array rather than an array holding one null element, so
            // PrepareCommand adds no parameters.
            return ExecuteNonQuery(commandText, (DbParameter[])null);
        }
        public int ExecuteNonQuery(string commandText, params DbParameter[] parameters)
        {
            return ExecuteNonQuery(commandText, CommandType.Text, parameters);
        }
        public int ExecuteNonQuery(string commandText, CommandType commandType, params DbParameter[] parameters)
        {
            return ExecuteNonQuery(commandText, commandType, null, parameters);
        }
        public int ExecuteNonQuery(string commandText, CommandType commandType, DbTransaction transaction, params DbParameter[] parameters)
        {
            // A caller's transaction connection is left open; only a connection created here is
            // disposed.
            using (DbConnection own = (transaction == null ? CreateConnection() : null))
            {
                // Without a transaction a fresh connection is used; with one, the command must run
                // on the transaction's own connection to join it.
                DbConnection cn = own ?? transaction.Connection;
                if (cn.State != ConnectionState.Open)
                    cn.Open();
                // Blank or whitespace-only text returns 0 without executing anything, though the
                // connection has already been opened by this point.
                if (string.IsNullOrWhiteSpace(commandText))
                    return 0;
                using (DbCommand cmd = CreateCommand())
                {
                    try
                    {
                        PrepareCommand(cmd, cn, transaction, commandText, commandType, parameters);
                        int result = cmd.ExecuteNonQuery();
                        // Clearing detaches the caller's DbParameter objects from this command, so
                        // the same objects can be added to another command later; providers such
                        // as SqlClient refuse a parameter that already belongs to another
                        // collection.
                        cmd.Parameters.Clear();
                        return result;
                    }
                    catch (Exception ex)
                    {
                        // The value substitution only builds log text and is never executed. It is
                        // plain substring replacement: with @id = 5, "where id=@id" becomes "where
                        // id='5'", and @id would also rewrite the front of a longer name such as
                        // @idx.
                        if (parameters != null && parameters.Count() > 0)
                        {
                            foreach (var p in parameters)
                            {
                                commandText = commandText.Replace(p.ParameterName, string.Format("'{0}'", p.Value));
                            }
                        }
                        LogMsg.WriteLog(1, "ExecuteNonQuery", "ExecuteNonQuery" + DateTime.Now.ToString("yyyyMMddHHmm"), ex.Message + "--------sql=" + commandText);
                        // The new Exception has no inner exception, so callers see
                        // System.Exception with the provider message and SQL text, not the
                        // provider's own exception type.
                        throw new Exception(ex.Message + "--------ExecuteNonQuery sql=" + commandText);
                    }
                }
            }
        }
        /// <summary>
        /// True only when the summed affected-row count is above 0; a failed batch and a batch
        /// whose statements touch no rows both give false.
        /// </summary>
        public bool ExecuteBoolNonQueryByTrans(List<IDbCommandInfo> listCommandInfo)
        {
            return ExecuteNonQueryByTrans(listCommandInfo) > 0;
        }
        /// <summary>
        /// Runs every command on one connection inside one transaction and returns the sum of their
        /// affected-row counts. An empty list commits an empty transaction and returns 0.
        /// </summary>
        public int ExecuteNonQueryByTrans(List<IDbCommandInfo> listCommandInfo)
        {
            string sqltmp = string.Empty;
            string sqlparameters = string.Empty;
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                using (DbCommand cmd = CreateCommand())
                {
                    cmd.Connection = conn;
                    DbTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    try
                    {
                        int count = 0;
                        foreach (IDbCommandInfo cp in listCommandInfo)
                        {
                            // sqltmp is the text that runs; sqlparameters is a copy with values
                            // pasted in, used only in the log line if this statement fails.
                            sqltmp = cp.CommandTextString;
                            sqlparameters = cp.CommandTextString;
                            DbParameter[] parmsList = cp.Parameters;

                            if (parmsList != null && parmsList.Count() > 0)
                            {
                                foreach (var p in parmsList)
                                {
                                    sqlparameters = sqlparameters.Replace(p.ParameterName, string.Format("'{0}'", p.Value));
                                }
                            }

                            PrepareCommand(cmd, conn, trans, sqltmp, CommandType.Text, parmsList);
                            int val = cmd.ExecuteNonQuery();
                            // The one command object is reused for every statement, so its
                            // parameters must be cleared or the next statement would carry the
                            // previous ones too.
                            cmd.Parameters.Clear();
                            count += val;
                        }
                        // Commit happens only after all statements have run without an exception.
                        trans.Commit();
                        return count;
                    }
                    catch (Exception e)
                    {
                        // Any failure rolls back every statement run so far and returns 0 without
                        // rethrowing, so callers cannot tell a failure from a batch that changed
                        // no rows; the log names only the statement that failed.
                        trans.Rollback();
                        LogMsg.WriteLog(1, "ExecuteNonQueryByTrans", "ExecuteNonQueryByTrans" + DateTime.Now.ToString("yyyyMMddHHmm"), e.Message + "--------sql=" + sqlparameters);
                        return 0;
                    }
                }
            }
        }
        /// <summary>
        /// Same all-or-nothing batch as the overload above, for plain SQL strings with no
        /// parameters.
        /// </summary>
        public int ExecuteNonQueryByTrans(List<string> listSql)
        {
            string sqltmp = string.Empty;
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                using (DbCommand cmd = CreateCommand())
                {
                    cmd.Connection = conn;
                    DbTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    try
                    {
                        int count = 0;
                        foreach (string sql in listSql)
                        {
                            sqltmp = sql;
                            PrepareCommand(cmd, conn, trans, sqltmp, CommandType.Text, null);
                            int val = cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            count += val;
                        }
                        trans.Commit();
                        return count;
                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        LogMsg.WriteLog(1, "ExecuteNonQueryByTrans", "ExecuteNonQueryByTrans" + DateTime.Now.ToString("yyyyMMddHHmm"), e.Message + "--------sql=" + sqltmp);
                        return 0;
                    }
                }
            }
        }
        public DbDataReader ExecuteReader(string commandText)
        {
            return ExecuteReader(commandText, (DbParameter[])null);
        }
        public DbDataReader ExecuteReader(string commandText, params DbParameter[] parameters)
        {
            return ExecuteReader(commandText, CommandType.Text, parameters);
        }
        /// <summary>
        /// On success neither the connection nor the command is disposed here. CloseConnection ties the
        /// connection's life to the reader, so the caller must dispose the reader.
        /// </summary>
        public DbDataReader ExecuteReader(string commandText, CommandType commandType, params DbParameter[] parameters)
        {
            DbConnection conn = CreateConnection();
            DbCommand cmd = CreateCommand();
            try
            {
                PrepareCommand(cmd, conn, null, commandText, commandType, parameters);
                DbDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return rdr;
            }
            catch (Exception ex)
            {
                // On failure no reader exists to close the connection, so both objects are
                // disposed here before the error is logged and rethrown.
                cmd.Dispose();
                conn.Dispose();
                LogMsg.WriteLog(1, "ExecuteNonQuery", "ExecuteNonQuery" + DateTime.Now.ToString("yyyyMMddHHmm"), ex.Message + "--------sql=" + commandText);
                throw new Exception(ex.Message + "--------ExecuteNonQuery sql=" + commandText);
            }
        }
        public object ExecuteScalar(string commandText)
        {
            return ExecuteScalar(commandText, (DbParameter[])null);
        }
        public object ExecuteScalar(string commandText, params DbParameter[] parameters)
        {
            return ExecuteScalar(commandText, CommandType.Text, parameters);
        }
        public object ExecuteScalar(string commandText, CommandType commandType, params DbParameter[] parameters)
        {
            return ExecuteScalar(commandText, commandType, null, parameters);
        }
        /// <summary>
        /// Returns the first column of the first row, null when the query yields no rows, or
        /// DBNull.Value when that cell is NULL. The connection is opened inside PrepareCommand, and
        /// only a connection created here is disposed.
        /// </summary>
        public object ExecuteScalar(string commandText, CommandType commandType, DbTransaction transaction, params DbParameter[] parameters)
        {
            using (DbConnection own = (transaction == null ? CreateConnection() : null))
            {
                DbConnection cn = own ?? transaction.Connection;
                using (DbCommand cmd = CreateCommand())
                {
                    try
                    {
                        PrepareCommand(cmd, cn, transaction, commandText, commandType, parameters);
                        object val = cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        return val;
                    }
                    catch (Exception ex)
                    {
                        if (parameters != null && parameters.Count() > 0)
                        {
                            foreach (var p in parameters)
                            {
                                commandText = commandText.Replace(p.ParameterName, string.Format("'{0}'", p.Value));
                            }
                        }
                        LogMsg.WriteLog(1, "ExecuteScalar", "ExecuteScalar" + DateTime.Now.ToString("yyyyMMddHHmm"), ex.Message + "--------sql=" + commandText);
                        throw new Exception(ex.Message + "--------ExecuteScalar sql=" + commandText);
                    }
                }
            }
        }
        /// <summary>
        /// Each ExecuteDataTable overload returns the first table of the DataSet; later result sets
        /// are dropped, and a command that yields no result set leaves Tables empty, so indexing
        /// [0] throws.
        /// </summary>
        public DataTable ExecuteDataTable(string commandText)
        {
            return ExecuteDataSet(commandText, (DbParameter[])null).Tables[0];
        }
        public DataTable ExecuteDataTable(string commandText, params DbParameter[] parameters)
        {
            return ExecuteDataSet(commandText, CommandType.Text, parameters).Tables[0];
        }
        public DataTable ExecuteDataTable(string commandText, CommandType commandType, params DbParameter[] parameters)
        {
            return ExecuteDataSet(commandText, commandType, parameters).Tables[0];
        }
        public DataTable ExecuteDataTable(string commandText, CommandType commandType, DbTransaction transaction, params DbParameter[] parameters)
        {
            return ExecuteDataSet(commandText, commandType, transaction, parameters).Tables[0];
        }
        public DataSet ExecuteDataSet(string commandText)
        {
            return ExecuteDataSet(commandText, (DbParameter[])null);
        }
        public DataSet ExecuteDataSet(string commandText, params DbParameter[] parameters)
        {
            return ExecuteDataSet(commandText, CommandType.Text, parameters);
        }
        public DataSet ExecuteDataSet(string commandText, CommandType commandType, params DbParameter[] parameters)
        {
            return ExecuteDataSet(commandText, commandType, null, parameters);
        }
        public DataSet ExecuteDataSet(string commandText, CommandType commandType, DbTransaction transaction, params DbParameter[] parameters)
        {
            // The try also encloses connection creation and opening, so those failures are logged
            // and wrapped the same way as failures while filling.
            try
            {
                using (DbConnection own = (transaction == null ? CreateConnection() : null))
                {
                    DbConnection cn = own ?? transaction.Connection;
                    using (DbCommand cmd = CreateCommand())
                    {
                        PrepareCommand(cmd, cn, transaction, commandText, commandType, parameters);
                        DataSet ds = new DataSet();
                        // Fill creates one DataTable per result set; the connection it uses was
                        // already opened by PrepareCommand.
                        using (DbDataAdapter adapter = CreateAdapter(cmd))
                        {
                            adapter.Fill(ds);
                            cmd.Parameters.Clear();
                            return ds;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (parameters != null && parameters.Count() > 0)
                {
                    foreach (var p in parameters)
                    {
                        commandText = commandText.Replace(p.ParameterName, string.Format("'{0}'", p.Value));
                    }
                }
                LogMsg.WriteLog(1, "ExecuteDataSet", "ExecuteDataSet" + DateTime.Now.ToString("yyyyMMddHHmm"), ex.Message + "--------sql=" + commandText);
                throw new Exception(ex.Message + "--------ExecuteDataSet sql=" + commandText);
            }
        }
        public bool Exists(string commandText)
        {
            return Exists(commandText, (DbParameter[])null);
        }
        /// <summary>
        /// Reads the scalar as a count: null or DBNull counts as 0, anything else goes through
        /// int.Parse, so "3" gives true, "0" gives false, and a value such as 2.5 or a word throws
        /// FormatException. The command always runs as text.
        /// </summary>
        public bool Exists(string commandText, params DbParameter[] parameters)
        {
            object obj = ExecuteScalar(commandText, parameters);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the connection if it is not already open, then binds connection, text, type,
        /// optional transaction and parameters to the command. Every execution method relies on
        /// this for opening, so a caller never has to open a connection first.
        /// </summary>
        private void PrepareCommand(DbCommand cmd, DbConnection conn, DbTransaction trans, string cmdText, CommandType cmdType, DbParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }

            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            if (trans != null)
            {
                cmd.Transaction = trans;
            }

            cmd.CommandType = cmdType;

            if (cmdParms != null)
            {
                cmd.Parameters.AddRange(cmdParms);
            }
        }
    }
}
