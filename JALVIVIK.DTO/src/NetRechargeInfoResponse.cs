/*
 * Describes one online recharge flattened onto the response, pairing its payment fields with its
 * refund fields. Every field declared here, amounts and times included, is a string.
 */
namespace JALVIVIK.DTO
{
    public class NetRechargeInfoResponse : ResponseBase
    {
        public string ID { get; set; }
        public string Amount { get; set; }
        public string PayType { get; set; }
        public string MerchantID { get; set; }
        public string MemberID { get; set; }
        public string OrderNo { get; set; }
        public string PayState { get; set; }
        public string PayOrderNo { get; set; }
        public string PayTime { get; set; }
        public string RefundAmount { get; set; }
        public string RefundOrderNo { get; set; }
        public string RefundTime { get; set; }
    }
}
