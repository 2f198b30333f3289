namespace JALVIVIK.DTO {
    /// <summary>
    /// 食堂菜品表实体类
    /// </summary>
    public class FoodInfoModel {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 食堂ID
        /// </summary>
        public string CanteenID { get; set; }
        /// <summary>
        /// 用餐类型，1-早餐；2-午餐；3-晚餐；4-夜宵
        /// </summary>
        public int MealType { get; set; }
        /// <summary>
        /// 食堂菜品类型表ID
        /// </summary>
        public string FoodTypeID { get; set; }
        /// <summary>
        /// 菜品编号
        /// </summary>
        public string FoodNo { get; set; }
        /// <summary>
        /// 菜谱名称
        /// </summary>
        public string FoodName { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public string CostPrice { get; set; }
        /// <summary>
        /// 优惠价
        /// </summary>
        public string DiscountPrice { get; set; }
        /// <summary>
        /// 营养值
        /// </summary>
        public string Nutritive { get; set; }
        /// <summary>
        /// 菜品详情
        /// </summary>
        public string FoodDetailed { get; set; }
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
        /// 库存数量
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// 累计销售数量
        /// </summary>
        public string SalesQuantity { get; set; }
        /// <summary>
        /// 菜品评级
        /// </summary>
        public string StarClass { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public string Personliable { get; set; }
        /// <summary>
        /// 菜品配料
        /// </summary>
        public string FoodMaterials { get; set; }
        /// <summary>
        /// 打包费
        /// </summary>
        public string PackingFee { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        public string DeliveryFee { get; set; }
    }
}
