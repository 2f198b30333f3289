/*
 * Carries payment for a member's meal order: the decimal amount, a pay type, a deduction priority
 * and a payment reference and time, plus the existing OrderNo and a NewOrderNo.
 */
namespace JALVIVIK.DTO
{
    public class PayOrderMealRequest
    {
        public string MerchantID { get; set; }
        public string MemberID { get; set; }
        public decimal Amount { get; set; }
        public int PayType { get; set; }
        public int DeductionPriority { get; set; }
        public string PayOrderNo { get; set; }
        public string PayTime { get; set; }
        public string OrderNo { get; set; }
        public string NewOrderNo { get; set; }
    }
}
