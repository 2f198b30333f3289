/*
 * Serves the PrinterDetailed business layer over WCF. Each public method passes its arguments
 * unchanged to Channel, the IPrinterDetailedBll given to the constructor, and returns that
 * object's result with no change. Nothing but Channel is stored, so each call's outcome rests on
 * the business layer alone. Because IncludeExceptionDetailInFaults is true, an exception from the
 * business layer is sent to the WCF client as a fault containing the exception details.
 */
namespace JALVIVIK.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;
    using JALVIVIK.Models;
    using JALVIVIK.IBll;
    using JALVIVIK.IWcfService;

    /// <summary>
    /// PrinterDetailed表的服务接口实现
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class PrinterDetailedWcfService : AbsWcfService<PrinterDetailed_Info, IPrinterDetailedBll>, IPrinterDetailedWcfService
    {
        public PrinterDetailedWcfService(IPrinterDetailedBll bll)
        {
            // Channel is assigned only here, and every method below calls through it.
            Channel = bll;
        }


        public bool Exists(string strWhere)
        {
            // strWhere is passed along as raw text; this class never inspects it.
            return Channel.Exists(strWhere);
        }

        public bool Insert(PrinterDetailed_Info value)
        {
            return Channel.Insert(value);
        }

        public bool Update(PrinterDetailed_Info value)
        {
            return Channel.Update(value);
        }

        public bool Delete(string value)
        {
            // The string goes through unchanged; the business layer decides which PrinterDetailed
            // record it selects.
            return Channel.Delete(value);
        }

        public PrinterDetailed_Info GetModel(string strWhere)
        {
            return Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return Channel.GetRecordCount(strWhere);
        }

        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            // If queryField is not given, the business layer receives the empty string.
            return Channel.GetDataTable(strWhere, queryField);
        }

        /// <summary>
        /// 读取记录
        /// </summary>
        /// <param name="strWhere">where条件:where id>0</param>
        /// <param name="orderby">排序方式(field asc/desc)</param>
        /// <param name="groupby">分组(:field)</param>
        /// <param name="offset">偏移数</param>
        /// <param name="limit">返回的最大行数</param>
        /// <param name="bpage">是否是分页查询</param>
        /// <param name="queryField">要查询的字段，默认为"*"</param>
        /// <returns>Tuple.Item1:记录数Tuple.Item2:表数据</returns>
        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            // All seven values pass through unchanged; for example, offset 0 and limit 50 arrive
            // in the business layer as 0 and 50, with bpage true by default.
            return Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }


        /// <summary>
        /// 执行sql语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool ExecuteSql(string sql)
        {
            // The SQL text is not examined here, and the result flag comes straight from the
            // business layer.
            return Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            // The returned DataTable is the business layer's result for the given SQL.
            return Channel.GetList(strSql);
        }


        // <summary>
        /// 生成树形控件的树形列表
        /// </summary>
        /// <param name="queryField">queryField</param>
        /// <param name="tableName">tableName</param>
        /// <param name="strWhere">where</param>
        ///  <param name="nodeName">树形控件的节点名称(node或者ParentNode)，默认为Node与ParentNode</param>
        ///  <param name="parentNodeName">树形控件的父节点名称(node或者ParentNode)，默认为Node与ParentNode</param>
        /// <returns></returns>
        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            // Since tableName is a parameter, the tree can come from a table other than
            // PrinterDetailed.
            return Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        /// <summary>
        /// 批量执行操作数据库的语句（使用事务）
        /// </summary>
        /// <param name="listSql">操作数据库的语句集合</param>
        /// <returns></returns>
        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            // The list is handed over as one object; the business layer handles any transaction
            // around its statements.
            return Channel.ExecuteNonQueryByTrans(listSql);
        }

    }
}
