/*
 * Checks report queries against the database through the report forms and IReportWcfService. Each
 * test inserts its own member and records with the Reports helpers, reads them back through
 * FrmRecordReport, FrmRecordSummaryReport, GetReportByPage or GetSpecialConsumeRecord, and
 * compares exact amounts. Consumption amounts come back negative. The Pages collection keeps these
 * tests from running in parallel with other tests in that collection.
 */
using System;
using System.Data;
using System.Linq;
using JALVIVIK.IWcfService;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The rules the reports rest on: the quarter table is chosen by the query dates, paging and export ranges on MariaDB,
    /// and summaries give one row per group (here per day and time slot) with one grand total.
    /// </summary>
    [Collection("Pages")]
    public class ReportRulesTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so Login runs before each one.
        /// </summary>
        public ReportRulesTests()
        {
            Pages.Login();
        }

        /// <summary>Consumption rows of a member as FrmRecordReport shows them (the 合计 row dropped).</summary>
        static decimal[] Consumed(string no, DateTime start, DateTime end)
        {
            // The page is filtered on MemberNo and is closed in finally even when reading the
            // table fails.
            var page = Reports.Query<FrmRecordReport>(start, end, "MemberNo", no);
            try
            {
                DataTable table = Reports.Table(page);
                // A null table gives an empty array; dropping the 合计 row leaves only records, in
                // page order.
                return table == null ? new decimal[0] : table.Rows.Cast<DataRow>().Where(r => !"合计".Equals(r["BusinessName"])).Select(r => Convert.ToDecimal(r["ConsumeAmount"])).ToArray();
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void RecordTableIsChosenByTheQueryDates()
        {
            // Member returns the number used for filtering and gives the id through out for
            // inserts.
            string no = Reports.Member(out string id);
            // One record in February 2025, one just after midnight today, and one written straight
            // into Record_Info dated May 2024.
            Reports.Record(id, new DateTime(2025, 2, 10, 9, 0, 0), 7m, 0m, "早餐");
            Reports.Record(id, DateTime.Today.AddSeconds(1), 9m, 0m, "早餐");
            Reports.Insert("Record_Info", new System.Collections.Generic.Dictionary<string, object> { { "MemberID", id }, { "Amount", 4m }, { "SubsidiesAmount", 0m }, { "GiftAmount", 0m }, { "Times", 0 }, { "ConsumeTime", new DateTime(2024, 5, 5, 9, 0, 0) }, { "ChargingModel", 0 }, { "IncDec", 0 }, { "IsGreyRecord", 0 }, { "IsEnabled", 1 } });

            // February alone gives only -7, while January to today gives both, newest first, so
            // rows from two periods are combined.
            Assert.Equal(new[] { -7m }, Consumed(no, new DateTime(2025, 2, 1), new DateTime(2025, 2, 28, 23, 59, 59)));
            Assert.Equal(new[] { -9m, -7m }, Consumed(no, new DateTime(2025, 1, 1), DateTime.Today.AddDays(1).AddSeconds(-1)));
            // no quarter table for 2024: the unsplit Record_Info is read
            Assert.Equal(new[] { -4m }, Consumed(no, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)));
        }

        [Fact]
        public void PagesCountAllRowsAndExportRangesIncludeTheirFirstRow()
        {
            string no = Reports.Member(out string id);
            // Amounts 1, 2 and 3 a second apart, so ConsumeTime desc lists -3, -2, -1.
            for (int i = 1; i <= 3; i++) Reports.Record(id, DateTime.Today.AddSeconds(i), i, 0m, "早餐");
            var report = Wcf.Create<IReportWcfService>();
            DateTime start = DateTime.Today, end = DateTime.Today.AddDays(1).AddSeconds(-1);
            decimal[] Page(int offset, int limit, bool paging, out int count)
            {
                count = 0;
                DataTable dt = report.GetReportByPage("GetConsumeRecord", start, end, "1=1", "t.ConsumeAmount,t.ConsumeTime", $"t.MemberNo='{no}'", "t.ConsumeTime desc", "", offset, limit, ref count, paging);
                return dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ConsumeAmount"])).ToArray();
            }

            // With paging, offset is the 1-based page and count holds all rows, so page 1 of 2
            // gives -3, -2 with count 3, and page 2 gives -1. Without paging, offset and limit are
            // the first and last row numbers, so 1..40000 gives all three and 2..3 gives rows two
            // and three.
            Assert.Equal(new[] { -3m, -2m }, Page(1, 2, true, out int total));
            Assert.Equal(3, total);
            Assert.Equal(new[] { -1m }, Page(2, 2, true, out total));
            Assert.Equal(new[] { -3m, -2m, -1m }, Page(1, 40000, false, out total));
            Assert.Equal(new[] { -2m, -1m }, Page(2, 3, false, out total));
        }

        [Fact]
        public void ReadCardRechargeListWithoutAFilterCountsTheDaysRecharges()
        {
            // The row has no member and the call passes empty filters, so the count covers every
            // recharge of the day.
            Reports.Insert("Recharge_Info", new System.Collections.Generic.Dictionary<string, object> { { "Amount", 5m }, { "RechargeTime", DateTime.Now }, { "IsGreyRecord", 0 }, { "IsEnabled", 1 }, { "CreateDate", DateTime.Now } });
            int count = 0;
            DataTable dt = Wcf.Create<IReportWcfService>().GetReportByPage("cz", DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), "", "", "", "t.CreateDate desc", "", 1, 10, ref count, true);
            Assert.True(count > 0 && dt.Rows.Count > 0);
        }

        [Fact]
        public void SpecialConsumeRecordWithoutAFieldListSignsEachAmountOnce()
        {
            string no = Reports.Member(out string id);
            Reports.Record(id, DateTime.Today.AddHours(8), 5m, 1m, "早餐");
            int count = 0;
            DataTable dt = Wcf.Create<IReportWcfService>().GetSpecialConsumeRecord(new System.Collections.Generic.List<string> { DateTime.Today.ToString("yyyy-MM-dd") }, "", "", "", $"MemberNo='{no}'", "", "", 0, 0, ref count, false);
            DataRow row = dt.Rows.Cast<DataRow>().Single();
            // Stored as 5 and 1, each amount comes back negated once, and ConsumeAmount is their
            // sum: -5 + -1 = -6.
            Assert.Equal("-5.00|-1.00|-6.00", string.Join("|", new[] { "Amount", "SubsidiesAmount", "ConsumeAmount" }.Select(c => Convert.ToDecimal(row[c]).ToString("0.00"))));
        }

        [Fact]
        public void SummaryByTimeSlotSumsEachSlotPerDayWithOneGrandTotal()
        {
            string no = Reports.Member(out string id);
            DateTime day = DateTime.Today;
            // Slot one is -5 and slot two is -(7 + 2 + 1) = -10, since its amount includes the
            // subsidy; that makes three records and -15, and the grand total row repeats them
            // because only one day is present.
            Reports.Record(id, day.AddHours(8), 5m, 0m, "早餐", timeNo: 1);
            Reports.Record(id, day.AddHours(12), 7m, 0m, "午餐", timeNo: 2);
            Reports.Record(id, day.AddHours(12.5), 2m, 1m, "午餐", timeNo: 2);

            var page = Reports.Query<FrmRecordSummaryReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no, "tabp_TimeName");
            // Decimal cells are formatted to two places so counts and amounts compare as text.
            var rows = Reports.Table(page).Rows.Cast<DataRow>().Select(r => string.Join("|", new[] { "操作日期", "时段一金额", "时段二金额", "合计次数", "合计金额" }.Select(c => r[c] is decimal m ? m.ToString("0.00") : Convert.ToString(r[c])))).ToList();
            Pages.Close(page);
            Assert.Equal(new[] { day.ToString("yyyy/MM/dd") + "|-5.00|-10.00|3.00|-15.00", "合计：|-5.00|-10.00|3.00|-15.00" }, rows);
        }
    }
}
