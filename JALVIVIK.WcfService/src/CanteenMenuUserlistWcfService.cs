/*
 * Exposes canteen menu user list records over WCF by delegating every call to an injected
 * business-layer object kept in the inherited Channel. The constructor is the only code here that
 * sets Channel, and each method relies on it being non-null. None of the methods catch exceptions,
 * so a failing call surfaces to the client as a fault carrying exception details.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using JALVIVIK.IBll;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;

namespace JALVIVIK.WcfService
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class CanteenMenuUserlistWcfService : AbsWcfService<JALVIVIK.Models.CanteenMenuUserlist_Info, JALVIVIK.IBll.ICanteenMenuUserlistBll>, JALVIVIK.IWcfService.ICanteenMenuUserlistWcfService
    {
        public CanteenMenuUserlistWcfService(JALVIVIK.IBll.ICanteenMenuUserlistBll bll)
        {
            Channel = bll;
        }

        #region ICore<string, CanteenMenuUserlist_Info> 成员

        public bool Exists(string strWhere)
        {
            return this.Channel.Exists(strWhere);
        }

        public bool Insert(CanteenMenuUserlist_Info value)
        {
            return this.Channel.Insert(value);
        }

        public bool Update(CanteenMenuUserlist_Info value)
        {
            return this.Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return this.Channel.Delete(value);
        }

        public CanteenMenuUserlist_Info GetModel(string strWhere)
        {
            return this.Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return this.Channel.GetRecordCount(strWhere);
        }

        public System.Data.DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return this.Channel.GetDataTable(strWhere, queryField);
        }

        public Tuple<int, System.Data.DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return this.Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return this.Channel.ExecuteSql(sql);
        }

        public System.Data.DataTable GetList(string strSql)
        {
            return this.Channel.GetList(strSql);
        }

        /// <summary>
        /// nodeName and parentNodeName default to "Node" and "ParentNode" and are forwarded as
        /// given, so a caller that omits them gets those two values passed on to GetListTree.
        /// </summary>
        public System.Data.DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return this.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        /// <summary>
        /// The whole list is handed over in one call; the business layer decides whether the
        /// statements run as a single transaction and what an empty list returns.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return this.Channel.ExecuteNonQueryByTrans(listSql);
        }

        #endregion


    }
}
