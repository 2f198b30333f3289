/*
 * Builds a QR-code payment order for JSON serialization under the snake_case keys shown.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    public class QrCodePayRequest : BaseRequest
    {

        [JsonProperty("out_trade_no")] public string OutTradeNo { get; set; }

        [JsonProperty("pay_way")] public int PayWay { get; set; }

        /// <summary>
        /// Amount is a whole-number long, so fractional values cannot be set.
        /// </summary>
        [JsonProperty("amount")] public long Amount { get; set; }

        [JsonProperty("notify_url")] public string NotifyUrl { get; set; }

        [JsonProperty("body")] public string Body { get; set; }
    }
}
