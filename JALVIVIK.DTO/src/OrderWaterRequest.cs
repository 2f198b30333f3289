namespace JALVIVIK.DTO
{
    /// <summary>
    /// Bottled-water order, with refund and change handled as for meals. OperationType 1 returns
    /// the water and 2 changes the order, with NewOrderNo naming the new order. Quantity is decimal
    /// and OrderAmount is sent as given. ContactPhp holds the consignee's phone number. Both AreaID
    /// and DeliveryAddr describe the delivery target.
    /// </summary>
    public class OrderWaterRequest
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }               //商户ID
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }                 //会员ID
        /// <summary>
        /// 瓶装水ID
        /// </summary>
        public string DrinkingWaterID { get; set; }          //瓶装水ID
        /// <summary>
        /// 瓶装水数量
        /// </summary>
        public decimal Quantity { get; set; }                //瓶装水数量
        /// <summary>
        /// 点餐总价
        /// </summary>
        public decimal OrderAmount { get; set; }             //点餐总价
        /// <summary>
        /// 点餐订单日期时间
        /// </summary>
        public string OrderDate { get; set; }                //点餐订单日期时间
        /// <summary>
        /// 点餐订单号
        /// </summary>
        public string OrderNo { get; set; }                  //点餐订单号
        /// <summary>
        /// 配送地点ID
        /// </summary>
        public string AreaID { get; set; }                   //配送地点ID
        /// <summary>
        /// 收货人
        /// </summary>
        public string Consignee { get; set; }                //收货人
        /// <summary>
        /// 收货人联系电话
        /// </summary>
        public string ContactPhp { get; set; }               //收货人联系电话
        /// <summary>
        /// 收货详细地址
        /// </summary>
        public string DeliveryAddr { get; set; }             //收货详细地址
        /// <summary>
        /// 操作类型 1 =>退瓶装水  2=>改瓶装水
        /// </summary>
        public int OperationType { get; set; }              
        /// <summary>
        /// 新点餐订单号
        /// </summary>
        public string NewOrderNo { get; set; }               //新点餐订单号
        /// <summary>
        /// 备注说明
        /// </summary>
        public string Remarks { get; set; }  
    }
}
