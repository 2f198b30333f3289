/*
 * WAP pay request adding the order number, amount, notify_url and body to BaseRequest.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    ///Wap支付请求参数对象
    /// </summary>
    public class WapPayRequest : BaseRequest
    {
        /// <summary>
        /// 外部订单号
        /// </summary>
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        /// <summary>
        /// A whole number typed long, unlike the string amounts in the refund models.
        /// </summary>
        [JsonProperty("amount")]
        public long Amount { get; set; }

        [JsonProperty("notify_url")]
        public string NotifyUrl { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }
    }
}
