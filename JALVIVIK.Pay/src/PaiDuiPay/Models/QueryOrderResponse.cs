/*
 * Binds an order-query reply on top of BaseResponse. Status is an int, so a non-numeric or
 * out-of-range status fails to bind, while amount and pay time stay strings as sent.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    /// 查询订单返回结果类
    /// </summary>
    public class QueryOrderResponse: BaseResponse
    {
        [JsonProperty("merchant_code")]
        public string MerchantCode { get; set; }

        [JsonProperty("order_no")]
        public string OrderNo { get; set; }

        [JsonProperty("out_trade_no")]
        public string OutTradeNo { get; set; }

        [JsonProperty("pay_time")]
        public string PayTime { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("amount")]
        public string Amount { get; set; }

        [JsonProperty("pay_way")]
        public string PayWay { get; set; }
    }
}
