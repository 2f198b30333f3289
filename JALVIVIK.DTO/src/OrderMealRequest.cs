/*
 * Carries a meal order for one member together with its detail rows.
 */
namespace JALVIVIK.DTO
{
    public class OrderMealRequest
    {
        public string MerchantID { get; set; }
        public string MemberID { get; set; }
        public decimal Amount { get; set; }
        public string RequestTime { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// A public field, not a property, so reflection that reads only properties skips it.
        /// </summary>
        public OrderMealDetailedModel[] models;
    }
}
