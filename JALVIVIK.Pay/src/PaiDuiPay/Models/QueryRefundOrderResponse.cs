/*
 * Binds a refund-query reply on top of BaseResponse. Unlike the order query, status is a string,
 * and every amount and time is kept as the string sent, so callers do any parsing themselves.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    /// 查询退款订单返回结果类
    /// </summary>
    public class QueryRefundOrderResponse: BaseResponse
    {
        [JsonProperty("merchant_code")]
        public string MerchantCode { get; set; }

        /// <summary>
        /// Being a string, any status value binds, with no numeric conversion to fail.
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("order_no")]
        public string OrderNo { get; set; }
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }
        [JsonProperty("refund_no")]
        public string RefundNo { get; set; }
        [JsonProperty("out_refund_no")]
        public string OutRefundNo { get; set; }
        [JsonProperty("refund_amount")]
        public string RefundAmount { get; set; }
        [JsonProperty("total_amount")]
        public string TotalAmount { get; set; }
        [JsonProperty("refund_time")]
        public string RefundTime { get; set; }

    }
}
