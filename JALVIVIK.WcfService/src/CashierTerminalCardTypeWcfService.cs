/*
 * Serves the link between cashier terminals and card types over WCF, delegating each operation to
 * an ICashierTerminalCardTypeBll held in the inherited Channel property. Besides the standard
 * record operations, InsertList passes one model together with a list of strings for a multi-row
 * insert. Every method forwards its arguments unchanged and returns the BLL's result directly,
 * with no checks or state here. IncludeExceptionDetailInFaults is true, so BLL exceptions reach
 * callers as faults that carry their details.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using JALVIVIK.IBll;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// 收银机对应卡类型相关
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class CashierTerminalCardTypeWcfService : AbsWcfService<CashierTerminalCardType_Info, ICashierTerminalCardTypeBll>, ICashierTerminalCardTypeWcfService
    {
        /// <summary>
        /// Channel is set only from this injected BLL, every operation depends on it, and nothing
        /// here guards against null.
        /// </summary>
        public CashierTerminalCardTypeWcfService(ICashierTerminalCardTypeBll bll)
        {
            this.Channel = bll;
        }

        public bool Exists(string strWhere)
        {
            return this.Channel.Exists(strWhere);
        }

        public bool Insert(CashierTerminalCardType_Info value)
        {
            return this.Channel.Insert(value);
        }

        public bool Update(CashierTerminalCardType_Info value)
        {
            return this.Channel.Update(value);
        }

        /// <summary>
        /// Delete takes a string rather than a model, and its meaning is decided by the BLL.
        /// </summary>
        public bool Delete(string value)
        {
            return this.Channel.Delete(value);
        }

        public CashierTerminalCardType_Info GetModel(string strWhere)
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

        public System.Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true,
            string queryField = "")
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

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node",
            string parentNodeName = "ParentNode")
        {
            return this.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return this.Channel.ExecuteNonQueryByTrans(listSql);
        }
        /// <summary>
        /// 插入多条数据
        /// </summary>
        public bool InsertList(CashierTerminalCardType_Info model, List<string> list)
        {
            // The one model and the string list reach the BLL's InsertList unchanged. How each
            // string combines with the model, and what the single bool reports, are decided there.
            return Channel.InsertList(model, list);
        }
    }
}
