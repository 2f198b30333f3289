/*
 * WCF contract for reporting. Unlike the other contracts here, it stands alone and does not
 * inherit the generic entity operations. Callers pass field, table, where, order and group
 * fragments as plain strings and receive DataTables or counts in return. Alongside these sit an
 * image save and fetch pair and a group of Convert operations, each of which returns a string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 报表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IReportWcfService
    {
        [OperationContract]
        int GetRecordCount(string tableName, string strWhere);

        [OperationContract]
        DataTable GetList(string fieldName, string tableName, string strWhere, string orderby, string groupby);

        /// <summary>
        /// Paging takes an offset and a limit together with the bpage flag. The unpaged GetList has
        /// none of these.
        /// </summary>
        [OperationContract]
        DataTable GetListByPage(string fieldName, string tableName, string strWhere, string orderby, string groupby, int offset, int limit, bool bpage);

        [OperationContract]
        string GetQueryDate(string dateField, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Both report queries send the record count back through the ref parameter, which WCF
        /// returns to the caller together with the DataTable.
        /// </summary>
        [OperationContract]
        DataTable GetReportByPage(string queryType, DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage = false);

        /// <summary>
        /// Takes a list of date strings plus the name of the date field, where GetReportByPage
        /// takes a start and end DateTime.
        /// </summary>
        [OperationContract]
        DataTable GetSpecialConsumeRecord(List<string> queryDate, string queryDateField, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage = false);

        /// <summary>
        /// Unlike the entity contracts' SaveImageFile, this one also takes a filePath.
        /// </summary>
        [OperationContract]
        string SaveImageFile(string fileName, string fileContext, string filePath);

        [OperationContract]
        string GetImageFile(string filePath);

        [OperationContract]
        string ConvertToDate(DateTime dt);

        [OperationContract]
        string ConvertDateFormat(string fieldName, string format = "");

        [OperationContract]
        string ConvertDateValueFormat(string value, string format = "");

        [OperationContract]
        string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue = "");

        /// <summary>
        /// The operation name ConvertDecodeFormatByField separates this single-argument overload
        /// from the dictionary-based one above.
        /// </summary>
        [OperationContract(Name = "ConvertDecodeFormatByField")]
        string ConvertDecodeFormat(string fieldName);

        [OperationContract]
        string ConvertNumberFormat(string fieldName);

        [OperationContract]
        string ConvertNullFormat(string fieldName, string defaultValue = "");
    }
}
