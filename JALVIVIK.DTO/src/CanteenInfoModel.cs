namespace JALVIVIK.DTO {
    /// <summary>
    /// 会员食堂简介表实体类
    /// </summary>
    public class CanteenInfoModel {
        /// <summary>
        /// 主键ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 食堂编号
        /// </summary>
        public string CanteenNo { get; set; }
        /// <summary>
        /// 食堂名称
        /// </summary>
        public string CanteenName { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public string Personliable { get; set; }
        /// <summary>
        /// 评级
        /// </summary>
        public string StarRating { get; set; }
        /// <summary>
        /// 服务范围
        /// </summary>
        public string BusinessScope { get; set; }
        /// <summary>
        /// 简介
        /// </summary>
        public string Synopsis { get; set; }
        /// <summary>
        /// 食堂地点
        /// </summary>
        public string Address { get; set; }
    }
}
