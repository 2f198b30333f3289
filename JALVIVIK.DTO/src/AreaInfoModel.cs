namespace JALVIVIK.DTO {
    /// <summary>
    /// 区域信息表实体类
    /// </summary>
    public class AreaInfoModel {
        /// <summary>
        /// 区域信息表ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 所属商户ID
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 节点
        /// </summary>
        public int Node { get; set; }
        /// <summary>
        /// 父节点
        /// </summary>
        public int ParentNode { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string AreaNo { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 配送范围
        /// </summary>
        public string RegionalScope { get; set; }
    }
}
