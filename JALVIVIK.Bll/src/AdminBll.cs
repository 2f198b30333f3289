/*
 * Admin_Info business class that passes tree-shaped queries straight to the shared db helper,
 * typed to Admin_Info. Both methods forward their arguments unchanged, so the root/child join and
 * any paging happen in db.
 */
using System;
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;
using System.Data;

namespace JALVIVIK.Bll
{
    public class AdminBll : AbsBll<Admin_Info, IAdminDal>, IAdminBll
    {
        public AdminBll(IAdminDal dal)
        {
            base.Channel = dal;
        }

        /// <summary>
        /// 获取树形菜单递归型的记录
        /// </summary>
        /// <param name="strWhere">子节点查询条件</param>
        /// <param name="queryField">查询字段，禁止用*，建议指定字段，不同节点返回结果相同，由于返回的DataTable对象</param>
        /// <param name="queryFieldTree">根节点查询字段，禁止用*</param>
        /// <param name="tableNameTree">根节点表名</param>
        /// <param name="strWhereTree">根节点查询条件</param>
        /// <param name="nodeNameTree">根节点和子节点主键关联，子节点的外键字段名</param>
        /// <param name="parentNodeNameTree">根节点和子节点主键关联，子节点的父节点的字段名</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTableRecursiveTree(string strWhere, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree)
        {
            // Every argument is passed through as given. The recursive link between root and child
            // rows is built inside db from nodeNameTree and parentNodeNameTree.
            return db.GetDataTableRecursiveTree<Admin_Info>(strWhere, queryField, queryFieldTree, tableNameTree, strWhereTree, nodeNameTree, parentNodeNameTree);
        }

        /// <summary>
        /// Paged form of GetDataTableRecursiveTree that also forwards ordering, grouping, offset,
        /// limit and the bpage switch. The tuple's int and table come back from db unchanged.
        /// </summary>
        public Tuple<int, DataTable> GetDataTableRecursiveTreeByPage(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage, string queryField, string queryFieldTree, string tableNameTree, string strWhereTree, string nodeNameTree, string parentNodeNameTree)
        {
            return db.GetDataTableRecursiveTreeByPage<Admin_Info>(strWhere, orderby, groupby, offset, limit, bpage, queryField, queryFieldTree, tableNameTree, strWhereTree, nodeNameTree, parentNodeNameTree);
        }
    }
}
