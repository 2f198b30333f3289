/*
 * A typed WCF proxy for the system configuration service. Besides the shared record operations, it
 * forwards bulk config updates, per-merchant lookups of settings and payment parameters, app
 * setting reads and writes, certificate saving, and the scan-to-pay, order check and refund calls.
 * Every method is a single pass-through over the ClientBase channel, so no validation, storage or
 * payment logic is done here. Results, including the payment strings, come back unparsed.
 */
using System;
using System.Data;
using System.ServiceModel;
using JALVIVIK.IWcfService;
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.WcfClient
{
    public class SystemConfigWcfClient : ClientBase<ISystemConfigWcfService>, ISystemConfigWcfService
    {
        public SystemConfigWcfClient()
        {
        }

        public SystemConfigWcfClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public SystemConfigWcfClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SystemConfigWcfClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public SystemConfigWcfClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
                : base(binding, remoteAddress)
        {
        }

        #region IAbsWcfService成员

        public bool Exists(string strWhere)
        {
            return base.Channel.Exists(strWhere);
        }

        public bool Insert(JALVIVIK.Models.SystemConfig_Info value)
        {
            return base.Channel.Insert(value);
        }

        public bool Update(JALVIVIK.Models.SystemConfig_Info value)
        {
            return base.Channel.Update(value);
        }

        public bool Delete(string value)
        {
            return base.Channel.Delete(value);
        }

        public JALVIVIK.Models.SystemConfig_Info GetModel(string strWhere)
        {
            return base.Channel.GetModel(strWhere);
        }

        public int GetRecordCount(string strWhere)
        {
            return base.Channel.GetRecordCount(strWhere);
        }

        public DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, queryField);
        }

        public Tuple<int, DataTable> GetDataTable(string strWhere, string orderby, string groupby, int offset, int limit, bool bpage = true, string queryField = "")
        {
            return base.Channel.GetDataTable(strWhere, orderby, groupby, offset, limit, bpage, queryField);
        }


        public bool ExecuteSql(string sql)
        {
            return base.Channel.ExecuteSql(sql);
        }

        public DataTable GetList(string strSql)
        {
            return base.Channel.GetList(strSql);
        }

        public DataTable GetListTree(string queryField, string tableName, string strWhere, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            return base.Channel.GetListTree(queryField, tableName, strWhere, nodeName, parentNodeName);
        }

        public bool ExecuteNonQueryByTrans(List<string> listSql)
        {
            return base.Channel.ExecuteNonQueryByTrans(listSql);
        }
        #endregion


        public bool UpdateSystemConfigList(List<SystemConfig_Info> listModel)
        {
            // The list goes out in one request, and the single bool is all the caller learns about
            // the whole list.
            return base.Channel.UpdateSystemConfigList(listModel);
        }

        /// <summary>
        /// The returned DataTable is a client-side copy built from the reply, detached from any
        /// database connection.
        /// </summary>
        public DataTable GetSystemConfig(string merchantID)
        {
            return base.Channel.GetSystemConfig(merchantID);
        }

        /// <summary>
        /// SysParameters and PayParameters come back as deserialized copies. Changing them on the
        /// client alters nothing on the service unless they are sent back through another call.
        /// </summary>
        public SysParameters GetSysParameters(string merchantID)
        {
            return base.Channel.GetSysParameters(merchantID);
        }

        public PayParameters GetPayParameters(string merchantID)
        {
            return base.Channel.GetPayParameters(merchantID);
        }

        /// <summary>
        /// key, value and filePath are sent as given; an empty filePath is forwarded as empty, not
        /// replaced here.
        /// </summary>
        public bool SetAppSettingsValue(string key, string value, string filePath = "")
        {
            return base.Channel.SetAppSettingsValue(key, value, filePath);
        }
        public string GetAppSettingsValue(string key, string def = "")
        {
            return base.Channel.GetAppSettingsValue(key, def);
        }

        /// <summary>
        /// The certificate content travels as a string, so any binary data must already be in text
        /// form, and the binding's message size limits apply.
        /// </summary>
        public string SaveCerFile(string fileName, string fileContext)
        {
            return base.Channel.SaveCerFile(fileName, fileContext);
        }

        #region 扫一扫相关

        /// <summary>
        /// The amount and auth code are plain strings, forwarded with no formatting or range check.
        /// The returned string is the service's reply and is not parsed here.
        /// </summary>
        public string MicroPayByWeChat(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID)
        {
            return base.Channel.MicroPayByWeChat(orderNo, orderFee, authCode, orderDescribe, merchantID);
        }

        public string MicroPayByAli(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID)
        {
            return base.Channel.MicroPayByAli(orderNo, orderFee, authCode, orderDescribe, merchantID);
        }

        /// <summary>
        /// Unlike the other two scan-pay calls, this one also sends orderTime, as a serialized
        /// DateTime.
        /// </summary>
        public string MicroPayBySaoBei(string orderNo, string orderFee, string authCode, string orderDescribe, DateTime orderTime, string merchantID)
        {
            return base.Channel.MicroPayBySaoBei(orderNo, orderFee, authCode, orderDescribe, orderTime, merchantID);
        }

        /// <summary>
        /// payType is an int whose meaning is set by the service. orderTime and merchantID go along
        /// with the order number.
        /// </summary>
        public string CheckedOrder(string orderNo, int payType, DateTime orderTime, string merchantID)
        {
            return base.Channel.CheckedOrder(orderNo, payType, orderTime, merchantID);
        }

        /// <summary>
        /// Only this refund call also sends total_fee; the other two refund calls take the same
        /// fields without it.
        /// </summary>
        public string RefundByWeChat(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string total_fee, string merchantID)
        {
            return base.Channel.RefundByWeChat(trade_no, out_trade_no, out_refund_no, refund_fee, total_fee, merchantID);
        }

        public string RefundByAli(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID)
        {
            return base.Channel.RefundByAli(trade_no, out_trade_no, out_refund_no, refund_fee, merchantID);
        }

        public string RefundBySaoBei(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID)
        {
            return base.Channel.RefundBySaoBei(trade_no, out_trade_no, out_refund_no, refund_fee, merchantID);
        }
        #endregion

    }
}
