namespace JALVIVIK.DTO
{
    /// <summary>
    /// Uses the same shape and VerificationType codes as ManualVerificationFoodRequest.
    /// </summary>
    public class ManualVerificationOrderingRequest
    {
        /// <summary>
        /// 订餐订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 商户ID  1001
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 核销类型     1 =>工号核销  2 =>身份证号核销  3 => 其他
        /// </summary>
        public int VerificationType { get; set; }
    }
}
