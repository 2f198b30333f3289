namespace JALVIVIK.DTO {
    /// <summary>
    /// 配送地址表请求参数实体类
    /// </summary>
    public class DeliveryAddressRequest {
       
        /// <summary>
        /// 配送地址ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }
        /// <summary>
        /// 区域ID
        /// </summary>
        public string AreaID { get; set; }
        /// <summary>
        /// 楼宇ID
        /// </summary>
        public string BuildingID { get; set; }
        /// <summary>
        /// 配送地址
        /// </summary>
        public string DeliveryAddress { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string Consignee { get; set; }
        /// <summary>
        /// 收件电话
        /// </summary>
        public string ContactPhp { get; set; }
        /// <summary>
        /// 是否默认
        /// </summary>
        public int isDefault { get; set; }
        /// <summary>
        /// 操作类型，1-料理台1新增修改；2-料理台2修改置顶
        /// </summary>
        public int OperationType { get; set; }
    }
}
