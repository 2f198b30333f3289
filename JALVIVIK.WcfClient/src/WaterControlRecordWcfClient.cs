/*
 * Exposes the IWaterControlRecordWcfService contract on the client side by deriving from WCF's
 * ClientBase and forwarding every contract method, unchanged, to the base class's Channel proxy.
 * Each instance holds one channel that all its methods share, and every call is a remote round
 * trip whose result or exception comes back from the service. If that channel faults, the instance
 * cannot be reused and a new client must be built.
 */
using JALVIVIK.Models;
using JALVIVIK.IWcfService;

using System;
using System.Collections.Generic;
using System.Data;

using System.ServiceModel;

namespace JALVIVIK.WcfClient
{
    /// <summary>
    /// 项目客户端Client
    /// </summary>
    public class WaterControlRecordWcfClient : ClientBase<IWaterControlRecordWcfService>, IWaterControlRecordWcfService
    {
        #region  构造函数
        /// <summary>
        /// Takes the binding and address from the client endpoint in configuration that is declared
        /// for this contract.
        /// </summary>
        public WaterControlRecordWcfClient()
        {

        }
        public WaterControlRecordWcfClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {

        }

        /// <summary>
        /// Uses the named configuration entry for binding and behaviors, but replaces its address
        /// with remoteAddress.
        /// </summary>
        public WaterControlRecordWcfClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {

        }

        public WaterControlRecordWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {

        }

        /// <summary>
        /// Builds the endpoint entirely from the given binding and address, so no configuration
        /// entry is read.
        /// </summary>
        public WaterControlRecordWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {

        }
        #endregion

        #region IAbsWcfService<WaterControlRecord_Info> 成员

        /// <summary>
        /// No checking or escaping happens here: strWhere reaches the service exactly as given, so
        /// what an empty or null value matches is decided there.
        /// </summary>
        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(WaterControlRecord_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(WaterControlRecord_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public WaterControlRecord_Info GetModel(string strWhere)
        {
            return Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }

        /// <summary>
        /// The "" default applies only when the caller holds this class type. A call made through
        /// the interface uses the interface's own default, because C# fixes optional values at the
        /// call site.
        /// </summary>
        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, queryField);
        }



        /// <summary>
        /// offset, limit and bpage are sent unchanged, and the client does not check that they are
        /// non-negative or consistent. Both tuple items come straight from the service's reply.
        /// </summary>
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

        /// <summary>
        /// The whole list travels in one request, so the caller gets a single bool for all of the
        /// statements rather than one per statement.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }
        #endregion
    }
}
