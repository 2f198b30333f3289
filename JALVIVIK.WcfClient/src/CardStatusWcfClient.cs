/*
 * Proxy for the card-status service contract, built on the WCF ClientBase. Each method forwards
 * its arguments to Channel and returns the service's reply unchanged. The client holds one channel
 * for its whole lifetime, shared by every call made on the instance. Exceptions from the transport
 * or from service faults reach the caller directly, because no method catches anything.
 */
namespace JALVIVIK.WcfClient
{
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// 卡状态
    /// </summary>
    public class CardStatusWcfClient : System.ServiceModel.ClientBase<ICardStatusWcfService>, ICardStatusWcfService
    {
        /// <summary>
        /// Uses the configured endpoint for this contract, which must be the only one the
        /// configuration defines for it.
        /// </summary>
        public CardStatusWcfClient() { }

        public CardStatusWcfClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public CardStatusWcfClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CardStatusWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        /// <summary>
        /// Supplies the binding and address in code, bypassing configuration.
        /// </summary>
        public CardStatusWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(CardStatus_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(CardStatus_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public CardStatus_Info GetModel(string strWhere)
        {
            return Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }

        public System.Data.DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, queryField);
        }

        /// <summary>
        /// These optional defaults apply only through a CardStatusWcfClient reference; calls
        /// through the interface use the interface's defaults.
        /// </summary>
        public System.Tuple<int, System.Data.DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return Channel.ExecuteSql(sql);
        }

        public System.Data.DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        public System.Data.DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        /// <summary>
        /// All statements go in one request, and the single boolean reply stands for the whole
        /// list.
        /// </summary>
        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
