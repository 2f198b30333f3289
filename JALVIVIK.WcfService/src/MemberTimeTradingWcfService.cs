/*
 * Puts the MemberTimeTrading_Info business operations behind a WCF endpoint. Each method is a
 * one-line delegation to the matching method on Channel, which the constructor fills from its
 * injected argument. The class holds no other state and adds no logic. Failures therefore surface
 * exactly as the business layer raises them, and with exception details included in the fault.
 */
using JALVIVIK.IBll;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;

using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// IncludeExceptionDetailInFaults makes exception details from the business layer visible to
    /// WCF clients in the returned fault.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior] //使用AutofacServiceBehavior
    public class MemberTimeTradingWcfService : AbsWcfService<MemberTimeTrading_Info, IMemberTimeTradingBll>, IMemberTimeTradingWcfService
    {
        /// <summary>
        /// 构造函数注入
        /// </summary>
        /// <param name="bll"></param>
        public MemberTimeTradingWcfService(IMemberTimeTradingBll bll)
        {
            Channel = bll;
        }
        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(MemberTimeTrading_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(MemberTimeTrading_Info value)
        {
            return Channel.Update(value);
        }

        /// <summary>
        /// Delete takes a plain string rather than a model and passes it on without any null or
        /// empty check.
        /// </summary>
        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public MemberTimeTrading_Info GetModel(string strWhere)
        {
           return Channel.GetModel(strWhere);
        }
        /// <summary>
        /// The count is whatever the business layer returns for the given filter; no default is
        /// substituted here.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, queryField);
        }
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }
        public bool ExecuteSql(string sql)
        {
            return Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
             return Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
