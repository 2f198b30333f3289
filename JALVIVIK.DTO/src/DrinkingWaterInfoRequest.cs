namespace JALVIVIK.DTO {
    /// <summary>
    /// 饮水管理表请求参数实体类
    /// </summary>
    public class DrinkingWaterInfoRequest {
        /// <summary>
        /// 饮水ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 起始页
        /// </summary>
        public int StartIndex { get; set; }
        /// <summary>
        /// 终止页
        /// </summary>
        public int EndIndex { get; set; }
        /// <summary>
        /// 饮水编号
        /// </summary>
        public string WaterNo { get; set; }
        /// <summary>
        /// 饮水名称
        /// </summary>
        public string WaterName { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public string Orderby { get; set; }
    }
}
