/*
 * Defines the system-configuration business contract: saving configuration lists, reading settings
 * per merchant ID as a DataTable or as typed parameter objects, reading and writing app settings,
 * and storing certificate files. It also declares card-code payment, order check and refund calls
 * for WeChat, Ali and SaoBei. Each of these takes a merchant ID and returns a string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 系统配置 业务逻辑接口
    /// </summary>
    public interface ISystemConfigBll : IAbsBll<SystemConfig_Info>
    {
        /// <summary>
        /// Takes the whole list of configuration rows in one call.
        /// </summary>
        bool UpdateSystemConfigList(List<SystemConfig_Info> listModel);

        /// <summary>
        /// Returns the raw configuration rows for one merchant.
        /// </summary>
        DataTable GetSystemConfig(string merchantID);

        /// <summary>
        /// Returns typed objects built from one merchant's settings instead of rows.
        /// </summary>
        SysParameters GetSysParameters(string merchantID);

        PayParameters GetPayParameters(string merchantID);

        /// <summary>
        /// The filePath argument is optional.
        /// </summary>
        bool SetAppSettingsValue(string key, string value, string filePath = "");

        /// <summary>
        /// The fallback argument def is optional.
        /// </summary>
        string GetAppSettingsValue(string key, string def = "");

        /// <summary>
        /// 保存证书文件
        /// </summary>
        string SaveCerFile(string fileName, string fileContext);

        /// <summary>
        /// 微信刷卡支付
        /// </summary>
        string MicroPayByWeChat(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID);

        /// <summary>
        /// Takes the same arguments as the WeChat version.
        /// </summary>
        string MicroPayByAli(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID);

        /// <summary>
        /// 扫呗支付
        /// </summary>
        string MicroPayBySaoBei(string orderNo, string orderFee, string authCode, string orderDescribe, DateTime orderTime, string merchantID);

        /// <summary>
        /// The int payType selects the channel, and orderTime goes with orderNo.
        /// </summary>
        string CheckedOrder(string orderNo, int payType, DateTime orderTime, string merchantID);

        /// <summary>
        /// Unlike the Ali and SaoBei refunds, this one also needs total_fee. All amounts are passed
        /// as strings.
        /// </summary>
        string RefundByWeChat(string trade_no, string out_trade_no, string out_refund_no, string refund_fee , string total_fee, string merchantID);

        string RefundByAli(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID);

        string RefundBySaoBei(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID);
    }
}
