/*
 * Exposes card type terminal authority records as a WCF service, forwarding each call with its
 * arguments unchanged to the business-layer object held in Channel, which the constructor sets
 * once. Apart from Channel the class keeps no state, so results and exceptions are exactly those
 * of the business layer, and exception details go back to clients in faults. Unlike the card
 * library service, its batch insert takes one model together with a list of IDs.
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
    /// 卡类型终端设备权限表 服务实现
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class CardTypeTerminalAuthorityWcfService : AbsWcfService<CardTypeTerminalAuthority_Info, ICardTypeTerminalAuthorityBll>, ICardTypeTerminalAuthorityWcfService
    {
        /// <summary>
        /// Channel must be assigned here because every method below reads it.
        /// </summary>
        public CardTypeTerminalAuthorityWcfService(ICardTypeTerminalAuthorityBll bll)
        {
            this.Channel = bll;
        }

        public bool Exists(string strWhere)
        {
            return this.Channel.Exists(strWhere);
        }

        public bool Insert(CardTypeTerminalAuthority_Info value)
        {
            return this.Channel.Insert(value);
        }

        public bool Update(CardTypeTerminalAuthority_Info value)
        {
            return this.Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return this.Channel.Delete(value);
        }

        public CardTypeTerminalAuthority_Info GetModel(string strWhere)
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
        /// The node and parent-node column names default to Node and ParentNode and are forwarded
        /// along with the query field, table name and filter unchanged.
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return this.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return this.Channel.ExecuteNonQueryByTrans(listSql);
        }

        #region insert

        /// <summary>
        /// 批量添加卡类型终端设备权限
        /// </summary>
        /// <param name="model">CardTypeTerminalAuthority_Info实体</param>
        /// <param name="list">终端Id列表</param>
        /// <returns></returns>
        public bool InsertList(CardTypeTerminalAuthority_Info model, List<string> list)
        {
            // The model and the ID list are passed on as they are, with no per-item work in this
            // layer, and the returned bool is the business layer's result.
            return this.Channel.InsertList(model, list);
        }

        #endregion
    }
}
