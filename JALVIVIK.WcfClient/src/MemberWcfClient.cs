/*
 * Client proxy for the member service. Every public method hands its arguments straight to the
 * Channel that ClientBase builds for IMemberWcfService and returns what the service sends back,
 * with no checks, caching or conversion in between. The constructors only choose how that channel
 * is set up: from a named endpoint in the application configuration, or from an explicit binding
 * and address. All calls on one instance share that single channel. Once a failed call faults it,
 * later calls on the same instance fail too, and a new client has to be created.
 */
namespace JALVIVIK.WcfClient {
    
    
    /// <summary>
    /// 客户端接口调用方法
    /// </summary>
    public class MemberWcfClient : System.ServiceModel.ClientBase<JALVIVIK.IWcfService.IMemberWcfService>,JALVIVIK.IWcfService.IMemberWcfService,JALVIVIK.IWcfService.IAbsWcfService<JALVIVIK.Models.Member_Info> {
        /// <summary>
        /// With no arguments, ClientBase looks up the endpoint for this contract in the
        /// configuration file. It throws if the file defines none, or more than one, for the
        /// contract.
        /// </summary>
        public MemberWcfClient() {
        }
        
        public MemberWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The string address replaces the address of the named endpoint, while the binding and
        /// behaviors still come from the configuration.
        /// </summary>
        public MemberWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// The channel is built from the given binding and address alone, so no endpoint element is
        /// read from the configuration file.
        /// </summary>
        public MemberWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// The where text reaches the service exactly as written by the caller; this class neither
        /// builds nor alters it.
        /// </summary>
        public bool Exists(string strWhere) {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(JALVIVIK.Models.Member_Info value) {
            return base.Channel.Insert(value);
        }
        public bool Update(JALVIVIK.Models.Member_Info value) {
            return base.Channel.Update(value);
        }
        public bool Delete(string value) {
            return base.Channel.Delete(value);
        }
        public JALVIVIK.Models.Member_Info GetModel(string strWhere) {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere) {
            return base.Channel.GetRecordCount(strWhere);
        }
        /// <summary>
        /// When queryField is omitted it is an empty string. This default binds at the call site
        /// and applies only to calls made through this class, not through the interface. The table
        /// is held in a local only to return it unchanged.
        /// </summary>
        public System.Data.DataTable GetDataTable(string strWhere, string queryField="") {
            System.Data.DataTable inValue = base.Channel.GetDataTable(strWhere,queryField);
            return inValue;
        }
        /// <summary>
        /// All seven arguments are forwarded in order, and the service's pair is returned as
        /// received. offset, limit and bpage are not checked here, so their meaning and bounds
        /// belong to the service.
        /// </summary>
        public System.Tuple<int, System.Data.DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage=true, string queryField="") {
            System.Tuple<int, System.Data.DataTable> inValue = base.Channel.GetDataTable(strWhere,orderby,groupby,offset,limit,bpage,queryField);
            return inValue;
        }
        /// <summary>
        /// ExecuteSql and GetList send raw SQL text. The success flag or the table comes wholly
        /// from the service.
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
        public bool ExecuteNonQueryByTrans(System.Collections.Generic.List<string> listSql) {
            return base.Channel.ExecuteNonQueryByTrans(listSql);
        }
        /// <summary>
        /// All six arguments, lists included, are serialized for the call. Changes the service
        /// makes to these objects therefore do not appear in the caller's instances; only the bool
        /// comes back.
        /// </summary>
        public bool OpenCard(int type, JALVIVIK.Models.Member_Info memberModel, JALVIVIK.Models.CardBusiness_Info cardBusinessModel, System.Collections.Generic.List<JALVIVIK.Models.Recharge_Info> rechargeModelList, System.Collections.Generic.List<JALVIVIK.Models.CardLibrary_Info> cardLibraryModelList, JALVIVIK.Models.NetRecharge_Info netrechargeModel) {
            return base.Channel.OpenCard(type,memberModel,cardBusinessModel,rechargeModelList,cardLibraryModelList,netrechargeModel);
        }
        /// <summary>
        /// Like OpenCard, this sends several lists in one request. This client does not decide how
        /// they are applied.
        /// </summary>
        public bool BackListCard(System.Collections.Generic.List<JALVIVIK.Models.Member_Info> memberModelList, System.Collections.Generic.List<JALVIVIK.Models.CardBusiness_Info> cardBusinessModelList, System.Collections.Generic.List<JALVIVIK.Models.BWList_Info> backlistModelList, System.Collections.Generic.List<JALVIVIK.Models.Recharge_Info> rechargeModelList, System.Collections.Generic.List<JALVIVIK.Models.CardLibrary_Info> cardLibraryModelList) {
            return base.Channel.BackListCard(memberModelList,cardBusinessModelList,backlistModelList,rechargeModelList,cardLibraryModelList);
        }
        /// <summary>
        /// Each optype int travels beside the list it goes with; this client attaches no meaning to
        /// the values.
        /// </summary>
        public bool HandleTable(int memberOptype, System.Collections.Generic.List<JALVIVIK.Models.Member_Info> listmemberModel, int rechargeOptype, System.Collections.Generic.List<JALVIVIK.Models.Recharge_Info> listRechargeModel, int cardLibraryOptype, System.Collections.Generic.List<JALVIVIK.Models.CardLibrary_Info> cardLibraryModelList) {
            return base.Channel.HandleTable(memberOptype,listmemberModel,rechargeOptype,listRechargeModel,cardLibraryOptype,cardLibraryModelList);
        }
        /// <summary>
        /// Image and template calls pass file names, paths and contents as given. This client
        /// performs no path or content checks of its own.
        /// </summary>
        public string SaveImageFile(string fileName, string fileContext) {
            return base.Channel.SaveImageFile(fileName,fileContext);
        }
        public string GetImageFile(string filePath) {
            return base.Channel.GetImageFile(filePath);
        }
        public bool DeleteImageFile(string filePath) {
            return base.Channel.DeleteImageFile(filePath);
        }
        public bool HandleBatchOrderingMeals(System.Collections.Generic.List<JALVIVIK.Models.Member_Info> listmemberModel, System.Collections.Generic.List<JALVIVIK.Models.OrderingMeals_Info> listOrderingMealsModel, System.Collections.Generic.List<JALVIVIK.Models.Record_Info> listRecordModel) {
            return base.Channel.HandleBatchOrderingMeals(listmemberModel,listOrderingMealsModel,listRecordModel);
        }
        public byte[] GetTemplateFile(string fileName) {
            return base.Channel.GetTemplateFile(fileName);
        }
        public bool HandleDeduction(System.Collections.Generic.List<JALVIVIK.Models.Member_Info> listmemberModel, System.Collections.Generic.List<JALVIVIK.Models.Record_Info> listRecordModel) {
            return base.Channel.HandleDeduction(listmemberModel,listRecordModel);
        }
        /// <summary>
        /// Both logout-card deletions return the service's flag. DelLogoutCardAll sends no filter
        /// argument at all.
        /// </summary>
        public bool DelLogoutCardCurrent(string member_id) {
            return base.Channel.DelLogoutCardCurrent(member_id);
        }
        public bool DelLogoutCardAll() {
            return base.Channel.DelLogoutCardAll();
        }
        /// <summary>
        /// numberPrefix and numberDigits go to the service unchanged, and the generated string is
        /// returned as is.
        /// </summary>
        public string NumberingRules(string numberPrefix, int numberDigits) {
            return base.Channel.NumberingRules(numberPrefix,numberDigits);
        }
    }
}
