/*
 * Exposes reporting queries, paged report retrieval, image file storage and SQL-fragment
 * formatting helpers as a WCF service. Every operation passes its arguments unchanged to the
 * report business object held in Channel and returns that object's result. The class adds no logic
 * of its own. Channel is assigned in the constructor, so it is set before any operation can run.
 */
namespace JALVIVIK.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;

    using JALVIVIK.IBll;
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    /// <summary>
    /// IncludeExceptionDetailInFaults sends the full exception details raised in the business layer
    /// back to the caller inside the fault, so failures reach clients as they are.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutofacServiceBehavior]
    public class ReportWcfService : AbsWcfService<Report, IReportBll>, IReportWcfService
    {
        public ReportWcfService(IReportBll bll)
        {
            // Channel is the inherited member every method here calls; a null bll makes each
            // operation throw a NullReferenceException.
            this.Channel = bll;
        }

        public int GetRecordCount(string tableName, string strWhere)
        {
            return this.Channel.GetRecordCount(tableName, strWhere);
        }

        public DataTable GetList(string fieldName, string tableName, string strWhere, string orderby, string groupby)
        {
            return this.Channel.GetList(fieldName, tableName, strWhere, orderby, groupby);
        }

        public DataTable GetListByPage(string fieldName, string tableName, string strWhere, string orderby, string groupby, int offset, int limit, bool bpage)
        {
            return this.Channel.GetListByPage(fieldName, tableName, strWhere, orderby, groupby, offset, limit, bpage);
        }

        public string GetQueryDate(string dateField, DateTime startDate, DateTime endDate)
        {
            return this.Channel.GetQueryDate(dateField, startDate, endDate);
        }

        /// <summary>
        /// recordcount is passed by ref straight through, so the total the business layer writes
        /// into it returns to the caller along with the rows; offset, limit and bpage are not
        /// checked here.
        /// </summary>
        public DataTable GetReportByPage(string queryType, DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            return this.Channel.GetReportByPage(queryType, startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
        }

        /// <summary>
        /// The queryDate list is handed over as is, and recordcount is passed through by ref in the
        /// same way as in GetReportByPage.
        /// </summary>
        public DataTable GetSpecialConsumeRecord(List<string> queryDate, string queryDateField, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            return this.Channel.GetSpecialConsumeRecord(queryDate, queryDateField, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
        }

        #region 帮助方法

        /// <summary>
        /// The file name, content and target path reach the business layer unchanged, and the
        /// string it returns is the caller's only result.
        /// </summary>
        public string SaveImageFile(string fileName, string fileContext, string filePath)
        {
            return this.Channel.SaveImageFile(fileName, fileContext, filePath);
        }

        public string GetImageFile(string filePath)
        {
            return this.Channel.GetImageFile(filePath);
        }
        #endregion

        #region 实现 IDBUtility.ICore<T>
        /// <summary>
        /// Each Convert method below returns a string built by the business layer. When a direct
        /// caller omits the optional format or defaultValue, an empty string is passed on.
        /// </summary>
        public string ConvertToDate(DateTime dt)
        {
            return this.Channel.ConvertToDate(dt);
        }

        public string ConvertDateFormat(string fieldName, string format = "")
        {
            return this.Channel.ConvertDateFormat(fieldName, format);
        }

        public string ConvertDateValueFormat(string value, string format = "")
        {
            return this.Channel.ConvertDateValueFormat(value, format);
        }

        public string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue = "")
        {
            return this.Channel.ConvertDecodeFormat(fieldName, dic, defaultValue);
        }

        /// <summary>
        /// This one-argument overload calls the business layer's own one-argument
        /// ConvertDecodeFormat, not the dictionary overload above.
        /// </summary>
        public string ConvertDecodeFormat(string fieldName)
        {
            return this.Channel.ConvertDecodeFormat(fieldName);
        }

        public string ConvertNumberFormat(string fieldName)
        {
            return this.Channel.ConvertNumberFormat(fieldName);
        }

        public string ConvertNullFormat(string fieldName, string defaultValue = "")
        {
            return this.Channel.ConvertNullFormat(fieldName, defaultValue);
        }
        #endregion
    }
}
