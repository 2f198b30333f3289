/*
 * Checks the report pages against rows each test writes for a fresh member, so keyword filtering
 * on the member number keeps other tests' rows out. Test rows go in through Reports.Insert and
 * Reports.Record, with consumption records in the quarter table that RecordTable names for their
 * date. A page is opened and queried through Reports.Query or Reports.BySlot; the test then reads
 * the DataTable its grid is bound to, often flattened by Reports.Rows into "a|b|c" strings. Where
 * a page normally gets a setting from a menu or tab, the helpers set its private field by
 * reflection and call the handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Sunny.UI;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The report pages against the running host, over rows each test writes (quarter-split Record tables chosen by date).
    /// </summary>
    [Collection("Pages")]
    public class ReportTests
    {
        /// <summary>
        /// Each test instance logs in before it opens pages.
        /// </summary>
        public ReportTests()
        {
            Pages.Login();
        }

        [Fact]
        public void ConsumptionDetailSumsExportsPrintsAndSummaryTotals()
        {
            string no = Reports.Member(out string id);
            DateTime day = DateTime.Today;
            // 12.50 with no subsidy and 3.00 with 2.00 subsidy; ConsumeAmount shows amount plus
            // subsidy, negated, so -12.50 and -5.00.
            Reports.Record(id, day.AddHours(8), 12.50m, 0m, "早餐");
            Reports.Record(id, day.AddHours(12), 3.00m, 2.00m, "午餐");

            var page = Reports.Query<FrmRecordReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no);
            DataTable table = Reports.Table(page);
            // Two records plus the 合计 total row.
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("合计", table.Rows[2]["BusinessName"]);
            // Total -(12.50 + 3.00 + 2.00) = -17.50.
            Assert.Equal(-17.50m, Convert.ToDecimal(table.Rows[2]["ConsumeAmount"]));
            // The noon record comes first.
            Assert.Equal(new[] { -5.00m, -12.50m }, table.Rows.Cast<DataRow>().Take(2).Select(r => Convert.ToDecimal(r["ConsumeAmount"])));
            Assert.Contains("-17.50", Pages.GridTexts(page));

            string file = Reports.Export(page, "xlsx");
            var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(file).GetSheetAt(0);
            // Every cell of the exported sheet as text, skipping empty rows.
            var cells = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null).SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
            Assert.Contains(no, cells);
            Assert.Contains("合计", cells);

            // Clears messages so the two checks below see only what printing shows.
            Ui.Clear();
            Reports.Print(page);
            Assert.False(Ui.SawText("缺失报表模板"));
            Assert.False(Ui.SawText("异常信息"));
            Pages.Close(page);

            var summary = Reports.Query<FrmRecordSummaryReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no);
            DataTable sums = Reports.Table(summary);
            // One row for the day plus a total row.
            Assert.Equal(2, sums.Rows.Count);
            Assert.Equal(day.ToString("yyyy/MM/dd"), sums.Rows[0]["操作日期"]);
            Assert.Equal("合计：", sums.Rows[1]["操作日期"]);
            Assert.Equal(-17.50m, Convert.ToDecimal(sums.Rows[1]["合计金额"]));
            Pages.Close(summary);
        }

        [Fact]
        public void SlotCountsAndUserExpenditureFollowTheChosenTradingTime()
        {
            string no = Reports.Member(out string id);
            // Trading time with breakfast and lunch slots and their company subsidies.
            string timeId = Reports.TradingTime();
            string terminal = "RPT" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The terminal is tied to that trading time, so its records fall into its slots.
            Reports.Insert("Terminal_Info", new Dictionary<string, object> { { "TerminalNo", terminal }, { "TerminalCode", terminal }, { "TradingTimeID", timeId }, { "BusinessID", "admin" }, { "IsEnabled", 1 } });
            DateTime day = DateTime.Today;
            Reports.Record(id, day.AddHours(8), 5m, 0m, "早餐", timeNo: 1, terminalCode: terminal);
            Reports.Record(id, day.AddHours(12), 7m, 0m, "午餐", timeNo: 2, terminalCode: terminal);
            // A second lunch record: 2.00 plus 1.00 subsidy, so -3.00.
            Reports.Record(id, day.AddHours(12.5), 2m, 1m, "午餐", timeNo: 2, terminalCode: terminal);

            var special = Reports.BySlot<FrmSpecialRecordReport>(timeId, no, p => Ui.Field<UIDatePickerMultiselect>(p, "dateQuery").Value = day);
            var rows = Reports.Rows(special, "人员编号", "早餐次数", "午餐次数", "合计次数");
            Pages.Close(special);
            // One breakfast and two lunch records: counts 1, 2 and 3, on the member row and the
            // total row.
            Assert.Equal(new[] { no + "|1.00|2.00|3.00", "合计：|1.00|2.00|3.00" }, rows);

            var summary = Reports.BySlot<FrmUserExpenditureSummaryReport>(timeId, no, p =>
            {
                Ui.Field<UIDatetimePicker>(p, "dateStart").Value = day;
                Ui.Field<UIDatetimePicker>(p, "dateEnd").Value = day.AddDays(1).AddSeconds(-1);
            });
            rows = Reports.Rows(summary, "人员编号", "早餐次数", "早餐金额", "早餐用户支出金额", "午餐金额", "午餐用户支出金额", "合计次数", "合计金额", "合计用户支出金额");
            Pages.Close(summary);
            // a slot's user spend is its amount less the slot's company subsidy (2.00 breakfast, 3.00 lunch)
            Assert.Equal(new[] { no + "|1.00|-5.00|-3.00|-10.00|-7.00|3.00|-15.00|-10.00", "|1.00|-5.00|-3.00|-10.00|-7.00|3.00|-15.00|-10.00" }, rows);

            // the detail takes each record's slot (TimeNo) in its terminal's trading time
            var detail = Reports.Query<FrmUserExpenditureReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no);
            // Each record gets its slot's subsidy: -3.00 + 3.00 = 0.00, -7.00 + 3.00 = -4.00,
            // -5.00 + 2.00 = -3.00; the total row leaves the last two empty.
            rows = Reports.Rows(detail, "ConsumeAmount", "CompanyExpenditure", "UserExpenditure");
            Pages.Close(detail);
            Assert.Equal(new[] { "-3.00|3.00|0.00", "-7.00|3.00|-4.00", "-5.00|2.00|-3.00", "-15.00||" }, rows);
        }

        [Fact]
        public void ConsumptionDetailAndSummaryFilterByTheAreaChosenInMoreConditions()
        {
            string no = Reports.Member(out string id);
            string terminal = "RPA" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A terminal without a trading time, for a record the area filter has to keep.
            Reports.Insert("Terminal_Info", new Dictionary<string, object> { { "TerminalNo", terminal }, { "TerminalCode", terminal }, { "BusinessID", "admin" }, { "IsEnabled", 1 } });
            DateTime day = DateTime.Today;
            Reports.Record(id, day.AddHours(9), 4m, 0m, "早餐", terminalCode: terminal);
            // An account-opening row for the card business report.
            Reports.Insert("CardBusiness_Info", new Dictionary<string, object> { { "MemberID", id }, { "BusinessType", 0 }, { "OperationType", 0 }, { "BusinessID", "admin" }, { "CreateBy", "admin" }, { "CreateDate", day.AddHours(9) }, { "ModifyDate", day.AddHours(9) }, { "IsEnabled", 1 } });
            var rows = new List<string>();
            // The array is built before the loop, so all four pages are opened and queried by
            // member before the first area query.
            foreach (var (page, column) in new (PageBase, string)[] { (Reports.Query<FrmRecordReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no), "ConsumeAmount"), (Reports.Query<FrmRecordSummaryReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no, "tabp_business"), "合计金额"),
                (Reports.Query<FrmAccountBalanceReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no), "MemberNo"), (Reports.Query<FrmCardBusinessReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no), "业务类型") })
            {
                // the area as the more-conditions panel hands it over: a quoted ID list
                Pages.Run("query by area", () =>
                {
                    // MoreCondition is a private field of the page's base class, so it is looked
                    // up on BaseType.
                    page.GetType().BaseType.GetField("MoreCondition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, new Dictionary<string, string> { { "BusinessID", "'admin'" } });
                    Ui.Call(page, "BtnQuery_Click", page, EventArgs.Empty);
                });
                // A page whose query found nothing has no bound table; that case is recorded as
                // "no rows".
                rows.Add(Reports.Table(page) == null ? "no rows" : Reports.Rows(page, column).FirstOrDefault());
                Pages.Close(page);
            }
            // Each page keeps the member's row under the area: the record's -4.00 on both
            // consumption pages, the member on the balance page, and the opening on the card
            // business page.
            Assert.Equal(new[] { "-4.00", "-4.00", no, "开户" }, rows);
        }

        [Fact]
        public void SlotCountTotalsCountTheRecordsTheSlotsCount()
        {
            string no = Reports.Member(out string id);
            string timeId = Reports.TradingTime();
            DateTime day = DateTime.Today;
            // Two breakfast records; no terminal is given.
            Reports.Record(id, day.AddHours(8), 5m, 0m, "早餐", timeNo: 1);
            Reports.Record(id, day.AddHours(8.5), 2m, 0m, "早餐", timeNo: 1);
            // an added (IncDec 1) record: its ConsumeAmount is positive
            Pages.Sql($"update {Reports.RecordTable(day)} set IncDec=1 where MemberID=@p0 and Amount=2", id);

            var special = Reports.BySlot<FrmSpecialRecordReport>(timeId, no, p => Ui.Field<UIDatePickerMultiselect>(p, "dateQuery").Value = day);
            // Member row and total row of the by-slot page; the summary adds its own two.
            var rows = Reports.Rows(special, "早餐次数", "合计次数");
            Pages.Close(special);
            var summary = Reports.BySlot<FrmUserExpenditureSummaryReport>(timeId, no, p =>
            {
                Ui.Field<UIDatetimePicker>(p, "dateStart").Value = day;
                Ui.Field<UIDatetimePicker>(p, "dateEnd").Value = day.AddDays(1).AddSeconds(-1);
            });
            rows.AddRange(Reports.Rows(summary, "早餐次数", "合计次数"));
            Pages.Close(summary);
            // Both records count, including the added one, on both rows of both pages.
            Assert.Equal(Enumerable.Repeat("2.00|2.00", 4), rows);
        }

        [Fact]
        public void TransactionAbnormalAndMoneySummaryShowTheDaysRows()
        {
            string no = Reports.Member(out string id);
            // A fixed day shared by every run.
            DateTime day = new DateTime(2025, 8, 19), end = day.AddDays(1).AddSeconds(-1);
            // 现金充值 (count, received) and 普通消费 (count, cash) of the day, as the money summary shows them
            decimal[] Money()
            {
                var page = Reports.Query<FrmMoneySummaryReport>(day, end, null, null);
                var table = Reports.Table(page);
                Pages.Close(page);
                // Col01 is the row label; Col02 and Col03 are parsed as count and amount, giving
                // [recharge count, amount, consumption count, amount].
                return new[] { "现金充值", "普通消费" }.Select(k => table.Rows.Cast<DataRow>().First(r => k.Equals(r["Col01"])))
                    .SelectMany(r => new[] { decimal.Parse((string)r["Col02"]), decimal.Parse((string)r["Col03"]) }).ToArray();
            }
            // Figures before this run's rows are added.
            var before = Money();
            Reports.Insert("Recharge_Info", new Dictionary<string, object> { { "MemberID", id }, { "Amount", 50m }, { "ReceiptsAmount", 50m }, { "RechargeModel", 0 }, { "IsGreyRecord", 0 }, { "RechargeType", "dict22" }, { "RechargeTime", day.AddHours(7) }, { "CreateDate", day.AddHours(7) }, { "Balance", 50m } });
            string record = Guid.NewGuid().ToString("N");
            // The record's ID links the menu lines inserted next.
            Reports.Insert(Reports.RecordTable(day), new Dictionary<string, object> { { "ID", record }, { "MemberID", id }, { "Amount", 9m }, { "SubsidiesAmount", 0m }, { "GiftAmount", 0m }, { "Times", 0 }, { "ConsumeTime", day.AddHours(12) }, { "ConsumeModel", 1 }, { "ChargingModel", 0 }, { "IncDec", 0 }, { "IsGreyRecord", 0 }, { "IsEnabled", 1 } });
            // M1 2 × 3.00 = 6.00 and M2 2 × 1.50 = 3.00, together 9.00, the record's amount.
            foreach (var (menu, price) in new[] { ("M1", 3.00m), ("M2", 1.50m) })
                Reports.Insert("MerchantTransaction_Info", new Dictionary<string, object> { { "RecordID", record }, { "MenuNo", menu }, { "MenuAmount", price }, { "Quantity", 2 }, { "CreateDate", day.AddHours(12) }, { "IsEnabled", 1 } });
            // An abnormal consumption of 3.00 that the normal consumption row must not count.
            Reports.Insert("AbnormalConsum_Info", new Dictionary<string, object> { { "MemberID", id }, { "Amount", 3m }, { "SubsidiesAmount", 0m }, { "GiftAmount", 0m }, { "Times", 0 }, { "ConsumeTime", day.AddHours(13) }, { "ChargingModel", 0 }, { "IncDec", 0 }, { "IsGreyRecord", 0 }, { "CreateDate", day.AddHours(13) }, { "IsEnabled", 1 } });
            // One recharge of 50 and one consumption of -9; the abnormal 3.00 is left out.
            Assert.Equal(new[] { 1m, 50m, 1m, -9m }, Money().Zip(before, (a, b) => a - b));

            var lines = Reports.Query<FrmTransactionReport>(day, end, "MemberNo", no);
            var rows = Reports.Rows(lines, "MenuNo", "Quantity", "TotalMenuAmount");
            Pages.Close(lines);
            // The total row has an empty MenuNo; ordering by it puts it last, the menu rows in
            // name order before it.
            Assert.Equal(new[] { "M1|2|6.00", "M2|2|3.00", "|4|9.00" }, rows.OrderBy(r => r == "|4|9.00").ThenBy(r => r));

            var summary = Reports.Query<FrmTransactionSummaryReport>(day, end, "MemberNo", no, "tabp_memberno");
            // Grouped by member, quantities come as decimals; the first two rows are the menus.
            Assert.Equal(new[] { "M1|2.00|6.00", "M2|2.00|3.00" }, Reports.Rows(summary, "菜单编号", "交易数量", "交易金额").Take(2).OrderBy(r => r));
            Assert.Equal("合计：|4.00|9.00", Reports.Rows(summary, "人员编号", "交易数量", "交易金额").Last());
            // The export must also carry the total row.
            var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(Reports.ExportSummary(summary, "xlsx")).GetSheetAt(0);
            Assert.Contains("合计：", Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null).SelectMany(r => r.Cells).Select(c => c.ToString()));
            Pages.Close(summary);

            var abnormal = Reports.Query<FrmAbnormalConsumReport>(day, end, "MemberNo", no);
            // The member's -3.00 and a total row with an empty member number.
            Assert.Equal(new[] { no + "|-3.00", "|-3.00" }, Reports.Rows(abnormal, "MemberNo", "ConsumeAmount"));
            Pages.Close(abnormal);
        }

        [Fact]
        public void RechargeAndOnlineRechargeReportsShowRowsTotalsAndPdf()
        {
            string no = Reports.Member(out string id);
            DateTime now = DateTime.Now;
            // Two cash recharges, 100 and 50, whose balances end at 150.
            Reports.Insert("Recharge_Info", new Dictionary<string, object> { { "MemberID", id }, { "Amount", 100m }, { "ReceiptsAmount", 100m }, { "RechargeModel", 0 }, { "IsGreyRecord", 0 }, { "RechargeType", "dict22" }, { "RechargeTime", now.AddMinutes(-2) }, { "CreateDate", now }, { "ModifyBy", "admin" }, { "Balance", 100m } });
            Reports.Insert("Recharge_Info", new Dictionary<string, object> { { "MemberID", id }, { "Amount", 50m }, { "ReceiptsAmount", 50m }, { "RechargeModel", 0 }, { "IsGreyRecord", 0 }, { "RechargeType", "dict22" }, { "RechargeTime", now.AddMinutes(-1) }, { "CreateDate", now }, { "ModifyBy", "admin" }, { "Balance", 150m } });

            var page = Reports.Query<FrmRechargeReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "MemberNo", no);
            DataTable table = Reports.Table(page);
            // Two recharges plus the total row, whose Amount is 150.
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(150m, Convert.ToDecimal(table.Rows[2]["Amount"]));
            Assert.Equal("现金充值", table.Rows[0]["RechargeTypeContent"]);
            string pdf = Reports.Export(page, "pdf");
            // A PDF file begins with the bytes "%PDF".
            Assert.Equal("%PDF", new string(File.ReadAllBytes(pdf).Take(4).Select(b => (char)b).ToArray()));
            Pages.Close(page);

            string order = "NR" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Reports.Insert("NetRecharge_Info", new Dictionary<string, object> { { "MemberID", id }, { "OrderNo", order }, { "Amount", 30m }, { "PayState", 1 }, { "PayType", 1 }, { "PayTime", now }, { "CreateDate", now }, { "IsEnabled", 1 } });
            // This page's keyword field carries its table alias.
            var net = Reports.Query<FrmNetRechargeReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "x.OrderNo", order);
            DataRow row = Reports.Table(net).Rows[0];
            // Paid state 1 and pay type 1 are the texts the next two checks look for in the grid.
            Assert.Equal(new object[] { no, 1, 30m }, new[] { row["MemberNo"], Convert.ToInt32(row["PayState"]), Convert.ToDecimal(row["Amount"]) });
            Assert.Contains("已支付", Pages.GridTexts(net));
            Assert.Contains("微信", Pages.GridTexts(net));
            Pages.Close(net);
        }

        [Fact]
        public void NetRechargePayCheckAsksWeChatAndHandsAPaidOrderToTheApi()
        {
            // the merchant's WeChat keys, saved encrypted through the parameters service (which reloads the host's cache)
            var saved = new[] { 23, 24, 25 }.Select(n => (n, Pages.Sql("select ParameterValue from SystemConfig_Info where MerchantID='admin' and ParameterNo=@p0", n))).ToArray();
            string Enc(string v) => JALVIVIK.Common.Crypto3Des.Encrypt(v, JALVIVIK.Common.SysHelper.GetKey());
            // Gives the /_test/config endpoint the same key as parameter 25.
            PayTests.Post("/_test/config", "WxKey=wxkey");
            // Writes the merchant's test keys through the parameters service.
            Cards.Params((23, Enc("wxapp")), (24, Enc("mch1")), (25, Enc("wxkey")));
            try
            {
                Reports.Member(out string id);
                string order = "NR" + Guid.NewGuid().ToString("N").Substring(0, 12);
                // Order created unpaid (PayState 0).
                Reports.Insert("NetRecharge_Info", new Dictionary<string, object> { { "MemberID", id }, { "OrderNo", order }, { "Amount", 30m }, { "PayState", 0 }, { "PayType", 1 }, { "CreateDate", DateTime.Now }, { "IsEnabled", 1 } });
                // the online recharge placed the order with WeChat (unified order), as the API does
                var pay = new JALVIVIK.Common.PayData();
                // Splits at the first '=' only, so a value containing '=' stays whole; total_fee
                // is in fen, 3000 for the order's 30.00.
                foreach (var kv in new[] { "appid=wxapp", "mch_id=mch1", "key=wxkey", "body=饭卡充值", "out_trade_no=" + order, "total_fee=3000", "notify_url=http://127.0.0.1/notify", "spbill_create_ip=127.0.0.1", "product_id=" + order })
                    pay.SetValue(kv.Split('=')[0], kv.Substring(kv.IndexOf('=') + 1));
                JALVIVIK.Pay.NativePay.Run(pay);

                var page = Reports.Query<FrmNetRechargeReport>(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), "x.OrderNo", order);
                Ui.Clear();
                Reports.CheckPay(page);
                // Before the order is marked paid, the check reports it unpaid.
                Assert.True(Ui.SawText("用户订单未支付"), Pages.Seen());

                // Marks the order paid at /_test/paid.
                PayTests.Post("/_test/paid?out_trade_no=" + order, "");
                Ui.Clear();
                Reports.CheckPay(page);
                // paid at WeChat: the result goes to the API's PaymentResult, which books it (the stand-in books nothing and says unpaid)
                Assert.True(Ui.SawText("支付成功,操作失败[订单未支付：" + order + "]"), Pages.Seen());
                // The order's state in the table stays 0.
                Assert.Equal("0", Pages.Sql("select PayState from NetRecharge_Info where OrderNo=@p0", order));
                Pages.Close(page);
            }
            finally { Cards.Params(saved); }
        }

        [Fact]
        public void CardBusinessAndBalanceReportsShowTheMembersFigures()
        {
            string no = Reports.Member(out string id);
            DateTime now = DateTime.Now;
            // Account opening (BusinessType 0) with a 20.00 deposit.
            Reports.Insert("CardBusiness_Info", new Dictionary<string, object> { { "MemberID", id }, { "BusinessType", 0 }, { "OperationType", 0 }, { "Deposit", 20m }, { "Balance", 100m }, { "BusinessID", "admin" }, { "CreateBy", "admin" }, { "CreateDate", now }, { "ModifyDate", now }, { "IsEnabled", 1 } });
            var page = Reports.Query<FrmCardBusinessReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "MemberNo", no);
            DataRow row = Reports.Table(page).Rows[0];
            Assert.Equal("开户", row["业务类型"]);
            Assert.Equal(20m, Convert.ToDecimal(row["Deposit"]));
            Pages.Close(page);

            // Two records whose balances end at 90.00; the report shows the later one.
            Reports.Record(id, now.Date.AddHours(9), 4.00m, 0m, "早餐", balance: 96.00m);
            Reports.Record(id, now.Date.AddHours(10), 6.00m, 0m, "早餐", balance: 90.00m);
            var balance = Reports.Query<FrmAccountBalanceReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "MemberNo", no);
            Assert.Equal(90.00m, Convert.ToDecimal(Reports.Table(balance).Rows[0]["Balance"]));
            Pages.Close(balance);

            // card statistics by card level: two normal cards and one lost card of a new level
            string level = "报表卡" + Guid.NewGuid().ToString("N").Substring(0, 6), levelId = Guid.NewGuid().ToString("N");
            Reports.Insert("CardType_Info", new Dictionary<string, object> { { "ID", levelId }, { "CardsNo", level }, { "CardsName", level }, { "IsEnabled", 1 } });
            // Members with states 8, 8 and 3, counted as two normal cards and one lost card.
            foreach (int state in new[] { 8, 8, 3 })
            {
                Reports.Member(out string m);
                Pages.Sql("update Member_Info set CardType=@p0, MemberState=@p1 where ID=@p2", levelId, state, m);
            }
            var stats = Reports.Query<FrmCardStatisticsReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), null, null, "tabp_cardtype");
            // Count columns come as decimals; the card count does not.
            Assert.Contains(level + "|2.00|1.00|0.00|0.00|3", Reports.Rows(stats, "卡级别", "正常卡", "挂失卡", "坏卡", "注销卡", "卡数量"));
            Pages.Close(stats);
        }

        [Fact]
        public void SweepCodeAndBankReconciliationReportsShowRows()
        {
            DateTime now = DateTime.Now;
            string order = "SC" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string no = Reports.Member(out string id);
            // A paid scan-code order of 8.80.
            Reports.Insert("SweepCode_Info", new Dictionary<string, object> { { "MemberID", id }, { "OrderNo", order }, { "Amount", 8.80m }, { "PayState", 1 }, { "PayType", 1 }, { "PayTime", now }, { "CreateDate", now }, { "IsEnabled", 1 } });
            var page = Reports.Query<FrmSweepCodeReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "OrderNo", order);
            DataTable table = Reports.Table(page);
            Assert.Equal(8.80m, Convert.ToDecimal(table.Rows[0]["Amount"]));
            Assert.Contains(order, Pages.GridTexts(page));
            Pages.Close(page);
            // the ICBC page also names the member who paid
            var icbc = Reports.Query<FrmICBCSweepCodeReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "OrderNo", order);
            // The member number comes from the member linked to the order.
            Assert.Equal(no + "|8.80", Reports.Rows(icbc, "MemberNo", "Amount")[0]);
            Pages.Close(icbc);

            string user = "CCB" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // A reconciliation row keyed by a unique user number.
            Reports.Insert("CCBReconciliation_Info", new Dictionary<string, object> { { "UserNo", user }, { "PayAmount", 66m }, { "BankSerialNo", "B" + user }, { "PayTime", now }, { "ReconciliationState", 1 }, { "CreateDate", now }, { "IsEnabled", 1 } });
            var ccb = Reports.Query<FrmCCBReconciliationReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "UserNo", user);
            DataRow row = Reports.Table(ccb).Rows[0];
            Assert.Equal(new object[] { user, 66m }, new[] { row["UserNo"], Convert.ToDecimal(row["PayAmount"]) });
            Pages.Close(ccb);
        }
    }

    /// <summary>
    /// Rows for the report tests and the steps a user takes on a report page: dates, keyword, query, export, print.
    /// </summary>
    public static class Reports
    {
        /// <summary>Quarter table of Record_Info holding a date, as DbSqlParse names it (Record2026 + 04 + _Info).</summary>
        public static string RecordTable(DateTime date) => $"Record{date.Year:D4}{(date.Month - 1) / 3 + 1:D2}_Info";

        /// <summary>
        /// Member with a new GUID ID and a number "RPT" plus its first 9 characters, in state 8
        /// with balance 90; returns the number, the ID through id.
        /// </summary>
        public static string Member(out string id)
        {
            id = Guid.NewGuid().ToString("N");
            string no = "RPT" + id.Substring(0, 9);
            Insert("Member_Info", new Dictionary<string, object> { { "ID", id }, { "MemberNo", no }, { "MemberName", "报表" + no.Substring(3, 4) }, { "MemberCardNo", no }, { "MemberState", 8 }, { "OrgID", "admin" }, { "BusinessID", "admin" }, { "CardType", "dict33" }, { "AccountTime", DateTime.Now }, { "Balance", 90m }, { "IsEnabled", 1 } });
            return no;
        }

        /// <summary>A consumption (IncDec 0, normal record) in the quarter table of its date.</summary>
        public static void Record(string memberId, DateTime time, decimal amount, decimal subsidies, string timeName, decimal balance = 0m, int timeNo = 0, string terminalCode = null)
        {
            // A null terminalCode inserts a null terminal.
            Insert(RecordTable(time), new Dictionary<string, object> { { "TerminalCode", terminalCode }, { "MemberID", memberId }, { "Amount", amount }, { "SubsidiesAmount", subsidies }, { "GiftAmount", 0m }, { "Times", 0 }, { "Balance", balance }, { "Subsidies", 0m }, { "GiftBalance", 0m }, { "SurplusTimes", 0 }, { "ConsumeTime", time }, { "ConsumeModel", 0 }, { "ChargingModel", 0 }, { "IncDec", 0 }, { "IsGreyRecord", 0 }, { "CardType", "dict33" }, { "TimeName", timeName }, { "TimeNo", timeNo }, { "CreateDate", time }, { "IsEnabled", 1 } });
        }

        /// <summary>Presses 支付校验 on the net recharge page for the current (first) row.</summary>
        public static void CheckPay(Form page) => Pages.Run("pay check", () => Ui.Call(Ui.Field<FlowLayoutPanel>(page, "flPnlLeft").Controls["btnCheckPayState"], "OnClick", EventArgs.Empty));

        /// <summary>A trading time with two slots: 早餐 06:00-09:00 (company pays 2.00), 午餐 11:00-13:00 (3.00); returns its ID.</summary>
        public static string TradingTime()
        {
            string id = Guid.NewGuid().ToString("N");
            // Trading time header; its slots go in the details row with the same ID.
            Insert("TradingTime_Info", new Dictionary<string, object> { { "ID", id }, { "TimeNo", "RPT" + id.Substring(0, 6) }, { "TimeName", "报表时段" + id.Substring(0, 4) }, { "IsEnabled", 1 }, { "MerchantID", "admin" } });
            Insert("TradingTimedetails_Info", new Dictionary<string, object> { { "TradingTimeID", id }, { "IsTimeFirst", 1 }, { "TimeNameFirst", "早餐" }, { "TimeStartFirst", "06:00" }, { "TimeEndFirst", "09:00" }, { "SubsidyAmountFirst", 2m },
                { "IsTimeSec", 1 }, { "TimeNameSec", "午餐" }, { "TimeStartSec", "11:00" }, { "TimeEndSec", "13:00" }, { "SubsidyAmountSec", 3m }, { "IsTimeThird", 0 }, { "IsTimeFourth", 0 }, { "IsEnabled", 1 }, { "MerchantID", "admin" } });
            return id;
        }

        /// <summary>Opens a by-slot page, sets its dates and the member keyword, and chooses the trading time (which re-lays the columns and queries).</summary>
        public static T BySlot<T>(string timeId, string memberNo, Action<T> dates) where T : PageBase, new()
        {
            // Dates and keyword are set first, and the trading time last, since choosing it
            // re-lays the columns and queries.
            var page = Pages.Open<T>();
            Pages.Run("query " + typeof(T).Name, () =>
            {
                dates(page);
                Ui.Field<UIComboBox>(page, "cbKeyWord").SelectedValue = "MemberNo";
                Ui.Field<UITextBox>(page, "txtKeyWord").Text = memberNo;
                Ui.Field<UIComboBox>(page, "cbQC_01").SelectedValue = timeId;
            });
            return page;
        }

        /// <summary>The grid's rows as "a|b|..." of the given columns (decimals as 0.00).</summary>
        public static List<string> Rows(Form page, params string[] columns) => Table(page).Rows.Cast<DataRow>()
            .Select(r => string.Join("|", columns.Select(c => r[c] is decimal m ? m.ToString("0.00") : Convert.ToString(r[c])))).ToList();

        public static void Insert(string table, Dictionary<string, object> values)
        {
            // An ID is added to the caller's dictionary when missing.
            if (!values.ContainsKey("ID")) values["ID"] = Guid.NewGuid().ToString("N");
            var keys = values.Keys.ToList();
            // Keys become columns in order, values become @p0, @p1, ..., e.g. (ID, MemberID) gives
            // "insert into T(ID,MemberID) values(@p0,@p1)".
            Pages.Sql($"insert into {table}({string.Join(",", keys)}) values({string.Join(",", keys.Select((k, i) => "@p" + i))})", keys.Select(k => values[k]).ToArray());
        }

        /// <summary>Opens the page, sets the date range and the keyword (if any), and presses Query.</summary>
        public static T Query<T>(DateTime start, DateTime end, string keyField, string keyword, string countType = null) where T : PageBase, new()
        {
            var page = Pages.Open<T>();
            Ui.Run(() =>
            {
                // Only summary pages carry CountType; a countType on another page fails on this
                // field.
                if (countType != null)
                {
                    // a summary's grouping, as choosing its tab does
                    typeof(PageSummaryReport).GetField("CountType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, countType);
                    // Rebuilds fields and grid columns for the new grouping before the query.
                    Ui.Call(page, "IniFieldList");
                    Ui.Call(page, "IniGridColumn");
                }
                Ui.Field<UIDatetimePicker>(page, "dateStart").Value = start;
                Ui.Field<UIDatetimePicker>(page, "dateEnd").Value = end;
                // Pages that declare dateConsumeTime get the range end there too.
                if (page.GetType().GetField("dateConsumeTime", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                    Ui.Field<UIDatetimePicker>(page, "dateConsumeTime").Value = end;
                if (keyField != null)
                {
                    Ui.Field<UIComboBox>(page, "cbKeyWord").SelectedValue = keyField;
                    Ui.Field<UITextBox>(page, "txtKeyWord").Text = keyword;
                }
                // Everything from the dates to the query runs in one pass on the UI thread.
                Ui.Call(page, "BtnQuery_Click", page, EventArgs.Empty);
            });
            return page;
        }

        /// <summary>The rows the page's grid is bound to.</summary>
        public static DataTable Table(Form page) => Ui.Run(() => (DataTable)Ui.Field<BindingSource>(page, "bindingSource").DataSource);

        /// <summary>Export: all records as the given type, saved through the file dialog; returns the file.</summary>
        public static string Export(Form page, string fileType)
        {
            // Unique temp file, so exports never clash.
            string path = Path.Combine(Path.GetTempPath(), "report" + Guid.NewGuid().ToString("N") + "." + fileType);
            Pages.Answer<FrmExport>(f =>
            {
                Ui.Field<UIComboBox>(f, "cbFileType").SelectedValue = fileType;
                // Record type "2" exports all records.
                Ui.Field<UIComboBox>(f, "cbRecordType").SelectedValue = "2";
            });
            Pages.AnswerFileDialog(path);
            Pages.Click(page, "BtnExport_Click");
            // On failure the message lists what the UI showed.
            Assert.True(File.Exists(path), "export file not written: " + string.Join(";", Ui.Seen));
            return path;
        }

        /// <summary>A summary page's export, as the item of its export menu does: the rows of the current grouping saved through the file dialog.</summary>
        public static string ExportSummary(Form page, string fileType)
        {
            string path = Path.Combine(Path.GetTempPath(), "report" + Guid.NewGuid().ToString("N") + "." + fileType);
            Pages.AnswerFileDialog(path);
            Pages.Run("export summary", () =>
            {
                // Set as the export menu would: file type, record type 1 and rows 1 to 4000.
                foreach (var (field, value) in new (string, object)[] { ("FileType", fileType), ("RecordType", 1), ("IndexMin", 1), ("IndexMax", 4000) })
                    typeof(PageSummaryReport).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(page, value);
                // GetList runs the export with the fields just set.
                Ui.Call(page, "GetList", 1, 20);
            });
            Assert.True(File.Exists(path), "export file not written: " + string.Join(";", Ui.Seen));
            return path;
        }

        /// <summary>Print preview, as the print menu's 预览 item does: all records through the page's template.</summary>
        public static void Print(Form page)
        {
            Ui.Run(() =>
            {
                // The template field is on PageReport for pages derived from it, otherwise on the
                // page's own type.
                var type = typeof(PageReport).IsInstanceOfType(page) ? typeof(PageReport) : page.GetType();
                if (string.IsNullOrEmpty((string)type.GetField("PrintFileTemplate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page)))
                    type.GetField("PrintFileTemplate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, "Report.frx");
                type.GetField("PrintFileType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, "1");
                // Record type 2 prints all records; GetList then runs the preview.
                type.GetField("RecordType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, 2);
                Ui.Call(page, "GetList", 1, 20);
            });
        }
    }
}
