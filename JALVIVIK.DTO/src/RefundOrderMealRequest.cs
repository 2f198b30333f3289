/*
 * Describes a refund against a meal order, naming the order, the ordering record and the food-list
 * entry, with a decimal amount and the refund reference and time as strings.
 */
namespace JALVIVIK.DTO
{
    public class RefundOrderMealRequest
    {
        public string OrderNo { get; set; }
        public string MerchantID { get; set; }
        public string MemberID { get; set; }
        public string OrderingMealsID { get; set; }
        public string ChargingType { get; set; }
        public decimal Amount { get; set; }
        public string RefundType { get; set; }
        public string RefundOrderNo { get; set; }
        public string RefundTime { get; set; }
        public string OrderFoodListID { get; set; }
    }
}
