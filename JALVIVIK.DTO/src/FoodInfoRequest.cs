namespace JALVIVIK.DTO
{
    /// <summary>
    /// Query input for dishes, with the same paging and filter fields as FoodGroundingRequest.
    /// StartIndex and EndIndex default to 0 when unset. Orderby is free text.
    /// </summary>
    public class FoodInfoRequest
    {
        /// <summary>
        /// 菜品ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// MealType is a string here, while the ordering requests use an int for the same idea.
        /// </summary>
        public string MealType { get; set; }
        /// <summary>
        /// 开始索引
        /// </summary>
        public int StartIndex { get; set; }  
        /// <summary>
        /// 结束索引
        /// </summary>
        public int EndIndex { get; set; }  
        /// <summary>
        /// 食堂ID
        /// </summary>
        public string CanteenID { get; set; }
        /// <summary>
        /// 菜品类别ID
        /// </summary>
        public string FoodTypeID { get; set; }
        /// <summary>
        /// 菜品编号
        /// </summary>
        public string FoodNo { get; set; }
        /// <summary>
        /// 菜品名称
        /// </summary>
        public string FoodName { get; set; }
        /// <summary>
        /// 排序规则
        /// </summary>
        public string Orderby { get; set; }
    }
}
