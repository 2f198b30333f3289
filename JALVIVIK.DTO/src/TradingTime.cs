/*
 * Extends TradingTimeAttribute with one slot's number, name, out-of-time flag and decimal amount.
 */
namespace JALVIVIK.DTO
{
    public class TradingTime:TradingTimeAttribute
    {
        public string TimeNo { get; set; }
        public string TimeName { get; set; }
        public int OutTimeIsConsum { get; set; }
        public decimal Amount { get; set; }
    }
}
