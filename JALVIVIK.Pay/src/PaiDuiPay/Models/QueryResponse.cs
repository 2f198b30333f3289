namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    /// 订单查询结果：OrderStatus 为平台返回的订单，查询失败时为 null
    /// </summary>
    public class QueryResponse
    {
        public QueryOrderResponse OrderStatus { get; set; }
    }
}
