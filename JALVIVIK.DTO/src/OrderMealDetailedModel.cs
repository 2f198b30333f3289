namespace JALVIVIK.DTO
{
    /// <summary>
    /// A single meal-order entry. ChargingType 1 prices by sale price and 2 by the merchant
    /// parameters. Amount is the amount actually paid.
    /// </summary>
    public class OrderMealDetailedModel
    {
        /// <summary>
        /// 订餐类型   1=>早餐  2=>午餐  3=>晚餐  4=>宵夜
        /// </summary>
        public int OrderingMtealsType { get; set; }
        /// <summary>
        /// 餐类型
        /// </summary>
        public int MealType { get; set; }         
        /// <summary>
        /// 点餐时间
        /// </summary>
        public string OrderingMtealsTime { get; set; }
        /// <summary>
        /// 收费类型   1=>按售价计算  2=>按参数
        /// </summary>
        public int ChargingType { get; set; }
        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 订餐ID
        /// </summary>
        public string OrderingMealID { get; set; }
    }
}
