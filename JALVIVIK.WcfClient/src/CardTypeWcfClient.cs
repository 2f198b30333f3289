/*
 * Proxy for the card-type service contract, derived from the WCF ClientBase. Every operation
 * forwards straight to Channel and returns the reply as received, with no validation, caching or
 * retry on this side. One channel is created and owned per instance. Dispose or close the client
 * when finished, and replace it after a fault.
 */
namespace JALVIVIK.WcfClient
{
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// 卡类型
    /// </summary>
    public class CardTypeWcfClient : System.ServiceModel.ClientBase<ICardTypeWcfService>, ICardTypeWcfService
    {
        /// <summary>
        /// Relies on the application configuration holding exactly one endpoint for this contract.
        /// </summary>
        public CardTypeWcfClient() { }

        public CardTypeWcfClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public CardTypeWcfClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        /// <summary>
        /// The endpoint name picks the configuration entry, and the supplied address overrides the
        /// address in that entry.
        /// </summary>
        public CardTypeWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CardTypeWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(CardType_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(CardType_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        /// <summary>
        /// The model is whatever the service deserializes for this filter, returned unchanged.
        /// </summary>
        public CardType_Info GetModel(string strWhere)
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

        public System.Tuple<int, System.Data.DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return Channel.ExecuteSql(sql);
        }

        /// <summary>
        /// The statement text is sent as is, and the column shape of the DataTable depends on that
        /// text.
        /// </summary>
        public System.Data.DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        public System.Data.DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
