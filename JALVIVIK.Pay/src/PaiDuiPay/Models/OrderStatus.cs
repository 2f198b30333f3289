namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    /// 订单状态（QueryOrderResponse.Status）
    /// </summary>
    public enum OrderStatus
    {
        /// <summary>
        /// 待支付
        /// </summary>
        WaitPay = 0,
        /// <summary>
        /// 支付成功
        /// </summary>
        PaySuccess = 1,
        /// <summary>
        /// 支付失败
        /// </summary>
        PayFail = 2
    }
}
