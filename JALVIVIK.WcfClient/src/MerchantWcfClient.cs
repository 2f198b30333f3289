/*
 * Client proxy for the merchant service. Every call is forwarded through ClientBase's Channel for
 * IMerchantWcfService, and the service's result is returned as is. Nothing is cached, so each
 * method call costs a round trip. Because all methods share the instance's channel, a faulted call
 * leaves the instance unusable, and a new one must be built.
 */
namespace JALVIVIK.WcfClient {
    
    
    /// <summary>
    /// 客户端接口调用方法
    /// </summary>
    public class MerchantWcfClient : System.ServiceModel.ClientBase<JALVIVIK.IWcfService.IMerchantWcfService>,JALVIVIK.IWcfService.IMerchantWcfService,JALVIVIK.IWcfService.IAbsWcfService<JALVIVIK.Models.Merchant_Info> {
        /// <summary>
        /// The default constructor depends on the configuration holding exactly one endpoint for
        /// this contract.
        /// </summary>
        public MerchantWcfClient() {
        }
        
        public MerchantWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The given address string takes the place of the configured address of the named
        /// endpoint.
        /// </summary>
        public MerchantWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MerchantWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MerchantWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public bool Exists(string strWhere) {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(JALVIVIK.Models.Merchant_Info value) {
            return base.Channel.Insert(value);
        }
        public bool Update(JALVIVIK.Models.Merchant_Info value) {
            return base.Channel.Update(value);
        }
        public bool Delete(string value) {
            return base.Channel.Delete(value);
        }
        /// <summary>
        /// Each request for a model is a fresh round trip; the object returned is the one
        /// deserialized from the reply.
        /// </summary>
        public JALVIVIK.Models.Merchant_Info GetModel(string strWhere) {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere) {
            return base.Channel.GetRecordCount(strWhere);
        }
        public System.Data.DataTable GetDataTable(string strWhere, string queryField="") {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// Offset, limit, bpage and queryField are sent as given, and no local paging takes place.
        /// </summary>
        public System.Tuple<int, System.Data.DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage=true, string queryField="") {
            return base.Channel.GetDataTable(strWhere,orderby,groupby,offset,limit,bpage,queryField);
        }
        /// <summary>
        /// Runs no SQL locally. The statement text is shipped to the service, and its flag is
        /// returned.
        /// </summary>
        public bool ExecuteSql(string sql) {
            return base.Channel.ExecuteSql(sql);
        }
        public System.Data.DataTable GetList(string strSql) {
            return base.Channel.GetList(strSql);
        }
        public System.Data.DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName="Node", string parentNodeName="ParentNode") {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }
        /// <summary>
        /// All statements travel together in one list, and the service returns one bool for the
        /// batch.
        /// </summary>
        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql) {
            return base.Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
