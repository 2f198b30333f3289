/*
 * Exposes terminal records as a WCF service by forwarding every call, with its arguments
 * unchanged, to the ITerminalBll held in Channel and returning its result as is. The class keeps
 * no other state and does no checks of its own, so query strings, SQL text and paging are all
 * handled behind Channel.
 */
using System.Data;
using System.Collections.Generic;
using System.ServiceModel;
using System;

using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using JALVIVIK.IBll;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// Exception details are copied into the faults sent back to clients, so callers see
    /// server-side errors.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class TerminalWcfService : AbsWcfService<Terminal_Info, ITerminalBll>, ITerminalWcfService
    {
        /// <summary>
        /// The business object arrives through the constructor and is stored in Channel, which
        /// every method below relies on.
        /// </summary>
        public TerminalWcfService(ITerminalBll bll)
        {
            this.Channel = bll;
        }

        #region core
        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(Terminal_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(Terminal_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public Terminal_Info GetModel(string strWhere)
        {
            return Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }

        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, queryField);
        }

        /// <summary>
        /// Paging arguments are passed through untouched; what the int in the tuple holds and how
        /// bpage changes it is decided behind Channel.
        /// </summary>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }

        public bool ExecuteSql(string sql)
        {
            return Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        /// <summary>
        /// The whole list goes over in one call rather than one statement at a time.
        /// </summary>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }
        #endregion

        public bool InsertList(List<Terminal_Info> modelList)
        {
            return Channel.InsertList(modelList);
        }

        /// <summary>
        /// The argument is an untyped object, handed on as received.
        /// </summary>
        public bool InsertBWList(object obj)
        {
            return Channel.InsertBWList(obj);
        }
    }
}
