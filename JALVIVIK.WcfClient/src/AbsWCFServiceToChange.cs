/*
 * Gives client code one typed proxy for each of nine WCF services, so records on the service side
 * can be checked, read, counted, listed and changed through ordinary method calls. Each class
 * derives from ClientBase of its service contract and also implements that same contract. Every
 * method body only forwards its arguments unchanged to base.Channel and returns what comes back,
 * so results and errors come from the service and the channel. No class keeps state of its own:
 * ClientBase owns the channel, the endpoint and the binding, and which of these is used depends on
 * the constructor called. A caller builds a client, makes calls, then closes it, or aborts it if
 * the channel has faulted, because a faulted channel cannot carry further calls.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.IWcfService;
using System.Data;
using System.Data.SqlClient;
using JALVIVIK.Models;

namespace JALVIVIK.WcfClient
{
    /// <summary>
    /// Proxy for the notice contract. Besides the operations every proxy in this file shares, it
    /// forwards DeleteList, which OrgWcfClient also has, and SaveImageFile and GetImageFile, which
    /// no other class here has. Disposing it calls Close, which throws if the channel has faulted,
    /// so a faulted instance is released with Abort.
    /// </summary>
    public class NoticeWcfClient : 
            ClientBase<INoticeWcfService>, INoticeWcfService
    {
                /// <summary>
                /// Leaves endpoint choice to ClientBase, which looks in the application
                /// configuration for the one client endpoint bound to this contract. If there is
                /// none, or more than one and no name is given, construction fails.
                /// </summary>
                public NoticeWcfClient()
        {
        }

        /// <summary>
        /// Picks one client endpoint from configuration by its name, so a process that lists
        /// several endpoints for this contract can choose between them.
        /// </summary>
        public NoticeWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        /// <summary>
        /// Takes binding and behaviours from the named configuration entry but sends to the given
        /// address text instead of the configured address, for example the same service on a
        /// different host.
        /// </summary>
        public NoticeWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Same as the string form, but the EndpointAddress object can also carry an identity and
        /// address headers along with the URI.
        /// </summary>
        public NoticeWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Builds the endpoint wholly in code with no configuration entry; the binding must match
        /// what the service listens with, or calls fail at run time rather than here.
        /// </summary>
        public NoticeWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        /// <summary>
        /// strWhere travels as plain text and is handed over untouched; how the condition is read
        /// and what counts as a match is settled on the service side.
        /// </summary>
        public bool Exists(string strWhere)
        {
            // The first read of Channel creates the channel, and the first call opens it
            // implicitly; the call is synchronous and blocks until the reply arrives or the
            // binding's send timeout runs out.
            return base.Channel.Exists(strWhere);
        }
        /// <summary>
        /// The bool is the service's own answer. A failure to reach the service, or a fault raised
        /// on its side, arrives here as an exception rather than as false.
        /// </summary>
        public bool Insert(Notice_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(Notice_Info value)
        {
            return base.Channel.Update( value);
        }
        /// <summary>
        /// The record is named by a single string; how that string maps to a stored key is up to
        /// the service.
        /// </summary>
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        /// <summary>
        /// The result is a Notice_Info rebuilt on this side from the reply message, so editing it
        /// changes nothing remotely until it is passed back through Update.
        /// </summary>
        public Notice_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        /// <summary>
        /// C# binds optional values at the caller's compile time from the declaration being called,
        /// so a caller that omits queryField on this class sends an empty string, while a caller
        /// using the interface type gets the interface's default.
        /// </summary>
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// All seven arguments are passed on explicitly, so any defaults the contract declares play
        /// no part here. For example, GetDataTable(w, o, g, 0, 20) sends bpage as true and
        /// queryField as an empty string.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        /// <summary>
        /// The statement text goes across as one string exactly as given; the bool again comes from
        /// the service.
        /// </summary>
        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        /// <summary>
        /// The DataTable is built on this side from the serialized reply, so it is a detached table
        /// with no link back to the service's data.
        /// </summary>
        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        /// <summary>
        /// When the caller leaves out the last two arguments, the values sent are "Node" and
        /// "ParentNode", taken from the defaults written here.
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        /// <summary>
        /// The whole list goes out in one request, so the service receives every statement together
        /// and in list order.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
        /// <summary>
        /// Because the content parameter is a string, binary file data must be put into text form
        /// by the caller before this call; the returned string is whatever the service replies
        /// with.
        /// </summary>
        public string SaveImageFile(string fileName, string fileContext)
        {
            return base.Channel.SaveImageFile(fileName, fileContext);
        }
        public string GetImageFile(string filePath)
        {
            return base.Channel.GetImageFile(filePath);
        }
        /// <summary>
        /// All ids travel in one string; how they are separated and parsed is left to the service.
        /// </summary>
        public bool DeleteList(string IdList)
        {
            return base.Channel.DeleteList(IdList);
        }
     }
    
    /// <summary>
    /// Proxy for the order food list contract. It has the same operations as the notice proxy
    /// except DeleteList and the two image-file calls, each one a single forward through
    /// base.Channel.
    /// </summary>
    public class OrderFoodListWcfClient : 
            ClientBase<IOrderFoodListWcfService>, IOrderFoodListWcfService
    {
                /// <summary>
                /// None of the constructors in this class opens a connection; they only fix the
                /// endpoint, and the connection is made on the first call through Channel.
                /// </summary>
                public OrderFoodListWcfClient()
        {
        }

        public OrderFoodListWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        public OrderFoodListWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderFoodListWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderFoodListWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }
        /// <summary>
        /// The OrderFoodList_Info passed in is serialized into the request when the call is made,
        /// so changing it after the call has returned has no effect on what was sent.
        /// </summary>
        public bool Insert(OrderFoodList_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(OrderFoodList_Info value)
        {
            return base.Channel.Update( value);
        }
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        public OrderFoodList_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// Leaving out bpage sends true; to send false the caller must pass it explicitly.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        /// <summary>
        /// One request carries every statement in the list, in the order the list holds them.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
     }
    
    /// <summary>
    /// Same thin forwarding pattern, bound to IOrderingMealsSetWcfService and
    /// OrderingMealsSet_Info; it adds nothing beyond what ClientBase and the contract provide.
    /// </summary>
    public class OrderingMealsSetWcfClient : 
            ClientBase<IOrderingMealsSetWcfService>, IOrderingMealsSetWcfService
    {
                public OrderingMealsSetWcfClient()
        {
        }

        public OrderingMealsSetWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        public OrderingMealsSetWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingMealsSetWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// A binding passed in here fully replaces any configured one, so settings such as timeouts
        /// must already be set on the object given.
        /// </summary>
        public OrderingMealsSetWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(OrderingMealsSet_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(OrderingMealsSet_Info value)
        {
            return base.Channel.Update( value);
        }
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        /// <summary>
        /// A reply with no record comes back as whatever the service returns for that case; this
        /// method adds no null check or default of its own.
        /// </summary>
        public OrderingMealsSet_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// The tuple is rebuilt from the reply; both parts come straight from the service with no
        /// change here.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
     }
    
    /// <summary>
    /// Targets the plural IOrderingMealsWcfService with OrderingMeals_Info. The singular
    /// OrderingMealWcfClient below targets a different contract and model type, so the two classes
    /// cannot be swapped.
    /// </summary>
    public class OrderingMealsWcfClient : 
            ClientBase<IOrderingMealsWcfService>, IOrderingMealsWcfService
    {
                public OrderingMealsWcfClient()
        {
        }

        public OrderingMealsWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        public OrderingMealsWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingMealsWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingMealsWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        /// <summary>
        /// As with every forward in this file, a timeout or lost connection throws out of this
        /// method and leaves the channel unusable for later calls.
        /// </summary>
        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(OrderingMeals_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(OrderingMeals_Info value)
        {
            return base.Channel.Update( value);
        }
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        public OrderingMeals_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// offset, limit and bpage are sent exactly as given; this method does no range check, so
        /// any limits on them are enforced by the service.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        /// <summary>
        /// The list reaches the service as one message; an empty list is sent as it is.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
     }
    
    /// <summary>
    /// Proxy for the singular IOrderingMealWcfService contract, working with OrderingMeal_Info
    /// records.
    /// </summary>
    public class OrderingMealWcfClient : 
            ClientBase<IOrderingMealWcfService>, IOrderingMealWcfService
    {
                public OrderingMealWcfClient()
        {
        }

        public OrderingMealWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        public OrderingMealWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingMealWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingMealWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        /// <summary>
        /// Returns the service's answer for the condition text; nothing is cached here, so each
        /// call makes a new round trip.
        /// </summary>
        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(OrderingMeal_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(OrderingMeal_Info value)
        {
            return base.Channel.Update( value);
        }
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        public OrderingMeal_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// Omitted trailing arguments take the values declared here, true for bpage and an empty
        /// string for queryField, before the call is forwarded.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        /// <summary>
        /// tableName and queryField go over as text along with the condition; the service decides
        /// how they are used.
        /// </summary>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
     }
    
    /// <summary>
    /// Proxy for the ordering orders contract, forwarding each operation to base.Channel with
    /// OrderingOrders_Info as the record type.
    /// </summary>
    public class OrderingOrdersWcfClient : 
            ClientBase<IOrderingOrdersWcfService>, IOrderingOrdersWcfService
    {
                public OrderingOrdersWcfClient()
        {
        }

        public OrderingOrdersWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        public OrderingOrdersWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingOrdersWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingOrdersWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }
        /// <summary>
        /// A true or false result is the service's verdict on the insert; communication problems
        /// surface as exceptions instead.
        /// </summary>
        public bool Insert(OrderingOrders_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(OrderingOrders_Info value)
        {
            return base.Channel.Update( value);
        }
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        public OrderingOrders_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// Returns the tuple exactly as received; its two parts are set by the service.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        /// <summary>
        /// A single request carries all statements, keeping their order from the list.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
     }
    
    /// <summary>
    /// Proxy for the ordering parameter set contract, with OrderingParameterSet_Info as its record
    /// type and the shared set of forwarded calls.
    /// </summary>
    public class OrderingParameterSetWcfClient : 
            ClientBase<IOrderingParameterSetWcfService>, IOrderingParameterSetWcfService
    {
                public OrderingParameterSetWcfClient()
        {
        }

        public OrderingParameterSetWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        public OrderingParameterSetWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingParameterSetWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderingParameterSetWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        /// <summary>
        /// The condition string is forwarded unchanged; an empty or null value is passed on for the
        /// service to handle.
        /// </summary>
        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(OrderingParameterSet_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(OrderingParameterSet_Info value)
        {
            return base.Channel.Update( value);
        }
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        public OrderingParameterSet_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// Defaults written here decide what is sent when bpage or queryField are left out,
        /// regardless of the defaults in IOrderingParameterSetWcfService.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        /// <summary>
        /// All statements travel together in one message to the service.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
     }
    
    /// <summary>
    /// Proxy for the order water contract, forwarding each call on OrderWater_Info records through
    /// base.Channel.
    /// </summary>
    public class OrderWaterWcfClient : 
            ClientBase<IOrderWaterWcfService>, IOrderWaterWcfService
    {
                public OrderWaterWcfClient()
        {
        }

        public OrderWaterWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        public OrderWaterWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderWaterWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderWaterWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        /// <summary>
        /// Each call is one synchronous round trip; calls on the same instance share the channel
        /// ClientBase created on first use.
        /// </summary>
        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(OrderWater_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(OrderWater_Info value)
        {
            return base.Channel.Update( value);
        }
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        public OrderWater_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// The integer and the table in the returned tuple are produced by the service and passed
        /// through untouched.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        /// <summary>
        /// The statements are sent in list order as one request.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
     }
    
    /// <summary>
    /// Proxy for the org contract. It adds DeleteList as the notice proxy does, but has no
    /// image-file calls.
    /// </summary>
    public class OrgWcfClient : 
            ClientBase<IOrgWcfService>, IOrgWcfService
    {
                public OrgWcfClient()
        {
        }

        public OrgWcfClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {

        }
    
        public OrgWcfClient(string endpointConfigurationName, string remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrgWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) 
                : base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrgWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }
        /// <summary>
        /// Forwards the condition text and returns the service's bool; no local check happens
        /// first.
        /// </summary>
        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }
        public bool Insert(Org_Info value)
        {
            return base.Channel.Insert(value);
        }
        public bool Update(Org_Info value)
        {
            return base.Channel.Update( value);
        }
        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }
        public Org_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }
        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }
        public DataTable GetDataTable(string strWhere, string queryField= "")
        {
            return base.Channel.GetDataTable(strWhere,queryField);
        }
        /// <summary>
        /// Every argument, including the defaulted ones, is sent explicitly, so the values declared
        /// here are the ones the service receives when a caller omits them.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby,groupby,offset, limit, bpage,queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName= "ParentNode")
        {
            return base.Channel.GetListTree(queryField,tableName,strWhere,nodeName,parentNodeName);
        }

        /// <summary>
        /// The whole list is sent in one request, in the order given.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans( listSql);
        }
        /// <summary>
        /// Forwards the single id string unchanged; splitting it into separate ids is left to the
        /// service.
        /// </summary>
        public bool DeleteList(string IdList)
        {
            return base.Channel.DeleteList(IdList);
        }
     }
    
}
