/*
 * Holds one mutable set of transaction amounts, running totals, per-period and per-slot limits,
 * water limits and timestamps, all as typed numeric or DateTime values. The constructor is the
 * only logic: it gives RechargeTime the current local time, and every other field it touches gets
 * zero.
 */
using System;

namespace JALVIVIK.DTO
{
    public class MemberInfoAttribute
    {
        /// <summary>
        /// Apart from RechargeTime, each assignment restates the type default, so removing one
        /// changes nothing. Fields left out, such as TotalGiftBalance, IsDecfee and every string,
        /// also start at 0 or null.
        /// </summary>
        public MemberInfoAttribute()
        {
            this.TransactionNo = 0;
            this.TransactionType = 0;
            // DateTime.Now is captured when the object is built, not when a recharge happens, so
            // code that needs the real recharge moment must overwrite it.
            this.RechargeTime = DateTime.Now;
            this.CardFunctionType = 0;
            this.Amount = 0M;
            this.SubsidiesAmount = 0M;
            this.GiftAmount = 0M;
            this.Times = 0;
            this.TotalIntegral = 0;
            this.TotalBalance = 0M;
            this.TotalSubsidies = 0M;
            this.TotalTimes = 0;
            this.CardSate = 0;
            this.LimitMoney = 0M;
            this.LimitTime = 0;
            this.Monthlylimit = 0M;
            this.MonthlyTime = 0;
            this.LastTimesNo = 0;
            this.TimeFriLimitMoney = 0M;
            this.TimeFriLimitTime = 0;
            this.TimeSecLimitMoney = 0M;
            this.TimeSecLimitTime = 0;
            this.TimeThirdLimitMoney = 0M;
            this.TimeThirdLimitTime = 0;
            this.TimeFourthLimitMoney = 0M;
            this.TimeFourthLimitTime = 0;
            this.WaterLimitMoney = 0M;
            this.WaterLimitTime = 0;
            this.WaterMonthlylimit = 0M;
            this.WaterMonthlyTime = 0;
            this.GasMonthlyTime = 0;
        }
        public int TransactionNo { get; set; }
        public string DevSN { get; set; }
        public int OfflineTransactionNo { get; set; }
        public string OfflineTime { get; set; }
        public string OfflineDevSN { get; set; }
        public int TransactionType { get; set; }
        public int CardFunctionType { get; set; }
        /// <summary>
        /// Amount, SubsidiesAmount and GiftAmount are decimal, unlike the string amounts in the
        /// response types, so values copied between the two need explicit parsing or formatting.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal SubsidiesAmount { get; set; }
        public decimal GiftAmount { get; set; }
        public int Times { get; set; }
        public decimal TotalBalance { get; set; }
        public decimal TotalGiftBalance { get; set; }
        public int IsDecfee { get; set; }
        public int TotalIntegral { get; set; }
        public int LastTimesNo { get; set; }
        public decimal TotalSubsidies { get; set; }
        public int TotalTimes { get; set; }
        public int CardSate { get; set; }
        public decimal LimitMoney { get; set; }
        public int LimitTime { get; set; }
        public decimal Monthlylimit { get; set; }
        public int MonthlyTime { get; set; }
        /// <summary>
        /// Four money and count pairs follow, suffixed Fri, Sec, Third and Fourth, and each starts
        /// at 0 through the constructor.
        /// </summary>
        public decimal TimeFriLimitMoney { get; set; }
        public int TimeFriLimitTime { get; set; }
        public decimal TimeSecLimitMoney { get; set; }
        public int TimeSecLimitTime { get; set; }
        public decimal TimeThirdLimitMoney { get; set; }
        public int TimeThirdLimitTime { get; set; }
        public decimal TimeFourthLimitMoney { get; set; }
        public int TimeFourthLimitTime { get; set; }
        public string nTime { get; set; }
        public string nName { get; set; }
        public string CardType { get; set; }
        public DateTime RechargeTime { get; set; }
        /// <summary>
        /// ConsumeTime and SubsidTime are not set by the constructor, so they hold
        /// DateTime.MinValue until assigned.
        /// </summary>
        public DateTime ConsumeTime { get; set; }
        public DateTime SubsidTime { get; set; }
        public decimal WaterLimitMoney { get; set; }
        public int WaterLimitTime { get; set; }
        public decimal WaterMonthlylimit { get; set; }
        public int WaterMonthlyTime { get; set; }
        public int GasMonthlyTime { get; set; }
        public string CCBWallet { get; set; }
    }
}
