/*
 * Carries member food order operations across WCF to a service that implements the same contract.
 * The class is a thin adapter: ClientBase supplies the channel, and this class maps each interface
 * method to the matching Channel call with identical arguments. No method depends on another, so
 * calls can come in any order once the client exists.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace JALVIVIK.WcfClient
{
    public class MemberOrderFoodWcfClient : ClientBase<IMemberOrderFoodWcfService>, IMemberOrderFoodWcfService
    {
        /// <summary>
        /// Without arguments, the binding, address and behaviours all come from configuration.
        /// </summary>
        public MemberOrderFoodWcfClient()
        {
        }

        public MemberOrderFoodWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Suited to reaching servers at different addresses with the same configured binding.
        /// </summary>
        public MemberOrderFoodWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public MemberOrderFoodWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public MemberOrderFoodWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }   

        public bool Exists(string strWhere) {
            return Channel.Exists(strWhere);
        }
        
        public bool Insert(MemberOrderFood_Info value) {
            return Channel.Insert(value);
        }
        
        public bool Update(MemberOrderFood_Info value) {
            return Channel.Update(value);
        }
        
        /// <summary>
        /// Only a string is sent; the service decides what it identifies and which rows are
        /// removed.
        /// </summary>
        public bool Delete(string value) {
            return Channel.Delete(value);
        }
        
        public MemberOrderFood_Info GetModel(string strWhere) {
            return Channel.GetModel(strWhere);
        }
        
        public int GetRecordCount(string strWhere) {
            return Channel.GetRecordCount(strWhere);
        }
        
        public DataTable GetDataTable(string strWhere, string queryField = "") {
            return Channel.GetDataTable(strWhere, queryField);
        }
        
        /// <summary>
        /// offset and limit are plain ints passed straight through, so the client applies no paging
        /// or bounds of its own.
        /// </summary>
        public System.Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "") {
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }
        
        public bool ExecuteSql(string sql) {
            return Channel.ExecuteSql(sql);
        }
        
        public DataTable GetList(string strSql) {
            return Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode") {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        /// <summary>
        /// The service's single flag covers the whole list; no result comes back for each
        /// statement.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql) {
            return (Channel.ExecuteNonQueryByTrans(listSql));
        }
    }
}
