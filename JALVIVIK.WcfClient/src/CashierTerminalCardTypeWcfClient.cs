/*
 * Proxy for the cashier-terminal card-type service, built on the WCF ClientBase. It covers the
 * shared CRUD and query operations and an InsertList that takes a model plus a list of strings.
 * Every method passes its arguments to Channel and hands the reply straight back. The instance
 * keeps a single channel shared by all its calls, so close or dispose it after use and create a
 * new one if it faults.
 */
namespace JALVIVIK.WcfClient
{
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// 收银终端_卡类型_Client/// </summary>
    public class CashierTerminalCardTypeWcfClient : System.ServiceModel.ClientBase<ICashierTerminalCardTypeWcfService>, ICashierTerminalCardTypeWcfService
    {
        /// <summary>
        /// Uses the only endpoint configured for this contract; construction fails when there is
        /// none or more than one.
        /// </summary>
        public CashierTerminalCardTypeWcfClient() { }

        public CashierTerminalCardTypeWcfClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public CashierTerminalCardTypeWcfClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public CashierTerminalCardTypeWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        /// <summary>
        /// Binding and address come from the caller, so no configuration is read.
        /// </summary>
        public CashierTerminalCardTypeWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(CashierTerminalCardType_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(CashierTerminalCardType_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public CashierTerminalCardType_Info GetModel(string strWhere)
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
        /// These defaults hold only when calling through this class; a call through the interface
        /// uses the interface's own defaults, as C# resolves optional arguments at compile time.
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
        /// The list goes out in one message, with one boolean back for the whole batch.
        /// </summary>
        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }

        /// <summary>
        /// Model and string list travel together in one request, and the service's single boolean
        /// reply is returned.
        /// </summary>
        public bool InsertList(CashierTerminalCardType_Info model, System.Collections.Generic.List<string> list)
        {
            return Channel.InsertList(model, list);
        }
    }
}
