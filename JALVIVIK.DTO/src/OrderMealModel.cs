namespace JALVIVIK.DTO
{
    /// <summary>
    /// Flattened order row in which every field is a string, including amounts, states and times,
    /// so callers must parse them. PayState 1 is paid, 2 is unpaid and 3 is refunded. PayType may
    /// hold several codes joined by "/", so split it before mapping. The OrderingMeal fields come
    /// from the detail rows.
    /// </summary>
    public class OrderMealModel
    {
        /// <summary>
        /// 订餐ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }          //商户ID
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }            //会员ID
        /// <summary>
        /// 终端号
        /// </summary>
        public string TerminalNo { get; set; }          //终端号
        /// <summary>
        /// 订餐类型 
        /// </summary>
        public string OrderingMtealsType { get; set; }  //订餐类型
        /// <summary>
        /// 餐类型
        /// </summary>
        public string MealType { get; set; }            //餐类型
        /// <summary>
        /// 订餐时间
        /// </summary>
        public string OrderingMtealsTime { get; set; }  //订餐时间
        /// <summary>
        /// 收费类型   1=>按售价计算  2=>按参数
        /// </summary>
        public string ChargingType { get; set; }        //收费类型   1=>按售价计算  2=>按参数
        /// <summary>
        /// 是否已取餐
        /// </summary>
        public string IsTakeMeals { get; set; }         //是否已取餐
        /// <summary>
        /// 取餐时间
        /// </summary>
        public string TakeMealsTime { get; set; }       //取餐时间
        /// <summary>
        /// 取消时间
        /// </summary>
        public string CancelTime { get; set; }          //取消时间
        /// <summary>
        /// 实付金额
        /// </summary>
        public string Amount { get; set; }              //实付金额
        /// <summary>
        /// 支付状态  1 =>支付成功  2 =>未支付  3 =>退款成功
        /// </summary>
        public string PayState { get; set; }            //支付状态  1 =>支付成功  2 =>未支付  3 =>退款成功
        /// <summary>
        /// 支付方式  1 =>微信  2 =>支付宝  3 =>补贴  4 =>现金    (用‘/’隔开,查SQL)
        /// </summary>
        public string PayType { get; set; }             //支付方式  1 =>微信  2 =>支付宝  3 =>补贴  4 =>现金    (用‘/’隔开,查SQL)
        /// <summary>
        /// 点餐订单号
        /// </summary>
        public string OrderNo { get; set; }             //点餐订单号
        /// <summary>
        /// 支付订单号
        /// </summary>
        public string PayOrderNo { get; set; }          //支付订单号
        /// <summary>
        /// 支付时间
        /// </summary>
        public string PayTime { get; set; }             //支付时间
        /// <summary>
        /// 退款金额
        /// </summary>
        public string RefundAmount { get; set; }        //退款金额
        /// <summary>
        /// 退款订单号
        /// </summary>
        public string RefundOrderNo { get; set; }       //退款订单号
        /// <summary>
        /// 退款时间
        /// </summary>
        public string RefundTime { get; set; }          //退款时间
        /// <summary>
        /// 订餐名称
        /// </summary>
        public string OrderingMealName { get; set; }    //订餐名称
        /// <summary>
        /// 点餐时间
        /// </summary>
        public string RequestTime { get; set; }         //点餐时间
        /// <summary>
        /// 订餐明细表订餐ID
        /// </summary>
        public string OrderingMealID { get; set; }      //订餐明细表订餐ID
        /// <summary>
        /// 订餐明细表实付金额
        /// </summary>
        public string OrderingMealAmount { get; set; }  //订餐明细表实付金额
    }
}
