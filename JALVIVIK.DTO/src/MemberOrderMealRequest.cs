namespace JALVIVIK.DTO
{
    /// <summary>
    /// Set-meal order, using the same OperationType and NewOrderNo rules as MemberOrderFoodRequest.
    /// FoodPackage holds a display name for the combination.
    /// </summary>
    public class MemberOrderMealRequest
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }
        /// <summary>
        /// 餐品组合名称  菜名 + 餐品组合    周五午餐一荤菜二素菜
        /// </summary>
        public string FoodPackage { get; set; }
        /// <summary>
        /// 餐品组合价格
        /// </summary>
        public decimal PackagePrice { get; set; }
        /// <summary>
        /// 订餐类型   1=>早餐 2=>午餐 3=>晚餐 4=>宵夜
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
        /// 订餐订餐号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 操作类型  1 =>退餐  2 =>改餐
        /// </summary>
        public int OperationType { get; set; }
        /// <summary>
        /// 新点餐订单号
        /// </summary>
        public string NewOrderNo { get; set; }
    }
}
