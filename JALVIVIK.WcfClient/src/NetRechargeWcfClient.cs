/*
 * Client proxy for the net-recharge service. Each method passes its arguments through ClientBase's
 * Channel for INetRechargeWcfService and returns the reply unchanged. Unlike the other data
 * operations, Update has a second overload that sends field-value pairs and condition triples
 * instead of a whole model. Every call on an instance shares its single channel, which is unusable
 * once faulted.
 */
namespace JALVIVIK.WcfClient {
    
    
    /// <summary>
    /// 客户端接口调用方法
    /// </summary>
    public class NetRechargeWcfClient : System.ServiceModel.ClientBase<JALVIVIK.IWcfService.INetRechargeWcfService>,JALVIVIK.IWcfService.INetRechargeWcfService,JALVIVIK.IWcfService.IAbsWcfService<JALVIVIK.Models.NetRecharge_Info> {
        /// <summary>
        /// Construction looks up the single configured endpoint for this contract and fails if the
        /// configuration is ambiguous.
        /// </summary>
        public NetRechargeWcfClient() {
        }
        
        public NetRechargeWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NetRechargeWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NetRechargeWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Uses only the supplied binding and address; no endpoint element is read from the
        /// configuration.
        /// </summary>
        public NetRechargeWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public bool Exists(string strWhere) {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(JALVIVIK.Models.NetRecharge_Info value) {
            return base.Channel.Insert(value);
        }
        /// <summary>
        /// The whole model is serialized and sent; edits the service makes to it do not flow back
        /// into the caller's object.
        /// </summary>
        public bool Update(JALVIVIK.Models.NetRecharge_Info value) {
            return base.Channel.Update(value);
        }
        /// <summary>
        /// Each set tuple and each where tuple is sent as built. Their object values can cross the
        /// wire only if the serializer knows their runtime types. For example, a set entry of
        /// ("Status", 1) sends a boxed int.
        /// </summary>
        public bool Update(System.Collections.Generic.List<System.Tuple<string, object>> set, System.Collections.Generic.List<System.Tuple<string, string, object>> where) {
            return base.Channel.Update(set,where);
        }
        public bool Delete(string value) {
            return base.Channel.Delete(value);
        }
        public JALVIVIK.Models.NetRecharge_Info GetModel(string strWhere) {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere) {
            return base.Channel.GetRecordCount(strWhere);
        }
        /// <summary>
        /// An omitted queryField is sent as an empty string. This default applies only to calls
        /// made through this class type.
        /// </summary>
        public System.Data.DataTable GetDataTable(string strWhere, string queryField="") {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        public System.Tuple<int, System.Data.DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage=true, string queryField="") {
            return base.Channel.GetDataTable(strWhere,orderby,groupby,offset,limit,bpage,queryField);
        }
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
        /// The list of statements is forwarded in one request, and the bool comes straight from the
        /// service.
        /// </summary>
        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql) {
            return base.Channel.ExecuteNonQueryByTrans(listSql);
        }
    }
}
