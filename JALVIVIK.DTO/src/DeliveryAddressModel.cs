namespace JALVIVIK.DTO {
    /// <summary>
    /// 配送地址表实体类
    /// </summary>
    public  class DeliveryAddressModel {
   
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
        /// 区域编号
        /// </summary>
        public string AreaNo { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 楼宇编号
        /// </summary>
        public string BuildNo { get; set; }
        /// <summary>
        /// 楼宇名称
        /// </summary>
        public string Addr { get; set; }
        /// <summary>
        /// 是否默认
        /// </summary>
        public int isDefault { get; set; }
    }
}
