namespace JALVIVIK.DTO
{
    /// <summary>
    /// Places, refunds or changes a member's dish order. OperationType 1 is a refund and 2 is a
    /// change; for a change, NewOrderNo names the replacement order. OrderDate is a string.
    /// OrderAmount is sent separately and is not computed from the lines here.
    /// </summary>
    public class MemberOrderFoodRequest
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }
        /// <summary>
        /// 配送地点ID 
        /// </summary>
        public string MealDeliveryID { get; set; }
        /// <summary>
        /// 点餐总价
        /// </summary>
        public decimal OrderAmount { get; set; }
        /// <summary>
        /// 订餐类型  1=>早餐 2=>午餐 3=>晚餐 4=>宵夜
        /// </summary>
        public int MealType { get; set; }
        /// <summary>
        /// 收费类型   默认1
        /// </summary>
        public int ChargingType { get; set; }
        /// <summary>
        /// 订餐日期时间
        /// </summary>
        public string OrderDate { get; set; }
        /// <summary>
        /// 订餐订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 操作类型 1 =>退餐  2=>改餐
        /// </summary>
        public int OperationType { get; set; }
        /// <summary>
        /// 新点餐订单号
        /// </summary>
        public string NewOrderNo { get; set; }
        /// <summary>
        /// 备注说明
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 点餐明细
        /// </summary>
        public MemberOrderFoodModels[] models { get; set; }
    }
    /// <summary>
    /// One line of a dish order. TotalAmount is meant to equal price times portions, for example
    /// 12.50 × 2 = 25.00. Nothing in this class enforces that.
    /// </summary>
    public class MemberOrderFoodModels
    {
        /// <summary>
        /// 周菜品明细ID
        /// </summary>
        public string WeeklyFoodDetailsID { get; set; }
        /// <summary>
        /// 菜品价格
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 订餐份数
        /// </summary>
        public decimal CopiesNo { get; set; }
        /// <summary>
        /// 总价(价格*份数)
        /// </summary>
        public decimal TotalAmount { get; set; }
    }
}
