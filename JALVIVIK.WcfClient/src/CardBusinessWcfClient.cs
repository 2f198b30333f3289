/*
 * Client proxy for the card-business service that inherits connection handling from the WCF
 * ClientBase. It also implements the contract it calls, so it can stand in wherever the interface
 * is expected. Each operation hands its arguments to Channel and returns the reply without
 * changing it. Calls are synchronous and block until the service answers or the binding's timeout
 * elapses.
 */
namespace JALVIVIK.WcfClient
{
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// 卡类型业务
    /// </summary>
    public class CardBusinessWcfClient : System.ServiceModel.ClientBase<ICardBusinessWcfService>, ICardBusinessWcfService
    {
        /// <summary>
        /// Reads the single endpoint configured for this contract from the application
        /// configuration.
        /// </summary>
        public CardBusinessWcfClient() { }

        public CardBusinessWcfClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public CardBusinessWcfClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CardBusinessWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        /// <summary>
        /// Takes the binding and address directly, so no configuration entry is needed.
        /// </summary>
        public CardBusinessWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(CardBusiness_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(CardBusiness_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        /// <summary>
        /// The reply is returned as it arrives, so callers must handle whatever the service sends
        /// when the filter matches nothing.
        /// </summary>
        public CardBusiness_Info GetModel(string strWhere)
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
        /// The statement text is sent as a string and the service's DataTable is returned, so the
        /// columns depend entirely on that text.
        /// </summary>
        public System.Data.DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        /// <summary>
        /// nodeName and parentNodeName default to Node and ParentNode, and are sent to the service
        /// with the other arguments.
        /// </summary>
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
