/*
 * Refund-query request: BaseRequest plus the out_trade_no whose refunds are looked up.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    ///查询退款订单接口
    /// </summary>
    public class QueryRefundOrderRequest : BaseRequest
    {
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

    }
}
