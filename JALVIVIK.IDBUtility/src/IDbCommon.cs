/*
 * Declares model-typed data operations. The model type argument chooses the table, while where,
 * order and group text come from the caller. It also covers recursive tree reads that join a tree
 * query onto a model query, with paged and unpaged forms, and transactional batch execution.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 通用数据操作接口（按模型类型生成SQL）
    /// </summary>
    public interface IDbCommon
    {
        bool Exists<TModel>(string strWhere);
        bool Insert<TModel>(TModel value);
        bool Update<TModel>(TModel value);
        bool Update<TModel>(List<Tuple<string, object>> set, List<Tuple<string, string, object>> where);
        /// <summary>
        /// Unlike ICore, the key here is typed as object.
        /// </summary>
        bool Delete<TModel>(object value);
        bool Delete<TModel>(List<Tuple<string, string, object>> where);
        TModel GetModel<TModel>(string strWhere);
        DataTable GetDataTable<TModel>(string strWhere, string queryField);
        int GetRecordCount<TModel>(string strWhere);
        /// <summary>
        /// Here every paging argument is required, with no defaults as in ICore.
        /// </summary>
        Tuple<int, DataTable> GetDataTable<TModel>(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage, string queryField);
        bool ExecuteSql(string sql);
        DataTable GetList(string strSql);
        DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName, string parentNodeName);
        /// <summary>
        /// The *Tree arguments describe the tree query; strWhere and queryField apply to the
        /// model's own query.
        /// </summary>
        DataTable GetDataTableRecursiveTree<TModel>(string strWhere, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree);
        Tuple<int, DataTable> GetDataTableRecursiveTreeByPage<TModel>(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree);
        bool ExecuteNonQueryByTrans(List<IDbCommandInfo> listCommandInfo);
        bool ExecuteNonQueryByTrans(List<string> listSql);
    }
}
