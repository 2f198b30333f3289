/*
 * Provides a client for the data dictionary service, forwarding each operation to the WCF channel
 * from ClientBase and returning its result untouched. Beyond the shared operations, it adds
 * GetDataDictionary, which fetches a list of dictionary models for one merchant ID. No state is
 * kept here apart from what ClientBase holds for the channel, so one instance can serve many calls
 * until it is closed or faults.
 */
#pragma warning disable 1591

namespace JALVIVIK.WcfClient {
    using System.Data;
    using System.ServiceModel;
    using System.Collections.Generic;
    using JALVIVIK.Models;
    using JALVIVIK.IWcfService;
    
    
    public class DataDictionaryWcfClient : System.ServiceModel.ClientBase<JALVIVIK.IWcfService.IDataDictionaryWcfService>, JALVIVIK.IWcfService.IDataDictionaryWcfService {
        
        public DataDictionaryWcfClient() {
        }
        
        public DataDictionaryWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Reads the named endpoint from configuration and points it at the given address string
        /// instead of the configured one.
        /// </summary>
        public DataDictionaryWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataDictionaryWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataDictionaryWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Exists(string strWhere) {
            return base.Channel.Exists(strWhere);
        }
        
        public bool Insert(JALVIVIK.Models.DataDictionary_Info value) {
            return base.Channel.Insert(value);
        }
        
        public bool Update(JALVIVIK.Models.DataDictionary_Info value) {
            return base.Channel.Update(value);
        }
        
        public bool Delete(string value) {
            return base.Channel.Delete(value);
        }
        
        public JALVIVIK.Models.DataDictionary_Info GetModel(string strWhere) {
            return base.Channel.GetModel(strWhere);
        }
        
        public int GetRecordCount(string strWhere) {
            return base.Channel.GetRecordCount(strWhere);
        }
        
        /// <summary>
        /// The default for queryField is bound where the call is compiled, so a call made through
        /// the interface takes the interface's default.
        /// </summary>
        public DataTable GetDataTable(string strWhere, string queryField = "") {
            return base.Channel.GetDataTable(strWhere, queryField);
        }
        
        public System.Tuple<int, DataTable> GetDataTable(
                    string strWhere, 
                    string orderby, 
                    string groupby, 
                    int offset, 
                    int limit, 
                    bool bpage = true, 
                    string queryField = "") {
            return base.Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }
        
        public bool ExecuteSql(string sql) {
            return base.Channel.ExecuteSql(sql);
        }
        
        /// <summary>
        /// The SQL text is sent as it is; the rows and columns of the table are whatever the
        /// service returns.
        /// </summary>
        public DataTable GetList(string strSql) {
            return base.Channel.GetList(strSql);
        }
        
        /// <summary>
        /// nodeName and parentNodeName default to Node and ParentNode and are passed on, unchanged,
        /// together with the other three strings.
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode") {
            return base.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }
        
        public bool ExecuteNonQueryByTrans(List<string> listSql) {
            return base.Channel.ExecuteNonQueryByTrans(listSql);
        }
        
        /// <summary>
        /// Returns the IList from the service reply; when nothing matches, the service decides
        /// whether that list is empty or null.
        /// </summary>
        public IList<DataDictionary_Info> GetDataDictionary(string merchantID) {
            return base.Channel.GetDataDictionary(merchantID);
        }
    }
}

#pragma warning restore 1591
