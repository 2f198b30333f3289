namespace JALVIVIK.WcfService
{
    using JALVIVIK.IBll;
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;

    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class DataDictionaryWcfService : AbsWcfService<DataDictionary_Info, IDataDictionaryBll>, IDataDictionaryWcfService
    {
        public DataDictionaryWcfService(IDataDictionaryBll bll)
        {
            Channel = bll;
        }

        /// <summary>
        /// 1.判断记录是否存在
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>存在返回true</returns>
        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        /// <summary>
        /// 2.添加记录
        /// </summary>
        /// <param name="value">实体</param>
        /// <returns>添加成功返回true</returns>
        public bool Insert(DataDictionary_Info value)
        {
            return Channel.Insert(value);
        }

        /// <summary>
        /// 3.更新记录
        /// </summary>
        /// <param name="value">实体</param>
        /// <returns>更新成功返回true</returns>
        public bool Update(DataDictionary_Info value)
        {
            return Channel.Update(value);
        }

        /// <summary>
        /// 4.删除记录
        /// </summary>
        /// <param name="value">自增编号</param>
        /// <returns>删除成功返回true</returns>
        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        /// <summary>
        /// 5.得到一个实体(指定条件)
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>指定对象</returns>
        public DataDictionary_Info GetModel(string strWhere)
        {
            return Channel.GetModel(strWhere);
        }

        /// <summary>
        /// 6.获得记录总条数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>总条数</returns>
        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }

        /// <summary>
        /// 7.获得一个对象列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="queryField">查询字段</param>
        /// <returns>由查询字段组成的列表集合</returns>
        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, queryField);
        }

        /// <summary>
        /// 8.获得分页数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="orderby">排序条件</param>
        /// <param name="groupby">分组条件</param>
        /// <param name="offset">从第几条开始查询</param>
        /// <param name="limit">每页显示的记录数</param>
        /// <param name="bpage">是否启用分页查询</param>
        /// <param name="queryField">列表的查询字段</param>
        /// <returns>记录总条数+分页列表</returns>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        /// <summary>
        /// 9.执行指定Sql
        /// </summary>
        /// <param name="sql">要执行的Sql语句</param>
        /// <returns>成功返回true</returns>
        public bool ExecuteSql(string sql)
        {
            return Channel.ExecuteSql(sql);
        }

        /// <summary>
        /// 10.获取指定Sql语句返回结果集
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <returns>结果集</returns>
        public DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        /// <summary>
        /// 11.获得树形列表
        /// </summary>
        /// <param name="queryField">树型节点查询字段</param>
        /// <param name="tableName">树型节点表名</param>
        /// <param name="strWhere">树型节点查询条件</param>
        /// <param name="nodeName">树型节点ID</param>
        /// <param name="parentNodeName">父级树型节点ID</param>
        /// <returns>树形结果集</returns>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        /// <summary>
        /// 12.执行多条SQL语句，实现数据库事务
        /// </summary>
        /// <param name="listSql">多条SQL语句</param>
        /// <returns>事务提交成功返回true</returns>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }

        /// <summary>
        /// 获取指定商户下的数据字典
        /// </summary>
        /// <param name="merchantID">商户自增编号</param>
        /// <returns>数据字典信息</returns>
        public IList<DataDictionary_Info> GetDataDictionary(string merchantID)
        {
            return Channel.GetDataDictionary(merchantID);
        }
    }
}
