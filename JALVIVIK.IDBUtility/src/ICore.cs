/*
 * Declares the generic data-access contract that each entity's operations are built on.
 * ICore<TModel> fixes the key type to string. Queries take raw where, order-by and group-by text.
 * Structured updates and deletes take tuple lists instead. Paged reads return an int paired with a
 * DataTable. The Convert* methods return text for building SQL. Both batch executors report
 * success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 操作基类接口（主键为字符串）
    /// </summary>
    public interface ICore<TModel> : ICore<string, TModel>
    {
    }

    /// <summary>
    /// 操作基类接口
    /// </summary>
    public interface ICore<TKey, TModel>
    {
        #region CRUD
        /// <summary>
        /// The strWhere argument is condition text inserted into the query, not a parameter.
        /// </summary>
        bool Exists(string strWhere);
        bool Insert(TModel value);
        bool Update(TModel value);
        /// <summary>
        /// Each set entry is a two-part tuple of name and value. Each where entry is a three-part
        /// tuple.
        /// </summary>
        bool Update(List<Tuple<string, object>> set, List<Tuple<string, string, object>> where);
        /// <summary>
        /// For ICore&lt;TModel&gt;, TKey is string.
        /// </summary>
        bool Delete(TKey value);
        bool Delete(List<Tuple<string, string, object>> where);
        TModel GetModel(string strWhere);
        int GetRecordCount(string strWhere);
        DataTable GetDataTable(string strWhere, string queryField = "");
        /// <summary>
        /// The bpage argument defaults to true. The offset and limit arguments select the window.
        /// </summary>
        Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, int offset, int limit, bool bpage = true, string queryField = "");
        /// <summary>
        /// Adds a group-by clause to the paged overload above.
        /// </summary>
        Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "");
        #endregion

        #region 通用
        bool ExecuteSql(string sql);
        DataTable GetList(string strSql);
        /// <summary>
        /// The node and parent-node column names default to "Node" and "ParentNode".
        /// </summary>
        DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode");
        /// <summary>
        /// Runs a list of commands, either with parameters or as plain SQL strings, through one
        /// transactional call.
        /// </summary>
        bool ExecuteNonQueryByTrans(List<IDbCommandInfo> listCommandInfo);
        bool ExecuteNonQueryByTrans(List<string> listSql);
        /// <summary>
        /// These helpers return SQL text fragments rather than values.
        /// </summary>
        string ConvertToDate(DateTime dt);
        string ConvertDateFormat(string fieldName, string format = "");
        string ConvertDateValueFormat(string value, string format = "");
        string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue = "");
        string ConvertDecodeFormat(string fieldName);
        string ConvertNumberFormat(string fieldName);
        string ConvertNullFormat(string fieldName, string defaultValue = "");
        #endregion
    }
}
