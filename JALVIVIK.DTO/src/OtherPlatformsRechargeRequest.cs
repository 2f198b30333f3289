namespace JALVIVIK.DTO
{
    /// <summary>
    /// Top-up recorded from another platform. PayType codes are 1 to 5 as listed, with 3 for
    /// UnionPay. Amount is the credited value and ReceiptsAmount the money actually received. Both
    /// are strings and must be parsed.
    /// </summary>
    public class OtherPlatformsRechargeRequest
    {
        /// <summary>
        /// 商户ID   
        /// </summary>
        public string MerchantID { get; set; }                      //商户ID   
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }                        //会员ID
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberNo { get; set; }                        //会员编号
        /// <summary>
        /// 订单时间
        /// </summary>
        public string PayTime { get; set; }                         //订单时间
        /// <summary>
        /// 支付方式   (1=>微信,2=>支付宝,3=>银联,4=>补贴,5=>现金)
        /// </summary>
        public string PayType { get; set; }                         //支付方式   (1=>微信,2=>支付宝,3=>银联,4=>补贴,5=>现金)
        /// <summary>
        /// 充值金额
        /// </summary>
        public string Amount { get; set; }                          //充值金额
        /// <summary>
        /// 收款金额
        /// </summary>
        public string ReceiptsAmount { get; set; }                  //收款金额
        /// <summary>
        /// 备注说明
        /// </summary>
        public string Remarks { get; set; }                         //备注说明
    }
}
