/*
 * Carries ordering rules: start and end times for four meal periods with an int flag for each,
 * refund and ordering day counts, weekend and out-of-time switches, a deduction priority and four
 * period names.
 */
namespace JALVIVIK.DTO.Request
{
    public class DownOrderingParametersRequest
    {
        public string SN { get; set; }
        /// <summary>
        /// Times are plain strings, and nothing here checks their format or that a start comes
        /// before its end.
        /// </summary>
        public string BreakfastStartTime { get; set; }
        public string BreakfastEndTime { get; set; }
        public string LunchStartTime { get; set; }
        public string LunchEndTime { get; set; }
        public string DinnerStartTime { get; set; }
        public string DinnerEndTime { get; set; }
        public string SupperStartTime { get; set; }
        public string SupperEndTime { get; set; }
        public int IsBreakfast { get; set; }
        public int IsLunch { get; set; }
        public int IsDinner { get; set; }
        public int IsSupper { get; set; }
        public int Refundabledays { get; set; }
        public int OrderingDays { get; set; }
        public int IsSaturdayOrdering { get; set; }
        public int IsSundayOrdering { get; set; }
        public int IsOutTimeOrdering { get; set; }
        public int DeductionPriority { get; set; }
        public string PeriodName1 { get; set; }
        public string PeriodName2 { get; set; }
        public string PeriodName3 { get; set; }
        public string PeriodName4 { get; set; }
    }
}
