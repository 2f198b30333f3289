using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    /// 微信Wap支付返回结果类
    /// </summary>
    public class WapPayResponse: BaseResponse
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }
        /// <summary>
        /// 系统订单号
        /// </summary>
        [JsonProperty("order_no")]
        public string OrderNo { get; set; }

        /// <summary>
        /// Same shape as QrCodePayResponse, so a change to one should be matched in the other.
        /// </summary>
        [JsonProperty("td_code")]
        public string TdCode { get; set; }

        /// <summary>
        /// 状态码
        /// </summary>
        [JsonProperty("status")]
        public long Status { get; set; }
        /// <summary>
        /// 微信js支付信息
        /// </summary>
        [JsonProperty("jspay_info")]
        public object JspayInfo { get; set; }
        /// <summary>
        /// jspay地址
        /// </summary>
        [JsonProperty("jspay_url")]
        public object JspayUrl { get; set; }
        /// <summary>
        /// 微信wap支付地址
        /// </summary>
        [JsonProperty("wap_url")]
        public object WapUrl { get; set; }

        /// <summary>
        /// 返回码
        /// </summary>
        [JsonProperty("respcode")]
        public string Respcode { get; set; }
    }
}
