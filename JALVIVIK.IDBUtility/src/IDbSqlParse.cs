/*
 * Turns models or tuple lists into commands and builds table names.
 */
using System;
using System.Collections.Generic;

namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 模型转SQL语句接口
    /// </summary>
    public interface IDbSqlParse
    {
        /// <summary>
        /// Each result is an IDbCommandInfo and can be added to the lists that
        /// ExecuteNonQueryByTrans accepts.
        /// </summary>
        IDbCommandInfo Insert<TModel>(TModel value);
        IDbCommandInfo Update<TModel>(TModel value);
        IDbCommandInfo Update<TModel>(List<Tuple<string, object>> set, List<Tuple<string, string, object>> where);
        string GenerateQuarter(DateTime dateTime);
        /// <summary>
        /// The year_quarter argument is optional.
        /// </summary>
        string GenerateTableName(string originalTable, string year_quarter = "");
    }
}
