/*
 * Order-query request: BaseRequest plus the out_trade_no that identifies the order.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    ///查询订单接口
    /// </summary>
    public class QueryOrderRequest : BaseRequest
    {
        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }
    }
}
