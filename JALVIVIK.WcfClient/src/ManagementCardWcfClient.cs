/*
 * Exposes the management card service as an object implementing IManagementCardWcfService. Every
 * method hands its arguments to base.Channel and returns what the service replies, without checks
 * or caching of its own. The channel is created when first used and shared by later calls on the
 * same instance. After a communication failure it is faulted, and a fresh client must be built.
 */
namespace JALVIVIK.WcfClient
{
    using System.Data;
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;
    using System;

    public class ManagementCardWcfClient : System.ServiceModel.ClientBase<IManagementCardWcfService>, IManagementCardWcfService
    {
        public ManagementCardWcfClient()
        {
        }

        public ManagementCardWcfClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// The given address overrides only the address in the named configuration element, while
        /// its binding and behaviours stay.
        /// </summary>
        public ManagementCardWcfClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ManagementCardWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ManagementCardWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }

        public bool Insert(ManagementCard_Info value)
        {
            return base.Channel.Insert(value);
        }

        public bool Update(ManagementCard_Info value)
        {
            return base.Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }

        /// <summary>
        /// Returns a copy deserialized from the reply. Edits to it reach the server only through a
        /// later Update call.
        /// </summary>
        public ManagementCard_Info GetModel(string strWhere)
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

        public Tuple<int,DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage =true, string queryField = "")
        {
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

        /// <summary>
        /// Table, field and node names are passed as plain strings. The "Node" and "ParentNode"
        /// defaults apply only when calling through this class type.
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return base.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
