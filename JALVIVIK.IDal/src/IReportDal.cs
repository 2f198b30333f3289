/*
 * Report query contract that works on loose SQL parts rather than a fixed entity. Table names,
 * field lists and where, order by and group by clauses are passed as strings, and pages are chosen
 * by offset and limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 报表 数据访问接口
    /// </summary>
    public interface IReportDal : IAbsDal<Report>
    {
        int GetRecordCount(string tableName, string strWhere);

        DataTable GetList(string fieldName, string tableName, string strWhere, string orderby, string groupby);

        DataTable GetListByPage(string fieldName, string tableName, string strWhere, string orderby, string groupby, int offset, int limit, bool bpage);

        string GenerateTableName(string originalTable, DateTime date_time);

        string GetQueryDate(string dateField, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Returns one page as a DataTable and also hands back a total count through the ref
        /// recordcount argument.
        /// </summary>
        DataTable GetReportByPage(string queryType, DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage);

        /// <summary>
        /// Takes an explicit list of dates in place of a start and end date.
        /// </summary>
        DataTable GetSpecialConsumeRecord(List<string> queryDate, string queryDateField, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage);
    }
}
