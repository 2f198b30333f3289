/*
 * Returns water-control usage records as typed rows: amounts and balances are decimal, Times and
 * SurplusTimes are int, and ConsumeTime is a DateTime, unlike the all-string order rows.
 */
using System;

namespace JALVIVIK.DTO
{
    public class WaterControlRecordResponse : ResponseBase
    {
        public WaterControlRecordModel[] Models { get; set; }
    }

    public class WaterControlRecordModel
    {
        public string ID { get; set; }
        public string MemberID { get; set; }
        public string MemberCardNo { get; set; }
        public string TerminalNo { get; set; }
        public string TerminalCode { get; set; }
        public decimal Amount { get; set; }
        public decimal SubsidiesAmount { get; set; }
        public decimal GiftAmount { get; set; }
        public int Times { get; set; }
        public decimal Balance { get; set; }
        public decimal Subsidies { get; set; }
        public decimal GiftBalance { get; set; }
        public int SurplusTimes { get; set; }
        /// <summary>
        /// Holds DateTime.MinValue if the source leaves it unset.
        /// </summary>
        public DateTime ConsumeTime { get; set; }
        public int WorkingMode { get; set; }
        /// <summary>
        /// WorkingMode and Usage are ints with no range set here.
        /// </summary>
        public int Usage { get; set; }
        public string PayType { get; set; }
    }
}
