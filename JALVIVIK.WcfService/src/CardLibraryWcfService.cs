/*
 * Exposes create, read, update, delete and batch operations on CardLibrary_Info records as a WCF
 * service by forwarding every call, with arguments unchanged, to the business-layer object that
 * the constructor stores in Channel. The class holds no other state, so each method's result and
 * any exception come straight from that object. The ServiceBehavior setting includes exception
 * details in the faults returned to clients.
 */
using JALVIVIK.IBll;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// 卡证库信息表 服务实现
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class CardLibraryWcfService : AbsWcfService<CardLibrary_Info, ICardLibraryBll>, ICardLibraryWcfService
    {
        /// <summary>
        /// The business object arrives through the constructor and must be stored before any
        /// service method runs, since every method reads Channel.
        /// </summary>
        public CardLibraryWcfService(ICardLibraryBll bll)
        {
            this.Channel = bll;
        }

        public bool Exists(string strWhere)
        {
            return this.Channel.Exists(strWhere);
        }

        public bool Insert(CardLibrary_Info value)
        {
            return this.Channel.Insert(value);
        }

        public bool Update(CardLibrary_Info value)
        {
            return this.Channel.Update(value);
        }

        /// <summary>
        /// This field-level update hands the set pairs and the where triples to the business layer
        /// exactly as given, without checking or reordering them here.
        /// </summary>
        public bool Update(List<Tuple<string, object>> set, List<Tuple<string, string, object>> where)
        {
            return this.Channel.Update(set, where);
        }

        public bool Delete(string value)
        {
            return this.Channel.Delete(value);
        }

        public CardLibrary_Info GetModel(string strWhere)
        {
            return this.Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return this.Channel.GetRecordCount(strWhere);
        }

        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return this.Channel.GetDataTable(strWhere, queryField);
        }

        /// <summary>
        /// The strWhere, orderby and groupby strings, and the offset, limit and bpage values, are
        /// forwarded unchanged, so this layer applies no range checks or defaults of its own beyond
        /// the parameter defaults.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return this.Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return this.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return this.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return this.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return this.Channel.ExecuteNonQueryByTrans(listSql);
        }

        #region insert

        /// <summary>
        /// Each batch method takes a whole list or DataTable and returns the single bool that the
        /// business layer reports for that call.
        /// </summary>
        public bool InsertList(System.Collections.Generic.List<CardLibrary_Info> modelList)
        {
            return this.Channel.InsertList(modelList);
        }
        public bool InsertDataTable(DataTable dataSource)
        {
            return this.Channel.InsertDataTable(dataSource);
        }
        public bool UpdateDataTable(DataTable dataSource)
        {
            return this.Channel.UpdateDataTable(dataSource);
        }
        public bool DeleteDataTable(DataTable dataSource)
        {
            return this.Channel.DeleteDataTable(dataSource);
        }

        #endregion
    }
}
