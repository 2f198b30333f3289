namespace JALVIVIK.DTO
{
    /// <summary>
    /// Payment for a dish order. Note that PayType here has no UnionPay code: 3 means subsidy and 4
    /// means cash, so the codes differ from the top-up classes. DeductionPriority chooses whether
    /// subsidy (1) or gift balance (2) is drawn first.
    /// </summary>
    public class PayMemberOrderFoodRequest
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }           //商户ID
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }             //会员ID
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal Amount { get; set; }              //支付金额
        /// <summary>
        /// 支付方式 1 =>微信  2 =>支付宝  3 =>补贴  4 =>现金
        /// </summary>
        public int PayType { get; set; }                 //支付方式 1 =>微信  2 =>支付宝  3 =>补贴  4 =>现金
        /// <summary>
        /// 扣款优先级   1 =>补贴  2 =>赠送金额
        /// </summary>
        public int DeductionPriority { get; set; }       //扣款优先级   1 =>补贴  2 =>赠送金额
        /// <summary>
        /// 支付订单号
        /// </summary>
        public string PayOrderNo { get; set; }           //支付订单号
        /// <summary>
        /// 支付时间
        /// </summary>
        public string PayTime { get; set; }              //支付时间
        /// <summary>
        /// 点餐订单号
        /// </summary>
        public string OrderNo { get; set; }              //点餐订单号
        /// <summary>
        /// 新点餐订单号
        /// </summary>
        public string NewOrderNo { get; set; }
    }
}
