/*
 * Admin WCF contract that adds two tree queries to the shared operations. Each pairs the main
 * filter with a second table, field list, filter, and node and parent column names.
 */
using System;
using System.Data;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 登录信息表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IAdminWcfService : IAbsWcfService<Admin_Info>
    {
        [OperationContract]
        DataTable GetDataTableRecursiveTree(string strWhere, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree);

        /// <summary>
        /// Paged form of the call above, adding order by, group by, offset, limit and bpage, and
        /// returning an int with the table.
        /// </summary>
        [OperationContract]
        Tuple<int, DataTable> GetDataTableRecursiveTreeByPage(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree);
    }
}
