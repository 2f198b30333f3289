/*
 * WCF contract for system configuration and payments. Settings can be read per merchant, either as
 * a raw DataTable or as the typed SysParameters and PayParameters objects. App settings are read
 * and written by key, and a certificate file can be saved. The payment, order check and refund
 * operations for WeChat, Alipay and SaoBei each take a merchantID and return a string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 系统配置 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ISystemConfigWcfService : IAbsWcfService<SystemConfig_Info>
    {
        /// <summary>
        /// Updates many configuration rows in one call and returns a single bool for the whole
        /// batch.
        /// </summary>
        [OperationContract]
        bool UpdateSystemConfigList(List<SystemConfig_Info> listModel);

        /// <summary>
        /// Returns the merchant's configuration as an untyped DataTable, where the next two
        /// operations return typed objects.
        /// </summary>
        [OperationContract]
        DataTable GetSystemConfig(string merchantID);

        [OperationContract]
        SysParameters GetSysParameters(string merchantID);

        [OperationContract]
        PayParameters GetPayParameters(string merchantID);

        /// <summary>
        /// filePath is optional and defaults to an empty string.
        /// </summary>
        [OperationContract]
        bool SetAppSettingsValue(string key, string value, string filePath = "");

        /// <summary>
        /// def defaults to an empty string when the caller leaves it out.
        /// </summary>
        [OperationContract]
        string GetAppSettingsValue(string key, string def = "");

        /// <summary>
        /// Same fileName and fileContext shape as the SaveImageFile operations, returning a string.
        /// </summary>
        [OperationContract]
        string SaveCerFile(string fileName, string fileContext);

        /// <summary>
        /// 微信刷卡支付
        /// </summary>
        [OperationContract]
        string MicroPayByWeChat(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID);

        /// <summary>
        /// 支付宝刷卡支付
        /// </summary>
        [OperationContract]
        string MicroPayByAli(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID);

        /// <summary>
        /// 扫呗支付
        /// </summary>
        [OperationContract]
        string MicroPayBySaoBei(string orderNo, string orderFee, string authCode, string orderDescribe, DateTime orderTime, string merchantID);

        /// <summary>
        /// 检查当前订单业务结果
        /// </summary>
        [OperationContract]
        string CheckedOrder(string orderNo, int payType, DateTime orderTime, string merchantID);

        /// <summary>
        /// 微信订单退款
        /// </summary>
        [OperationContract]
        string RefundByWeChat(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string total_fee, string merchantID);

        /// <summary>
        /// 支付宝订单退款
        /// </summary>
        [OperationContract]
        string RefundByAli(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID);

        /// <summary>
        /// 扫呗订单退款
        /// </summary>
        [OperationContract]
        string RefundBySaoBei(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID);
    }
}
