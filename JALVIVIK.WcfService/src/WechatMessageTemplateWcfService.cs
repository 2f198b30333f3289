using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using JALVIVIK.IBll;
using JALVIVIK.IDBUtility;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// WechatMessageTemplate的WCF服务
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class WechatMessageTemplateWcfService : AbsWcfService<WechatMessageTemplate_Info, IWechatMessageTemplateBll>, IWechatMessageTemplateWcfService
    {
        /// <summary>
        /// WechatMessageTemplateWcfService
        /// </summary>
        /// <param name="bll">bll物件</param>
        public WechatMessageTemplateWcfService(IWechatMessageTemplateBll bll)
        {
            Channel = bll;
        }

        /// <summary>
        /// 检测是否存在满足条件的记录
        /// </summary>
        /// <param name="strWhere">查询条件，不包含ID（唯一值）</param>
        /// <returns>存在则返回True，不存在返回False</returns>
        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        /// <summary>
        /// 添加新的记录
        /// </summary>
        /// <param name="value">实体对象</param>
        /// <returns>插入是否成功</returns>
        public bool Insert(WechatMessageTemplate_Info value)
        {
            return Channel.Insert(value);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="value">实体对象</param>
        /// <returns>更新是否成功</returns>
        public bool Update(WechatMessageTemplate_Info value)
        {
            return Channel.Update(value);
        }

        /// <summary>
        /// 根据唯一值删除记录
        /// </summary>
        /// <param name="value">指定的唯一值（不是多个值，是一个值）</param>
        /// <returns>删除是否成功</returns>
        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        /// <summary>
        /// 根据条件查询记录
        /// </summary>
        /// <param name="strWhere">查询条件，不包含ID</param>
        /// <returns>实体对象</returns>
        public WechatMessageTemplate_Info GetModel(string strWhere)
        {
            return Channel.GetModel(strWhere);
        }

        /// <summary>
        /// 根据条件查询记条数
        /// </summary>
        /// <param name="strWhere">查询条件，不包含ID</param>
        /// <returns>查询记条数</returns>
        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }

        /// <summary>
        /// 根据条件查询数据列表
        /// </summary>
        /// <param name="strWhere">查询条件，不包含ID</param>
        /// <param name="queryField">指定查询字段</param>
        /// <returns>实体对象</returns>
        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, queryField);
        }

        /// <summary>
        /// 根据分页条件查询数据列表
        /// </summary>
        /// <param name="strWhere">查询条件，不包含ID</param>
        /// <param name="orderby">排序</param>
        /// <param name="groupby">分组</param>
        /// <param name="offset">偏移量</param>
        /// <param name="limit">查询数量</param>
        /// <param name="bpage">是否查询记录总数</param>
        /// <param name="queryField">指定查询字段</param>
        /// <returns>记录总数和数据列表</returns>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns></returns>
        public bool ExecuteSql(string sql)
        {
            return Channel.ExecuteSql(sql);
        }

        /// <summary>
        /// 执行SQL,返回查询结果
        /// </summary>
        /// <param name="strSql">SQL语句</param>
        /// <returns></returns>
        public DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        /// <summary>
        /// 根据SQL获取树状表方法
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        /// <summary>
        /// 事务执行多条SQL
        /// </summary>
        /// <param name="listSql">SQL列表</param>
        /// <returns>执行是否成功</returns>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
