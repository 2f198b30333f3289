/*
 * Refund request adding the original out_trade_no, a new out_refund_no and the amount to
 * BaseRequest.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    /// 退款请求对象
    /// </summary>
    public class RefundRequest : BaseRequest
    {
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        [JsonProperty("out_refund_no")]
        public string OutRefundNo { get; set; }

        /// <summary>
        /// The amount is sent as a string under the refund_amount key.
        /// </summary>
        [JsonProperty("refund_amount")]
        public string RefundAamount { get; set; }
    }
}
