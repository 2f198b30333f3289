namespace JALVIVIK.DTO {
	/// <summary>
	/// 送餐柜表实体类
	/// </summary>
	public class MealDeliveryInfoModel {
       
        /// <summary>
        /// 送餐柜ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string MealDeliveryNo { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string MealDeliveryName { get; set; }
        /// <summary>
        /// 派送范围
        /// </summary>
        public string MealDeliveryScope { get; set; }
    }
}
