namespace JALVIVIK.DTO {
    /// <summary>
    /// 订餐明细表实体类
    /// </summary>
    public class DetailsModel {
        /// <summary>
        /// 订餐明细ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 菜品编号
        /// </summary>
        public string FoodNo { get; set; }
        /// <summary>
        /// 菜品名称
        /// </summary>
        public string FoodName { get; set; }
        /// <summary>
        /// 菜品详情
        /// </summary>
        public string FoodDetailed { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        public decimal Copies { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal FoodPrice { get; set; }
        /// <summary>
        /// 是否已取餐
        /// </summary>
        public int IsTakeMeals { get; set; }
        /// <summary>
        /// 取餐时间
        /// </summary>
        public string TakeMealsTime { get; set; }
        /// <summary>
        /// 取消订餐时间
        /// </summary>
        public string CancelTime { get; set; }
        /// <summary>
        /// 是否已退款
        /// </summary>
        public int IsRefund { get; set; }
        /// <summary>
        /// 退款份数
        /// </summary>
        public decimal RefundCopies { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// 退款订单号
        /// </summary>
        public string RefundOrderNo { get; set; }
        /// <summary>
        /// 退款时间
        /// </summary>
        public string RefundTime { get; set; }
        /// <summary>
        /// 菜品图片1
        /// </summary>
        public string FoodPic1 { get; set; }
        /// <summary>
        /// 菜品图片2
        /// </summary>
        public string FoodPic2 { get; set; }
        /// <summary>
        /// 菜品图片3
        /// </summary>
        public string FoodPic3 { get; set; }
        /// <summary>
        /// 菜品图片4
        /// </summary>
        public string FoodPic4 { get; set; }
        /// <summary>
        /// 菜品评级
        /// </summary>
        public string StarClass { get; set; }
        /// <summary>
        /// 菜品配料
        /// </summary>
        public string FoodMaterials { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public string Personliable { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderingMealsID { get; set; }
    }
}
