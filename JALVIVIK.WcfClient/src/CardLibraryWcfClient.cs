/*
 * Proxy for the card-library service built on the WCF ClientBase. It covers the shared CRUD and
 * query operations and adds bulk operations that take lists or DataTables. All methods forward
 * straight to Channel, so the one channel held by the client carries every call, and that
 * channel's lifetime and fault state govern all of them. Nothing is cached or transformed locally.
 */
namespace JALVIVIK.WcfClient
{
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// 卡库
    /// </summary>
    public class CardLibraryWcfClient : System.ServiceModel.ClientBase<ICardLibraryWcfService>, ICardLibraryWcfService
    {
        /// <summary>
        /// Picks up this contract's endpoint from configuration; the constructor throws if that
        /// endpoint is missing or ambiguous.
        /// </summary>
        public CardLibraryWcfClient() { }

        public CardLibraryWcfClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public CardLibraryWcfClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CardLibraryWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CardLibraryWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(CardLibrary_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(CardLibrary_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public CardLibrary_Info GetModel(string strWhere)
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
        #region 新增
        /// <summary>
        /// An overload of Update that sends a list of two-part tuples and a list of three-part
        /// tuples instead of a model. C# chooses between the overloads by argument types, so
        /// passing a CardLibrary_Info still reaches the model version.
        /// </summary>
        public bool Update(System.Collections.Generic.List<System.Tuple<string, object>> set, System.Collections.Generic.List<System.Tuple<string, string, object>> where)
        {
            return Channel.Update(set, where);
        }

        /// <summary>
        /// Sends the whole model list in one request, and the single boolean reply covers the whole
        /// batch.
        /// </summary>
        public bool InsertList(System.Collections.Generic.List<CardLibrary_Info> modelList)
        {
            return Channel.InsertList(modelList);
        }

        /// <summary>
        /// The DataTable is serialized with its rows into one message, so a large table makes a
        /// large message, bounded by the binding's size limits.
        /// </summary>
        public bool InsertDataTable(System.Data.DataTable dataSource)
        {
            return Channel.InsertDataTable(dataSource);
        }

        /// <summary>
        /// Follows the same path as InsertDataTable: the table content is sent in one call, and the
        /// service's boolean is returned.
        /// </summary>
        public bool UpdateDataTable(System.Data.DataTable dataSource)
        {
            return Channel.UpdateDataTable(dataSource);
        }

        /// <summary>
        /// Likewise sends the full table in a single message and returns the boolean reply
        /// unchanged.
        /// </summary>
        public bool DeleteDataTable(System.Data.DataTable dataSource)
        {
            return Channel.DeleteDataTable(dataSource);
        } 
        #endregion
    }
}
