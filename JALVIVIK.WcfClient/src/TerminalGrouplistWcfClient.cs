/*
 * A typed WCF proxy for the terminal group list service: each method forwards its arguments over
 * the channel that ClientBase opens and returns the service's reply without change. The instance
 * holds no state of its own, so calls can be made in any order until its channel is closed or
 * faults.
 */
using System;
using System.Data;
using System.ServiceModel;
using JALVIVIK.IWcfService;
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.WcfClient
{
    /// <summary>
    /// Callers can depend on ITerminalGrouplistWcfService and get this proxy at run time, since it
    /// implements the contract it forwards to.
    /// </summary>
    public class TerminalGrouplistWcfClient : ClientBase<ITerminalGrouplistWcfService>, ITerminalGrouplistWcfService
    {
        public TerminalGrouplistWcfClient()
        {
        }

        /// <summary>
        /// The named endpoint section supplies the binding, address and behaviors; an unknown name
        /// makes ClientBase throw.
        /// </summary>
        public TerminalGrouplistWcfClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public TerminalGrouplistWcfClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public TerminalGrouplistWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public TerminalGrouplistWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }

        #region IAbsWcfService成员

        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }

        public bool Insert(JALVIVIK.Models.TerminalGrouplist_Info value)
        {
            // The model is serialized on send, so later edits to value do not affect the call, and
            // the service works on its own copy.
            return base.Channel.Insert(value);
        }

        public bool Update(JALVIVIK.Models.TerminalGrouplist_Info value)
        {
            return base.Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }

        public JALVIVIK.Models.TerminalGrouplist_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }

        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, queryField);
        }

        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            // Paging arguments go out unchanged, and no range check is made on offset or limit
            // here.
            return base.Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }


        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return base.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans(listSql);
        }

        #endregion
    }
}
