/*
 * Holds four time slots of trading rules as flat property groups suffixed First, Sec, Third and
 * Fourth, each group with the same fifteen fields. No code ties the groups together or checks
 * them, so a change to the rule layout must be made in all four groups by hand, and any reader
 * picks a slot's fields by suffix.
 */
namespace JALVIVIK.DTO
{
    public class TradingTimeAttribute
    {
        /// <summary>
        /// First slot: an enable int, a name, start and end strings, a money limit and count,
        /// first, second and multiple consumption amounts, single-use limits, a discount rate and
        /// limit, an attribute string and a subsidy amount.
        /// </summary>
        public int IsTimeFirst { get; set; }
        public string TimeNameFirst { get; set; }
        /// <summary>
        /// Start and end are strings with no format check here.
        /// </summary>
        public string TimeStartFirst { get; set; }
        public string TimeEndFirst { get; set; }
        public decimal TimelimitFirst { get; set; }
        public int TimeCountFirst { get; set; }
        public decimal FirstConsumAmountFirst { get; set; }
        public decimal SecondConsumAmountFirst { get; set; }
        public decimal MultipleConsumAmountFirst { get; set; }
        public decimal SingleTimelimitFirst { get; set; }
        public int SingleTimeCountFirst { get; set; }
        /// <summary>
        /// DiscountRate and DiscountLimited are ints in every slot, so any scaling of the rate is
        /// left to the code that uses them.
        /// </summary>
        public int DiscountRateFirst { get; set; }
        public int DiscountLimitedFirst { get; set; }
        public string TimeAttributeFirst { get; set; }
        public decimal SubsidiesFirst { get; set; }
        /// <summary>
        /// Second slot, with the same fields and types as the first.
        /// </summary>
        public int IsTimeSec { get; set; }
        public string TimeNameSec { get; set; }
        public string TimeStartSec { get; set; }
        public string TimeEndSec { get; set; }
        public decimal TimelimitSec { get; set; }
        public int TimeCountSec { get; set; }
        public decimal FirstConsumAmountSec { get; set; }
        public decimal SecondConsumAmountSec { get; set; }
        public decimal MultipleConsumAmountSec { get; set; }
        public decimal SingleTimelimitSec { get; set; }
        public int SingleTimeCountSec { get; set; }
        public int DiscountRateSec { get; set; }
        public int DiscountLimitedSec { get; set; }
        public string TimeAttributeSec { get; set; }
        public decimal SubsidiesSec { get; set; }
        /// <summary>
        /// Third slot, same layout.
        /// </summary>
        public int IsTimeThird { get; set; }
        public string TimeNameThird { get; set; }
        public string TimeStartThird { get; set; }
        public string TimeEndThird { get; set; }
        public decimal TimelimitThird { get; set; }
        public int TimeCountThird { get; set; }
        public decimal FirstConsumAmountThird { get; set; }
        public decimal SecondConsumAmountThird { get; set; }
        public decimal MultipleConsumAmountThird { get; set; }
        public decimal SingleTimelimitThird { get; set; }
        public int SingleTimeCountThird { get; set; }
        public int DiscountRateThird { get; set; }
        public int DiscountLimitedThird { get; set; }
        public string TimeAttributeThird { get; set; }
        public decimal SubsidiesThird { get; set; }
        /// <summary>
        /// Fourth slot, same layout.
        /// </summary>
        public int IsTimeFourth { get; set; }
        public string TimeNameFourth { get; set; }
        public string TimeStartFourth { get; set; }
        public string TimeEndFourth { get; set; }
        public decimal TimelimitFourth { get; set; }
        public int TimeCountFourth { get; set; }
        public decimal FirstConsumAmountFourth { get; set; }
        public decimal SecondConsumAmountFourth { get; set; }
        public decimal MultipleConsumAmountFourth { get; set; }
        public decimal SingleTimelimitFourth { get; set; }
        public int SingleTimeCountFourth { get; set; }
        public int DiscountRateFourth { get; set; }
        public int DiscountLimitedFourth { get; set; }
        public string TimeAttributeFourth { get; set; }
        public decimal SubsidiesFourth { get; set; }
    }
}
