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
    /// Jobs 33-36: the report pages against the running host, over rows each test writes (quarter-split Record tables chosen by date).
    /// </summary>
    [Collection("Pages")]
    public class ReportTests
    {
        public ReportTests()
        {
            Pages.Login();
        }

        [Fact]
        public void ConsumptionDetailSumsExportsPrintsAndSummaryTotals()
        {
            string no = Reports.Member(out string id);
            DateTime day = DateTime.Today;
            Reports.Record(id, day.AddHours(8), 12.50m, 0m, "早餐");
            Reports.Record(id, day.AddHours(12), 3.00m, 2.00m, "午餐");

            var page = Reports.Query<FrmRecordReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no);
            DataTable table = Reports.Table(page);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("合计", table.Rows[2]["BusinessName"]);
            Assert.Equal(-17.50m, Convert.ToDecimal(table.Rows[2]["ConsumeAmount"]));
            Assert.Equal(new[] { -5.00m, -12.50m }, table.Rows.Cast<DataRow>().Take(2).Select(r => Convert.ToDecimal(r["ConsumeAmount"])));
            Assert.Contains("-17.50", Pages.GridTexts(page));

            string file = Reports.Export(page, "xlsx");
            var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(file).GetSheetAt(0);
            var cells = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null).SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
            Assert.Contains(no, cells);
            Assert.Contains("合计", cells);

            Ui.Clear();
            Reports.Print(page);
            Assert.False(Ui.SawText("缺失报表模板"));
            Assert.False(Ui.SawText("异常信息"));
            Pages.Close(page);

            var summary = Reports.Query<FrmRecordSummaryReport>(day, day.AddDays(1).AddSeconds(-1), "MemberNo", no);
            DataTable sums = Reports.Table(summary);
            Assert.Equal(2, sums.Rows.Count);
            Assert.Equal(day.ToString("yyyy/MM/dd"), sums.Rows[0]["操作日期"]);
            Assert.Equal("合计：", sums.Rows[1]["操作日期"]);
            Assert.Equal(-17.50m, Convert.ToDecimal(sums.Rows[1]["合计金额"]));
            Pages.Close(summary);
        }

        [Fact]
        public void RechargeAndOnlineRechargeReportsShowRowsTotalsAndPdf()
        {
            string no = Reports.Member(out string id);
            DateTime now = DateTime.Now;
            Reports.Insert("Recharge_Info", new Dictionary<string, object> { { "MemberID", id }, { "Amount", 100m }, { "ReceiptsAmount", 100m }, { "RechargeModel", 0 }, { "IsGreyRecord", 0 }, { "RechargeType", "dict22" }, { "RechargeTime", now.AddMinutes(-2) }, { "CreateDate", now }, { "ModifyBy", "admin" }, { "Balance", 100m } });
            Reports.Insert("Recharge_Info", new Dictionary<string, object> { { "MemberID", id }, { "Amount", 50m }, { "ReceiptsAmount", 50m }, { "RechargeModel", 0 }, { "IsGreyRecord", 0 }, { "RechargeType", "dict22" }, { "RechargeTime", now.AddMinutes(-1) }, { "CreateDate", now }, { "ModifyBy", "admin" }, { "Balance", 150m } });

            var page = Reports.Query<FrmRechargeReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "MemberNo", no);
            DataTable table = Reports.Table(page);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(150m, Convert.ToDecimal(table.Rows[2]["Amount"]));
            Assert.Equal("现金充值", table.Rows[0]["RechargeTypeContent"]);
            string pdf = Reports.Export(page, "pdf");
            Assert.Equal("%PDF", new string(File.ReadAllBytes(pdf).Take(4).Select(b => (char)b).ToArray()));
            Pages.Close(page);

            string order = "NR" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Reports.Insert("NetRecharge_Info", new Dictionary<string, object> { { "MemberID", id }, { "OrderNo", order }, { "Amount", 30m }, { "PayState", 1 }, { "PayType", 1 }, { "PayTime", now }, { "CreateDate", now }, { "IsEnabled", 1 } });
            var net = Reports.Query<FrmNetRechargeReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "x.OrderNo", order);
            DataRow row = Reports.Table(net).Rows[0];
            Assert.Equal(new object[] { no, 1, 30m }, new[] { row["MemberNo"], Convert.ToInt32(row["PayState"]), Convert.ToDecimal(row["Amount"]) });
            Assert.Contains("已支付", Pages.GridTexts(net));
            Assert.Contains("微信", Pages.GridTexts(net));
            Pages.Close(net);
        }

        [Fact]
        public void CardBusinessAndBalanceReportsShowTheMembersFigures()
        {
            string no = Reports.Member(out string id);
            DateTime now = DateTime.Now;
            Reports.Insert("CardBusiness_Info", new Dictionary<string, object> { { "MemberID", id }, { "BusinessType", 0 }, { "OperationType", 0 }, { "Deposit", 20m }, { "Balance", 100m }, { "BusinessID", "admin" }, { "CreateBy", "admin" }, { "CreateDate", now }, { "ModifyDate", now }, { "IsEnabled", 1 } });
            var page = Reports.Query<FrmCardBusinessReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "MemberNo", no);
            DataRow row = Reports.Table(page).Rows[0];
            Assert.Equal("开户", row["业务类型"]);
            Assert.Equal(20m, Convert.ToDecimal(row["Deposit"]));
            Pages.Close(page);

            Reports.Record(id, now.Date.AddHours(9), 4.00m, 0m, "早餐", balance: 96.00m);
            Reports.Record(id, now.Date.AddHours(10), 6.00m, 0m, "早餐", balance: 90.00m);
            var balance = Reports.Query<FrmAccountBalanceReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "MemberNo", no);
            Assert.Equal(90.00m, Convert.ToDecimal(Reports.Table(balance).Rows[0]["Balance"]));
            Pages.Close(balance);
        }

        [Fact]
        public void SweepCodeAndBankReconciliationReportsShowRows()
        {
            DateTime now = DateTime.Now;
            string order = "SC" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Reports.Insert("SweepCode_Info", new Dictionary<string, object> { { "OrderNo", order }, { "Amount", 8.80m }, { "PayState", 1 }, { "PayType", 1 }, { "PayTime", now }, { "CreateDate", now }, { "IsEnabled", 1 } });
            var page = Reports.Query<FrmSweepCodeReport>(now.Date, now.Date.AddDays(1).AddSeconds(-1), "OrderNo", order);
            DataTable table = Reports.Table(page);
            Assert.Equal(8.80m, Convert.ToDecimal(table.Rows[0]["Amount"]));
            Assert.Contains(order, Pages.GridTexts(page));
            Pages.Close(page);

            string user = "CCB" + Guid.NewGuid().ToString("N").Substring(0, 10);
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

        public static string Member(out string id)
        {
            id = Guid.NewGuid().ToString("N");
            string no = "RPT" + id.Substring(0, 9);
            Insert("Member_Info", new Dictionary<string, object> { { "ID", id }, { "MemberNo", no }, { "MemberName", "报表" + no.Substring(3, 4) }, { "MemberCardNo", no }, { "MemberState", 8 }, { "OrgID", "admin" }, { "BusinessID", "admin" }, { "CardType", "dict33" }, { "AccountTime", DateTime.Now }, { "Balance", 90m }, { "IsEnabled", 1 } });
            return no;
        }

        /// <summary>A consumption (IncDec 0, normal record) in the quarter table of its date.</summary>
        public static void Record(string memberId, DateTime time, decimal amount, decimal subsidies, string timeName, decimal balance = 0m, int timeNo = 0)
        {
            Insert(RecordTable(time), new Dictionary<string, object> { { "MemberID", memberId }, { "Amount", amount }, { "SubsidiesAmount", subsidies }, { "GiftAmount", 0m }, { "Times", 0 }, { "Balance", balance }, { "Subsidies", 0m }, { "GiftBalance", 0m }, { "SurplusTimes", 0 }, { "ConsumeTime", time }, { "ConsumeModel", 0 }, { "ChargingModel", 0 }, { "IncDec", 0 }, { "IsGreyRecord", 0 }, { "CardType", "dict33" }, { "TimeName", timeName }, { "TimeNo", timeNo }, { "CreateDate", time }, { "IsEnabled", 1 } });
        }

        public static void Insert(string table, Dictionary<string, object> values)
        {
            if (!values.ContainsKey("ID")) values["ID"] = Guid.NewGuid().ToString("N");
            var keys = values.Keys.ToList();
            Pages.Sql($"insert into {table}({string.Join(",", keys)}) values({string.Join(",", keys.Select((k, i) => "@p" + i))})", keys.Select(k => values[k]).ToArray());
        }

        /// <summary>Opens the page, sets the date range and the keyword, and presses Query.</summary>
        public static T Query<T>(DateTime start, DateTime end, string keyField, string keyword, string countType = null) where T : PageBase, new()
        {
            var page = Pages.Open<T>();
            Ui.Run(() =>
            {
                if (countType != null)
                {
                    // a summary's grouping, as choosing its tab does
                    typeof(PageSummaryReport).GetField("CountType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, countType);
                    Ui.Call(page, "IniFieldList");
                    Ui.Call(page, "IniGridColumn");
                }
                Ui.Field<UIDatetimePicker>(page, "dateStart").Value = start;
                Ui.Field<UIDatetimePicker>(page, "dateEnd").Value = end;
                if (page.GetType().GetField("dateConsumeTime", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                    Ui.Field<UIDatetimePicker>(page, "dateConsumeTime").Value = end;
                Ui.Field<UIComboBox>(page, "cbKeyWord").SelectedValue = keyField;
                Ui.Field<UITextBox>(page, "txtKeyWord").Text = keyword;
                Ui.Call(page, "BtnQuery_Click", page, EventArgs.Empty);
            });
            return page;
        }

        /// <summary>The rows the page's grid is bound to.</summary>
        public static DataTable Table(Form page) => Ui.Run(() => (DataTable)Ui.Field<BindingSource>(page, "bindingSource").DataSource);

        /// <summary>Export: all records as the given type, saved through the file dialog; returns the file.</summary>
        public static string Export(Form page, string fileType)
        {
            string path = Path.Combine(Path.GetTempPath(), "report" + Guid.NewGuid().ToString("N") + "." + fileType);
            Pages.Answer<FrmExport>(f =>
            {
                Ui.Field<UIComboBox>(f, "cbFileType").SelectedValue = fileType;
                Ui.Field<UIComboBox>(f, "cbRecordType").SelectedValue = "2";
            });
            SaveAs(path);
            Pages.Click(page, "BtnExport_Click");
            Assert.True(File.Exists(path), "export file not written: " + string.Join(";", Ui.Seen));
            return path;
        }

        /// <summary>Answers Mono's save-file dialog (the next form whose type is the dialog's): types the path and presses Save.</summary>
        static void SaveAs(string path)
        {
            Ui.When<Form>(d =>
            {
                if (d.GetType().Name != "DialogForm") { SaveAs(path); return; }
                var dialog = Ui.Field<FileDialog>(d, "owner");
                Ui.Field<Control>(dialog, "fileNameComboBox").Text = path;
                Ui.Call(dialog, "OnClickOpenSaveButton", dialog, EventArgs.Empty);
            });
        }

        /// <summary>Print preview, as the print menu's 预览 item does: all records through the page's template.</summary>
        public static void Print(Form page)
        {
            Ui.Run(() =>
            {
                var type = typeof(PageReport).IsInstanceOfType(page) ? typeof(PageReport) : page.GetType();
                if (string.IsNullOrEmpty((string)type.GetField("PrintFileTemplate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page)))
                    type.GetField("PrintFileTemplate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, "Report.frx");
                type.GetField("PrintFileType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, "1");
                type.GetField("RecordType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(page, 2);
                Ui.Call(page, "GetList", 1, 20);
            });
        }
    }
}
