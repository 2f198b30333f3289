/*
 * Holds the reply to a JS payment request, read from JSON through the Newtonsoft attributes and
 * extended with the BaseResponse fields.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    public class JsPayResponse : BaseResponse
    {

        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        [JsonProperty("order_no")]
        public string OrderNo { get; set; }

        [JsonProperty("td_code")]
        public string TdCode { get; set; }

        [JsonProperty("status")]
        public long Status { get; set; }

        /// <summary>
        /// These three are typed as object, so any JSON shape under these keys (text, nested object
        /// or null) still deserializes.
        /// </summary>
        [JsonProperty("jspay_info")]
        public object JspayInfo { get; set; }

        [JsonProperty("jspay_url")]
        public object JspayUrl { get; set; }

        [JsonProperty("wap_url")]
        public object WapUrl { get; set; }

        [JsonProperty("resp_code")]
        public string Respcode { get; set; }
    }
}
