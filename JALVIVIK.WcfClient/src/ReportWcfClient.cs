/*
 * Proxies the report service contract, which works on arbitrary tables and date ranges rather than
 * on one entity type. Every method forwards its arguments through the ClientBase Channel and
 * returns the remote result as is. Several methods return strings built by the service from field
 * names and values. Two paging methods also return a count through a ref parameter. The
 * constructors fix the endpoint once, and every call on the instance shares that channel. Faults
 * are not caught here, and a faulted instance must be discarded.
 */
using JALVIVIK.IWcfService;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace JALVIVIK.WcfClient
{
    public class ReportWcfClient : ClientBase<IReportWcfService>, IReportWcfService
    {
        /// <summary>
        /// Requires exactly one configured endpoint for the report contract; otherwise construction
        /// throws.
        /// </summary>
        public ReportWcfClient()
        {
        }

        public ReportWcfClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ReportWcfClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ReportWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Binding and address come from code, with no configuration lookup.
        /// </summary>
        public ReportWcfClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Unlike the entity clients, the table name is supplied on each call, along with the
        /// filter.
        /// </summary>
        public int GetRecordCount(string tableName, string strWhere)
        {
            return Channel.GetRecordCount(tableName, strWhere);
        }

        public DataTable GetList(string fieldName, string tableName, string strWhere, string orderby, string groupby)
        {
            return Channel.GetList(fieldName, tableName, strWhere, orderby, groupby);
        }

        /// <summary>
        /// offset, limit and bpage have no defaults here, so every call has to state them.
        /// </summary>
        public DataTable GetListByPage(string fieldName, string tableName, string strWhere, string orderby, string groupby, int offset, int limit, bool bpage)
        {
            return Channel.GetListByPage(fieldName, tableName, strWhere, orderby, groupby, offset, limit, bpage);
        }

        public string GetQueryDate(string dateField, DateTime startDate, DateTime endDate)
        {
            return Channel.GetQueryDate(dateField, startDate, endDate);
        }

        /// <summary>
        /// recordcount is passed by ref, so its value goes to the service and the value the service
        /// returns is written back into the caller's variable when the call completes. If the call
        /// throws, the variable is not updated.
        /// </summary>
        public DataTable GetReportByPage(string queryType, DateTime startDate, DateTime endDate, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            return Channel.GetReportByPage(queryType, startDate, endDate, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
        }

        /// <summary>
        /// queryDate is a list of strings sent whole in one request. recordcount comes back through
        /// ref in the same way as in GetReportByPage.
        /// </summary>
        public DataTable GetSpecialConsumeRecord(List<string> queryDate, string queryDateField, string strWhereExt, string queryField, string strWhere, string orderby, string groupby, int offset, int limit, ref int recordcount, bool bpage)
        {
            return Channel.GetSpecialConsumeRecord(queryDate, queryDateField, strWhereExt, queryField, strWhere, orderby, groupby, offset, limit, ref recordcount, bpage);
        }

        /// <summary>
        /// Both the content and the path are sent as plain strings. Nothing is encoded or checked
        /// on this side, and the returned string is passed through as received.
        /// </summary>
        public string SaveImageFile(string fileName, string fileContext, string filePath)
        {
            return Channel.SaveImageFile(fileName, fileContext, filePath);
        }

        public string GetImageFile(string filePath)
        {
            return Channel.GetImageFile(filePath);
        }

        public string ConvertToDate(DateTime dt)
        {
            return Channel.ConvertToDate(dt);
        }

        /// <summary>
        /// Omitting format makes the caller's compiled call send the empty string default.
        /// </summary>
        public string ConvertDateFormat(string fieldName, string format = "")
        {
            return Channel.ConvertDateFormat(fieldName, format);
        }

        public string ConvertDateValueFormat(string value, string format = "")
        {
            return Channel.ConvertDateValueFormat(value, format);
        }

        /// <summary>
        /// The dictionary is serialized along with the call, so its keys and values have to be
        /// types the channel's serializer can handle.
        /// </summary>
        public string ConvertDecodeFormat(string fieldName, Dictionary<object, object> dic, string defaultValue = "")
        {
            return Channel.ConvertDecodeFormat(fieldName, dic, defaultValue);
        }

        /// <summary>
        /// A call with just a field name, such as ConvertDecodeFormat("f"), binds to this overload.
        /// C# prefers the candidate that needs no omitted optional parameters over the dictionary
        /// overload.
        /// </summary>
        public string ConvertDecodeFormat(string fieldName)
        {
            return Channel.ConvertDecodeFormat(fieldName);
        }

        public string ConvertNumberFormat(string fieldName)
        {
            return Channel.ConvertNumberFormat(fieldName);
        }

        public string ConvertNullFormat(string fieldName, string defaultValue = "")
        {
            return Channel.ConvertNullFormat(fieldName, defaultValue);
        }
    }
}
