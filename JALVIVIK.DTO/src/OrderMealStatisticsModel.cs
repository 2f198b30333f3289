namespace JALVIVIK.DTO {
    /// <summary>
    /// 会员订餐统计表实体类
    /// </summary>
    public class OrderMealStatisticsModel {
        /// <summary>
        /// 订餐日期
        /// </summary>
        public string OrderDate { get; set; }
        /// <summary>
        /// 早餐
        /// </summary>
        public decimal Breakfast { get; set; }
        /// <summary>
        /// 午餐
        /// </summary>
        public decimal Lunch { get; set; }
        /// <summary>
        /// 晚餐
        /// </summary>
        public decimal Dinner { get; set; }
        /// <summary>
        /// 夜宵
        /// </summary>
        public decimal Supper { get; set; }
    }
}
