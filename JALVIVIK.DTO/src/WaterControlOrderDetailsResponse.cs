/*
 * Returns water-control orders as WaterControlOrderDetailsModel rows, each joining member,
 * terminal, order, payment, return and remaining-balance fields. Every row field except WordMode
 * is a string, amounts, durations and times included.
 */
namespace JALVIVIK.DTO
{
    public class WaterControlOrderDetailsResponse: ResponseBase
    {
        public WaterControlOrderDetailsModel[] Models { get; set; }
    }
    public class WaterControlOrderDetailsModel
    {
        public string ID { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        /// <summary>
        /// WordMode is the only int in the row.
        /// </summary>
        public int WordMode { get; set; }
        public string TerminalNo { get; set; }
        public string TerminalCode { get; set; }
        public string TerminalName { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// Amount, DiscountAmount, PayAmount and ReturnAmount arrive as strings, so totals or
        /// differences need parsing and a null check on each.
        /// </summary>
        public string Amount { get; set; }
        public string DiscountAmount { get; set; }
        public string PurchaseDuration { get; set; }
        public string OrderState { get; set; }
        public string OrderTime { get; set; }
        public string PayState { get; set; }
        public string PayAmount { get; set; }
        public string PayOrderNo { get; set; }
        public string PayTime { get; set; }
        public string PayType { get; set; }
        public string ReturnOrderNo { get; set; }
        public string ReturnAmount { get; set; }
        public string ReturnTime { get; set; }
        public string Balance { get; set; }
        public string Subsidies { get; set; }
        public string GiftBalance { get; set; }
        public string SurplusTimes { get; set; }
        public string EndTime { get; set; }
    }
}
