/*
 * Gives callers a typed proxy for the AbnormalConsum_Info service contract. Each call is passed
 * unchanged to the WCF channel that ClientBase builds, so filters, SQL text and models reach the
 * service as given, and its replies come back as returned. The channel is created and opened on
 * the first call. Once a call faults, the instance can no longer be used and should be aborted and
 * replaced. Callers own the instance and should Close it after use.
 */
namespace JALVIVIK.WcfClient
{
    using System;
    using System.ServiceModel;
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    public class AbnormalConsumWcfClient : ClientBase<IAbnormalConsumWcfService>, IAbnormalConsumWcfService
    {

        /// <summary>
        /// Reads the single endpoint configured for this contract in the application's
        /// configuration; construction fails if there is none or more than one.
        /// </summary>
        public AbnormalConsumWcfClient()
        {
        }

        public AbnormalConsumWcfClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// The string address replaces the address in the named endpoint element, keeping that
        /// element's binding and behaviors.
        /// </summary>
        public AbnormalConsumWcfClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AbnormalConsumWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Needs no configuration file, since the binding and address are supplied in code.
        /// </summary>
        public AbnormalConsumWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }
        #region IAbsWcfService<AbnormalConsum_Info> 成员

        public bool Exists(string strWhere)
        {
            return this.Channel.Exists(strWhere);
        }

        public bool Insert(AbnormalConsum_Info value)
        {
            return this.Channel.Insert(value);
        }

        public bool Update(AbnormalConsum_Info value)
        {
            return this.Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return this.Channel.Delete(value);
        }

        public AbnormalConsum_Info GetModel(string strWhere)
        {
            return this.Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return this.Channel.GetRecordCount(strWhere);
        }

        /// <summary>
        /// The default for queryField is bound at the call site, so an omitted queryField reaches
        /// the service as an empty string rather than being left out.
        /// </summary>
        public System.Data.DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return this.Channel.GetDataTable(strWhere, queryField);
        }

        public System.Tuple<int, System.Data.DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return this.Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return this.Channel.ExecuteSql(sql);
        }

        public System.Data.DataTable GetList(string strSql)
        {
            return this.Channel.GetList(strSql);
        }

        public System.Data.DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName= "Node", string parentNodeName= "ParentNode")
        {
            return this.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql)
        {
            return this.Channel.ExecuteNonQueryByTrans(listSql);
        }

        #endregion
    }
}
