namespace JALVIVIK.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;

    using JALVIVIK.IBll;
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// IAbsWcfService&lt;SetMealBinding_Info&gt; is re-listed. Its members therefore bind to the
    /// public members of this class, including the `new` ones, instead of the base class members.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class SetMealBindingWcfService : AbsWcfService<SetMealBinding_Info, ISetMealBindingBll>, ISetMealBindingWcfService, IAbsWcfService<SetMealBinding_Info>
    {
        /// <summary>
        /// Without a parameterless constructor, WCF's default activation cannot create this class.
        /// The ISetMealBindingBll must be provided by whoever builds it.
        /// </summary>
        public SetMealBindingWcfService(ISetMealBindingBll bll)
        {
            // Channel is the only target of every call below. If bll is null, each operation
            // throws a NullReferenceException.
            this.Channel = bll;
        }
        /// <summary>
        /// 根据条件判断该记录是否存在
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>true or false</returns>
        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="value">数据实体</param>
        /// <returns>true or false</returns>
        public bool Insert(SetMealBinding_Info value)
        {
            return Channel.Insert(value);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="value">数据实体</param>
        /// <returns>true or false</returns>
        public bool Update(SetMealBinding_Info value)
        {
            return Channel.Update(value);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="value">条件</param>
        /// <returns>true or false</returns>
        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }
        /// <summary>
        /// 得到一个实体
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>data</returns>
        public new SetMealBinding_Info GetModel(string strWhere)
        {
            // `new` hides the base member. Code holding an AbsWcfService<SetMealBinding_Info,
            // ISetMealBindingBll> reference calls the base GetModel instead of this.
            return Channel.GetModel(strWhere);
        }
        /// <summary>
        /// 得到一个查询总记录数
        /// </summary>
        /// <param name="strWhere">条件</param> 
        /// <returns>data</returns>
        public new int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="queryField">字段</param>
        /// <returns>data</returns>
        public new DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, queryField);
        }
        /// <summary>
        ///  获取分页数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="orderby">排序</param>
        /// <param name="groupby">分组</param>
        /// <param name="offset">起始数</param>
        /// <param name="limit">查询数量</param>
        /// <param name="bpage">true 使用分页 false 不使用</param>
        /// <param name="queryField">字段</param>
        /// <returns>Tuple封装</returns>
        public new Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            // The defaults here bind only for callers whose static type is this class. The values
            // reach Channel unchanged.
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }
        /// <summary>
        /// 执行数据操作命令
        /// </summary>
        /// <param name="sql">查询SQL</param>
        /// <returns>true or false</returns>
        public new bool ExecuteSql(string sql)
        {
            return Channel.ExecuteSql(sql);
        }
        /// <summary>
        /// 根据SQL查询语句获得数据集合
        /// </summary>
        /// <param name="strSql">查询SQL</param>
        /// <returns>data</returns>
        public new DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        /// <summary>
        /// 转换为树形结构数据
        /// </summary>
        /// <param name="queryField">查询字段</param>
        /// <param name="tableName">表名</param>
        /// <param name="strWhere">条件</param>
        /// <param name="nodeName">当前节点</param>
        /// <param name="parentNodeName">父节点</param>
        /// <returns>data</returns>
        public new DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }
        /// <summary>
        /// 执行事务功能
        /// </summary>
        /// <param name="listSql">SQL语句集合</param>
        /// <returns>true or false</returns>
        public new bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }

        /// <summary>
        /// The list is handed over whole, with no per-item check here. An empty or null list
        /// reaches Channel unchanged.
        /// </summary>
        public bool InsertList(IList<SetMealBinding_Info> list)
        {
            return this.Channel.InsertList(list);
        }
    }
}
