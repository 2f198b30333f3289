namespace JALVIVIK.DTO {
    /// <summary>
    /// 饮水管理表实体类
    /// </summary>
    public class DrinkingWaterInfoModel {
        /// <summary>
        /// 饮水ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 饮水编号
        /// </summary>
        public string WaterNo { get; set; }
        /// <summary>
        /// 饮水名称
        /// </summary>
        public string WaterName { get; set; }
        /// <summary>
        /// 成本单价
        /// </summary>
        public decimal CostPrice { get; set; }
        /// <summary>
        /// 销售单价
        /// </summary>
        public decimal DiscountPrice { get; set; }
        /// <summary>
        /// 简介
        /// </summary>
        public string Introduction { get; set; }
        /// <summary>
        /// 营养值
        /// </summary>
        public string Nutritive { get; set; }
        /// <summary>
        /// 限购数量
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// 累计销售数量
        /// </summary>
        public decimal SalesQuantity { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        public decimal DeliveryFee { get; set; }
        /// <summary>
        /// 图片1
        /// </summary>
        public string WaterPic1 { get; set; }
        /// <summary>
        /// 图片2
        /// </summary>
        public string WaterPic2 { get; set; }
        /// <summary>
        /// 图片3
        /// </summary>
        public string WaterPic3 { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
    }
}
