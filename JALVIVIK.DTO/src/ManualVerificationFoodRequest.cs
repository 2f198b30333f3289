namespace JALVIVIK.DTO
{
    /// <summary>
    /// Manual check-off of a meal order. VerificationType 1 means staff number, 2 means ID card and
    /// 3 means other.
    /// </summary>
    public class ManualVerificationFoodRequest
    {
        /// <summary>
        /// 订餐订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 商户ID     1001
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 核销类型   1 =>工号核销  2 =>身份证号核销  3 => 其他
        /// </summary>
        public int VerificationType { get; set; }
    }
}
