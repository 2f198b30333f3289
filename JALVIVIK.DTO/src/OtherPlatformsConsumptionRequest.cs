namespace JALVIVIK.DTO
{
    /// <summary>
    /// Spending recorded from another platform. Every amount, count and time is a string, so
    /// callers must parse them, and parsing can fail on bad input. GiftAmount and Times default to
    /// zero by convention. TerminalCode defaults to 0000 and increments. Null fields are not
    /// defaulted by this class.
    /// </summary>
    public class OtherPlatformsConsumptionRequest
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }                      //商户ID
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }                         //会员ID
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberNo { get; set; }                         //会员编号
        /// <summary>
        /// 扣款时间
        /// </summary>
        public string ConsumptionTime { get; set; }                 //扣款时间
        /// <summary>
        /// 终端号
        /// </summary>
        public string TerminalNo { get; set; }                      //终端号
        /// <summary>
        /// 扣款金额
        /// </summary>
        public string Amount { get; set; }                          //扣款金额
        /// <summary>
        /// 补贴金额
        /// </summary>
        public string SubsidiesAmount { get; set; }                 //补贴金额
        /// <summary>
        /// 赠送金额
        /// </summary>
        public string GiftAmount { get; set; }                      //赠送金额  （默认为零）
        /// <summary>
        /// 次数     （默认为0）
        /// </summary>
        public string Times { get; set; }                           //次数     （默认为0）
        /// <summary>
        /// 终端编号      （默认为0000）  (自增)   
        /// </summary>
        public string TerminalCode { get; set; }                    //终端编号      （默认为0000）  (自增)
        /// <summary>
        /// 备注说明
        /// </summary>
        public string Remarks { get; set; }                         //备注说明
    }
}
