namespace JALVIVIK.DTO {
    /// <summary>
    /// 收银台消费请求参数实体类
    /// </summary>
    public class CashierPaymentRequest {
        /// <summary> 
        /// 校区代码
        /// </summary>
        public string MerchantID { get; set; }

        /// <summary>
        /// 窗口代码
        /// </summary>
        public string wid { get; set; }

        /// <summary>
        /// 面包机代码
        /// </summary>
        public string mid { get; set; }
        /// <summary>
        /// 持卡人卡号
        /// </summary>
        public string cid { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal bill { get; set; }
    }
}
