/*
 * Maps a payment notification's JSON onto properties, alongside the BaseRequest fields, and holds
 * two constant reply strings.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    public class PayCallBackRequest : BaseRequest
    {
        [JsonIgnore] public const string Response = "{SUCCESS}";

        [JsonIgnore] public const string ResponseFailed = "{FAILED}";

        [JsonProperty("order_no")]
        public string OrderNo { get; set; }

        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        [JsonProperty("pay_time")]
        public string PayTime { get; set; }

        [JsonProperty("status")]
        public long Status { get; set; }

        /// <summary>
        /// Amount and PayWay are strings here, while QrCodePayRequest sends them as numbers, so any
        /// arithmetic must parse them first.
        /// </summary>
        [JsonProperty("amount")]
        public string Amount { get; set; }

        [JsonProperty("pay_way")]
        public string PayWay { get; set; }
    }
}
