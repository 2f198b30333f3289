namespace JALVIVIK.DTO {
    /// <summary>
    /// 校园食堂菜品类型表实体类
    /// </summary>
    public class FoodTypeInfoModel {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 商户ID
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
        /// 类型编号
        /// </summary>
        public string FoodTypeNo { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string FoodTypeName { get; set; }
        /// <summary>
        /// 类型说明
        /// </summary>
        public string FoodTypeDetailed { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateBy { get; set; }
    }
}
