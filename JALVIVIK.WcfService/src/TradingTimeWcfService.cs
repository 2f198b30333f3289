/*
 * Lets WCF clients query and modify TradingTime_Info data. The class holds no logic of its own and
 * relays each call to the ITradingTimeBll injected into the constructor and stored in Channel.
 * Every method returns exactly what the BLL method of the same name returns, given the same
 * argument values in the same order. Channel is the sole state and is written only in the
 * constructor, so the instance is usable once construction finishes.
 * IncludeExceptionDetailInFaults lets uncaught BLL errors reach clients with details.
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
    /// 所有业务逻辑(wcf业务逻辑层)操作函数
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class TradingTimeWcfService : AbsWcfService<TradingTime_Info, ITradingTimeBll>, ITradingTimeWcfService
    {
        /// <summary>
        /// 构造注入,Autofac内部赋值
        /// </summary>
        public TradingTimeWcfService(ITradingTimeBll bll)
        {
            // Stored in the base class so that the inherited Channel is what every method below
            // calls.
            base.Channel = bll;
        }
        public bool Exists(string strWhere)
        {
            return this.Channel.Exists(strWhere);
        }

        public bool Insert(TradingTime_Info value)
        {
            return this.Channel.Insert(value);
        }

        public bool Update(TradingTime_Info value)
        {
            return this.Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return this.Channel.Delete(value);
        }

        public TradingTime_Info GetModel(string strWhere)
        {
            return this.Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return this.Channel.GetRecordCount(strWhere);
        }

        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return this.Channel.GetDataTable(strWhere, queryField);
        }

        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return this.Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return this.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return this.Channel.GetList(strSql);
        }

        /// <summary>
        /// The table name, field list and filter all pass through untouched, and building the tree
        /// is the BLL's work.
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return this.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return this.Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
