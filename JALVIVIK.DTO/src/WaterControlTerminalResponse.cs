/*
 * Returns one water terminal's billing setup: an int mode and a fixed-amount flag, with unit
 * price, cycle, delay, pulse and the daily and monthly limits as strings.
 */
namespace JALVIVIK.DTO
{
    public class WaterControlTerminalResponse : ResponseBase
    {
        public int WordMode { get; set; }
        public string UnitPrice { get; set; }
        public string BillingCycle { get; set; }
        public int isFixedAmount { get; set; }
        public string FeeDeductionDelay { get; set; }
        public string CalibrationPulse { get; set; }
        public string DailyLimit { get; set; }
        public string MonthlyLimit { get; set; }
    }
}
