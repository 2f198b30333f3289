/*
 * Binds a QR-code pay reply on top of BaseResponse. jspay_info, jspay_url and wap_url are typed
 * object, so a string, a nested object or null all bind without failing.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    public class QrCodePayResponse : BaseResponse
    {
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        [JsonProperty("order_no")]
        public string OrderNo { get; set; }

        [JsonProperty("td_code")]
        public string TdCode { get; set; }

        [JsonProperty("status")]
        public long Status { get; set; }

        [JsonProperty("jspay_info")]
        public object JspayInfo { get; set; }

        [JsonProperty("jspay_url")]
        public object JspayUrl { get; set; }

        [JsonProperty("wap_url")]
        public object WapUrl { get; set; }

        [JsonProperty("respcode")]
        public string Respcode { get; set; }
    }
}
