namespace JALVIVIK.DTO {
    /// <summary>
    /// 订餐菜品列表请求实体类
    /// </summary>
    public class OrderingFoodListModel {
        /// <summary> 
        /// 菜品ID
        /// </summary>
        public string FoodID { set; get; }

        /// <summary>
        /// 菜品份数
        /// </summary>
        public decimal Copies { set; get; }

        /// <summary>
        /// 菜品金额
        /// </summary>
        public decimal FoodPrice { set; get; }
    }
}
