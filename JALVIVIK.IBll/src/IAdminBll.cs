/*
 * Business interface for Admin_Info that adds two recursive tree queries returning a DataTable to
 * the operations inherited through IAbsBll.
 */
using System;
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 登录信息表 业务逻辑接口
    /// </summary>
    public interface IAdminBll : IAbsBll<Admin_Info>
    {
        /// <summary>
        /// 获取树形菜单递归型的记录
        /// </summary>
        DataTable GetDataTableRecursiveTree(string strWhere, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree);

        /// <summary>
        /// Paged form of the tree query that takes sort, grouping, offset, limit and a bpage switch
        /// and returns an int alongside the DataTable.
        /// </summary>
        Tuple<int, DataTable> GetDataTableRecursiveTreeByPage(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree);
    }
}
