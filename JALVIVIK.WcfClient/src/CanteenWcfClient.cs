/*
 * Wraps the canteen service contract in a WCF ClientBase proxy, so callers get the interface's
 * methods on an object that also manages the connection. Every method is a pass-through to
 * Channel. The arguments travel to the service, and its result, or the communication or fault
 * exception it raises, comes straight back. The channel lives as long as the client, so close or
 * dispose the instance when done.
 */
namespace JALVIVIK.WcfClient
{
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// 食堂
    /// </summary>
    public class CanteenWcfClient : System.ServiceModel.ClientBase<ICanteenWcfService>, ICanteenWcfService
    {
        public CanteenWcfClient() { }

        /// <summary>
        /// The name must match an endpoint element in the configuration file, and the binding and
        /// address are read from that element.
        /// </summary>
        public CanteenWcfClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        /// <summary>
        /// The string address replaces the configured one, while the binding still comes from the
        /// named endpoint.
        /// </summary>
        public CanteenWcfClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CanteenWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CanteenWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(Canteen_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(Canteen_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public Canteen_Info GetModel(string strWhere)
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
        /// bpage and the paging values are passed through as given; how they shape the returned
        /// tuple is decided by the service.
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
        /// The whole list goes out in one request, so from this side the batch is a single call
        /// with a single boolean reply.
        /// </summary>
        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
