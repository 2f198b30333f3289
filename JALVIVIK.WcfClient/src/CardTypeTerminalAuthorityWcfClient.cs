/*
 * Client proxy for card-type terminal authorization. It is built on the WCF ClientBase and covers
 * the shared CRUD and query operations plus one extra InsertList. Each method is a direct call
 * through Channel, with arguments and results passed along unchanged. Because the methods share
 * the channel that ClientBase creates for the instance, a fault in one call affects the later
 * calls on the same client.
 */
namespace JALVIVIK.WcfClient
{
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// 卡类型终端授权
    /// </summary>
    public class CardTypeTerminalAuthorityWcfClient : System.ServiceModel.ClientBase<ICardTypeTerminalAuthorityWcfService>, ICardTypeTerminalAuthorityWcfService
    {
        /// <summary>
        /// Reads this contract's single endpoint from the application configuration.
        /// </summary>
        public CardTypeTerminalAuthorityWcfClient() { }

        public CardTypeTerminalAuthorityWcfClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        /// <summary>
        /// The address string replaces the configured address, while the binding is still taken
        /// from the named endpoint.
        /// </summary>
        public CardTypeTerminalAuthorityWcfClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CardTypeTerminalAuthorityWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        /// <summary>
        /// Builds the client entirely in code, with no configuration lookup.
        /// </summary>
        public CardTypeTerminalAuthorityWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(CardTypeTerminalAuthority_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(CardTypeTerminalAuthority_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public CardTypeTerminalAuthority_Info GetModel(string strWhere)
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
        /// Passes the paging and grouping arguments through untouched; the tuple returned is
        /// whatever the service builds.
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

        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }

        /// <summary>
        /// Sends one model together with a list of strings in a single request, and returns the
        /// service's one boolean for the whole call.
        /// </summary>
        public bool InsertList(CardTypeTerminalAuthority_Info model, System.Collections.Generic.List<string> list)
        {
            return Channel.InsertList(model, list);
        }
    }
}
