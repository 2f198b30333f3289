namespace JALVIVIK.DTO {
    /// <summary>
    /// 订准点餐实体类
    /// </summary>
    public class MemberOrderFoodIDetailsModel {
        /// <summary>
        /// 订餐ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 菜式名称
        /// </summary>
        public string FoodName { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        public decimal CopiesNo { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 状态,0-未完成（待支付）；1-已完成
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 菜品内容（自定义每期菜单）
        /// </summary>
        public string DishContent { get; set; }
    }
}
