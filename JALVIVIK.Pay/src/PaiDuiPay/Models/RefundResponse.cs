/*
 * Binds a refund reply on top of BaseResponse, echoing both order numbers, both refund numbers and
 * the total and refunded amounts, all kept as strings.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    public class RefundResponse : BaseResponse
    {
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        [JsonProperty("order_no")]
        public string OrderNo { get; set; }

        [JsonProperty("out_refund_no")]
        public string OutRefundNo { get; set; }

        [JsonProperty("refund_no")]
        public string RefundNo { get; set; }

        [JsonProperty("total_amount")]
        public string TotalAmount { get; set; }

        [JsonProperty("refund_amount")]
        public string RefundAmount { get; set; }
    }
}
