/*
 * Exposes HomeworkUserlist_Info records over WCF by handing each operation straight to the
 * business object stored in Channel. The constructor receives that object, and every method passes
 * its arguments on unchanged and returns the result unchanged, so filtering, paging, SQL execution
 * and validation all happen below this class.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IWcfService;
using System.Data;

namespace JALVIVIK.WcfService
{
    /// <summary>
    /// With IncludeExceptionDetailInFaults set, an exception thrown inside Channel is not caught
    /// here, and its details go back to the WCF caller in the fault.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class HomeworkUserlistWcfService : AbsWcfService<HomeworkUserlist_Info, IHomeworkUserlistBll>, IHomeworkUserlistWcfService
    {
        /// <summary>
        /// Channel must be set here before any operation runs. The constructor does not check bll,
        /// so a null argument only shows up as a NullReferenceException on the first forwarded
        /// call.
        /// </summary>
        public HomeworkUserlistWcfService(IHomeworkUserlistBll bll)
        {
            this.Channel = bll;
        }

        public bool Exists(string strWhere)
        {
            return Channel.Exists(strWhere);
        }

        public bool Insert(HomeworkUserlist_Info value)
        {
            return Channel.Insert(value);

        }

        public bool Update(HomeworkUserlist_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return Channel.Delete(value);
        }

        public HomeworkUserlist_Info GetModel(string strWhere)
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
        /// This is the paged overload. A call that gives only strWhere and queryField binds to the
        /// simpler overload above, because this one needs orderby, groupby, offset and limit.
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

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return Channel.ExecuteNonQueryByTrans(listSql);
        }
    }

}
