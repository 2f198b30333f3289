/*
 * Checks the ordering, water, points and menu report pages. Each test writes rows straight into
 * the tables with Ins, opens a page through Query with today's range and a member-number keyword,
 * and reads the page's bound DataTable through First, Last or Reports.Table. Reports.Member
 * supplies each test with its own member, and every query filters on that member's number. First
 * and Last close the page unless a bool is among their columns. That lets a test go on to read the
 * grid, export, or press a left-panel button before closing the page itself. Other helpers answer
 * the export menu and the file dialog and read exported sheets with NPOI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Sunny.UI;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The ordering, water and points report pages against the running host, over rows each test writes
    /// (group orders and water-control records in the quarter table of their date); manual verification through the API stand-in.
    /// </summary>
    [Collection("Pages")]
    public class OrderReportTests
    {
        /// <summary>
        /// Day is midnight today and End is one second before tomorrow, so the date pickers span
        /// the whole of today. Both are set once, when the class loads.
        /// </summary>
        static readonly DateTime Day = DateTime.Today, End = DateTime.Today.AddDays(1).AddSeconds(-1);

        public OrderReportTests()
        {
            // xUnit creates an instance for each test, so every test starts signed in.
            Pages.Login();
        }

        [Fact]
        public void OrderingReportsShowTheOrdersWithTotalsAndExport()
        {
            // no is the member's number, used as the keyword and as a suffix for order numbers; id
            // is the member's row ID, used for the MemberID columns.
            string no = Reports.Member(out string id);
            string meal = Ins("OrderingMeal_Info", "OrderingMealName", "套餐甲", "OrderingMealAmount", 12m, "SalesCount", 1);
            // This is a paid lunch set of 12, split as 10 deducted and 2 from subsidies. With the
            // refunded breakfast of 8 on the next line, the totals come to Amount 20, DecAmount 18
            // and subsidies 2.
            string om = Ins("OrderingMeals_Info", "MemberID", id, "OrderingMtealsType", 1, "MealType", 1, "OrderingMtealsTime", Day.AddHours(12), "ChargingType", 0, "IsTakeMeals", 1, "Amount", 12m, "DecAmount", 10m, "DecSubsidiesAmount", 2m, "DecGiftAmount", 0m, "OrderingMealID", meal, "PayState", 1, "PayType", 0);
            Ins("OrderingMeals_Info", "MemberID", id, "OrderingMtealsType", 0, "MealType", 0, "OrderingMtealsTime", Day.AddHours(7), "ChargingType", 0, "IsTakeMeals", 2, "Amount", 8m, "DecAmount", 8m, "DecSubsidiesAmount", 0m, "DecGiftAmount", 0m, "PayState", 3, "PayType", 0, "RefundAmount", 8m);
            string food = Ins("Food_Info", "FoodNo", "F" + no, "FoodName", "宫保鸡丁");
            Ins("OrderFoodList_Info", "OrderingMealsID", om, "FoodID", food, "Copies", 2, "FoodPrice", 6m, "IsTakeMeals", 1, "RefundCopies", 0, "RefundAmount", 0m);
            Ins("MemberOrderMeal_Info", "FoodPackage", "营养套餐", "PackagePrice", 15m, "MemberID", id, "MealType", 1, "ChargingType", 0, "OrderNo", "MM" + no, "OrderDate", DateTime.Now, "OrderState", 0, "PayState", 1, "PayType", 0, "DecAmount", 15m);
            string weekly = Ins("WeeklyFoodDetails_Info", "FoodDate", Day, "MealType", 1, "FoodName", "红烧肉", "Amount", 9m);
            string order = Ins("MemberOrderFood_Info", "MemberID", id, "MealType", 1, "OrderNo", "MF" + no, "OrderDate", DateTime.Now, "OrderState", 0, "PayState", 1, "PayType", 0, "OrderAmount", 18m, "DecAmount", 18m);
            Ins("MemberOrderFoodDetails_Info", "MemberOrderFoodID", order, "WeeklyFoodDetailsID", weekly, "Amount", 9m, "CopiesNo", 2, "TotalAmount", 18m, "State", 0);
            // Group orders go into the per-period table for today's date; its name comes from the
            // one Reports.RecordTable gives, with Record replaced.
            Ins(Reports.RecordTable(DateTime.Now).Replace("Record", "GroupOrdering"), "MemberID", id, "OrderingType", 0, "MealType", 1, "MealDate", Day, "MealTime", DateTime.Now, "MealState", 0, "CopiesNo", 3);
            string delivery = Ins("Deliveries_Info", "MemberID", id, "DeliveriesName", "张送", "Amount", 50m, "ReceiptsAmount", 50m, "DeliveryMethod", 0);
            Ins("DeliveriesDetails_Info", "DeliveriesID", delivery, "GoodsName", "被子", "GoodsColor", "蓝", "Quantity", 2);
            string grounding = Ins("FoodGrounding_Info", "FoodID", food, "GroundingDate", Day, "CookingChef", "李厨");
            Ins("FoodScore_Info", "MemberID", id, "FoodGroundingID", grounding, "Satisfaction", 5, "DishEvaluation", "好吃");

            var meals = Query<FrmOrderingMealsReport>("MemberNo", no);
            DataTable t = Reports.Table(meals);
            // With two orders in rows 0 and 1, row 2 is the total row: 12+8=20, 10+8=18 and 2+0=2.
            Assert.Equal(new object[] { "合计", 20m, 18m, 2m }, new[] { t.Rows[2]["OrgName"], t.Rows[2]["Amount"], t.Rows[2]["DecAmount"], t.Rows[2]["DecSubsidiesAmount"] });
            // The grid must show the set's name, the refund and cancel states of the breakfast
            // order, and the total formatted with two decimals.
            Assert.True(new[] { "套餐甲", "已退款", "取消订餐", "20.00" }.All(Pages.GridTexts(meals).Contains), Pages.Seen());
            Assert.Contains("合计", Cells(Reports.Export(meals, "xlsx")));
            Pages.Close(meals);
            // The summary's last row is its total: sales of 20, one refunded meal and 12 for
            // lunch.
            Assert.Equal(new object[] { "合计：", 20m, 1m, 12m }, Last(Query<FrmOrderingMealsSummaryReport>("MemberNo", no), "订餐时间", "总销售额", "退餐份数", "午餐订餐金额"));
            var count = Query<FrmOrderingMealsCountReport>("MemberNo", no);
            // The breakfast order was refunded, so breakfast counts one booked and one refunded,
            // while lunch counts one booked and none refunded.
            Assert.Contains("预订早餐: 1退订早餐: 1预订午餐: 1退订午餐: 0", Pages.Run("count", () => Ui.Field<Control>(count, "lbCount1").Text));
            Pages.Close(count);

            Assert.Equal(new object[] { "合计", 15m }, Last(Query<FrmMemberOrderMealReport>("MemberNo", no), "MemberNo", "DecAmount"));
            var packages = Query<FrmMemberOrderMealSummaryReport>("MemberNo", no, "tabp_foodpackage");
            // Skip(1) passes the first grid text; the next four are the package row's name, 15.00,
            // 1 and 15.00.
            Assert.Equal(new[] { "营养套餐", "15.00", "1", "15.00" }, Pages.GridTexts(packages).Skip(1).Take(4));
            Assert.Equal(new object[] { "合计：", 15m }, Last(packages, "FoodPackage", "SumAmount"));

            var foods = Query<FrmMemberOrderFoodReport>("MemberNo", no);
            // With one order, row 0 holds it and row 1 is the total row, which holds 18.
            Assert.Equal(18m, Reports.Table(foods).Rows[1]["OrderAmount"]);
            Pages.Select<DataRowView>(foods, r => "MF" + no == (r["OrderNo"] as string));
            string[] details = null;
            // The answer is registered before the click and captures the grid texts of the details
            // form that the 明细 button opens.
            Pages.Answer<FrmMemberOrderFoodDetailsReport>(f => details = Pages.Texts(f, "grid"), null);
            Pages.Run("明细", () => Button(foods, "明细").PerformClick());
            // The details must list the dish, its two copies, the 18 total and a 合计 row.
            Assert.True(details != null && new[] { "红烧肉", "2.00", "18.00", "合计" }.All(details.Contains), Pages.Seen());
            Pages.Close(foods);
            Assert.Equal(new object[] { "红烧肉", 2m, 18m }, First(Query<FrmMemberOrderFoodV1Report>("MemberNo", no), "FoodName", "CopiesNo", "TotalAmount"));
            var v2 = Query<FrmMemberOrderFoodV2Report>("MemberNo", no);
            // The trailing false keeps v2 open for the PDF export on the next line.
            Assert.Equal(new object[] { "红烧肉 2份; ", 18m, "午餐" }, First(v2, "FoodDetails", "FoodAmount", "MealTypeName", false));
            // A PDF file starts with the bytes %PDF, so the first four bytes show that the export
            // wrote one.
            Assert.Equal("%PDF", new string(File.ReadAllBytes(Reports.Export(v2, "pdf")).Take(4).Select(b => (char)b).ToArray()));
            Pages.Close(v2);
            Assert.Equal(new object[] { "合计：", 2m }, Last(Query<FrmMemberOrderFoodV1SummaryReport>("MemberNo", no), "OperationDate", "CopiesNo"));
            Assert.Equal(new object[] { "红烧肉", 2m }, First(Query<FrmMemberOrderFoodV2SummaryReport>("MemberNo", no), "FoodName", "CopiesNo"));

            Assert.Equal(new object[] { "宫保鸡丁", 2, 6m }, First(Query<FrmOrderFoodListReport>("MemberNo", no), "FoodName", "Copies", "FoodPrice"));
            var list = Query<FrmOrderFoodListSummaryReport>("MemberNo", no, "tabp_food");
            // This summary names its columns in Chinese, for the dish name and the copies ordered.
            Assert.Equal(new object[] { "宫保鸡丁", 2m }, First(list, "菜品名称", "订餐份数", false));
            // The export goes through the summary's menu and the save dialog, and the file must
            // exist afterwards.
            Assert.True(File.Exists(ExportFromMenu(list, "xlsx")), Pages.Seen());
            Pages.Close(list);
            // The group order is read back as raw ints: MealType 1 and 3 copies.
            Assert.Equal(new object[] { 1, 3 }, First(Query<FrmGroupOrderingReport>("MemberNo", no), "MealType", "CopiesNo"));
            // Delivery details are joined as name, colour and X with the quantity, each followed
            // by "; ".
            Assert.Equal(new object[] { "被子 蓝 X2; ", 50m }, First(Query<FrmDeliveriesReport>("MemberNo", no), "DeliveriesDetails", "Amount"));
            var scores = Query<FrmFoodScoreReport>("MemberNo", no);
            // Satisfaction 5 is shown as the text 5星, and the grid also carries the chef's name
            // from the grounding row.
            Assert.Equal(new object[] { "宫保鸡丁", "5星", "好吃" }, First(scores, "FoodName", "Satisfaction", "DishEvaluation", false));
            Assert.Contains("李厨", Pages.GridTexts(scores));
            Pages.Close(scores);
            // The score summary counts the one five-star score under Satisfaction5.
            Assert.Equal(new object[] { "宫保鸡丁", 1m }, First(Query<FrmFoodScoreSummaryReport>("MemberNo", no), "FoodName", "Satisfaction5"));
        }

        [Fact]
        public void WaterReportsShowOrdersAndRecordsWithTotalsAndExport()
        {
            string no = Reports.Member(out string id);
            // This water costs 15, so two of them make the 30 order below.
            string water = Ins("DrinkingWater_Info", "WaterName", "山泉水", "CostPrice", 15m);
            Ins("OrderWater_Info", "DrinkingWaterID", water, "Quantity", 2, "OrderAmount", 30m, "MemberID", id, "OrderNo", "OW" + no, "OrderDate", DateTime.Now, "OrderState", 0, "PayState", 1, "PayType", 0, "DecAmount", 30m);
            // This is a water-control order of 5 paid with PayType 6, which the order report below
            // shows as 账户余额.
            Ins("WaterControlOrder_Info", "MemberID", id, "OrderNo", "WC" + no, "OrderTime", DateTime.Now, "Amount", 5m, "DiscountAmount", 0m, "OrderState", 1, "PayState", 1, "PayAmount", 5m, "PayType", 6);
            // Usage is quoted with backquotes because USAGE is a reserved word in MySQL.
            Ins(Reports.RecordTable(DateTime.Now).Replace("Record", "WaterControlRecord"), "MemberID", id, "MemberCardNo", no, "ConsumeTime", DateTime.Now, "Amount", 1.5m, "SubsidiesAmount", 0.5m, "GiftAmount", 0m, "Times", 0, "`Usage`", 3, "IsGreyRecord", 0);
            // The anomaly table gets its own row with different numbers, so the anomaly query
            // below can be told apart from the normal one.
            Ins("WaterControlAnomalyRecord_Info", "MemberID", id, "MemberCardNo", no, "ConsumeTime", DateTime.Now, "Amount", 4m, "SubsidiesAmount", 0m, "GiftAmount", 0m, "Times", 0, "`Usage`", 7, "IsGreyRecord", 0);

            var orders = Query<FrmOrderWaterReport>("MemberNo", no);
            // The false keeps the page open for the grid, table and PDF checks that follow.
            Assert.Equal(new object[] { "山泉水", 30m }, First(orders, "WaterName", "OrderAmount", false));
            // Row 1 is the total row after the single order.
            Assert.Equal(30m, Reports.Table(orders).Rows[1]["OrderAmount"]);
            Assert.Contains("已支付", Pages.GridTexts(orders));
            Assert.Equal("%PDF", new string(File.ReadAllBytes(Reports.Export(orders, "pdf")).Take(4).Select(b => (char)b).ToArray()));
            Pages.Close(orders);
            // OrderCount comes back as a long, so 1L is needed to match the boxed value.
            Assert.Equal(new object[] { "合计：", 30m, 1L }, Last(Query<FrmOrderWaterSummaryReport>("MemberNo", no, "tabp_watername"), "WaterName", "SumAmount", "OrderCount"));

            Assert.Equal(new object[] { no, 5m, "账户余额" }, First(Query<FrmWaterControlOrderReport>("MemberNo", no), "MemberCardNo", "Amount", "PayTypeText"));
            Assert.Equal(new object[] { "合计：", 5m }, Last(Query<FrmWaterControlOrderSummaryReport>("MemberNo", no, "tabp_paytype"), "PayTypeText", "SumAmount"));

            var records = Query<FrmWaterControlRecordReport>("MemberNo", no);
            // The record shows a consume amount of −2, which matches the amount and subsidy,
            // 1.5+0.5, negated. Usage 3 comes back as written.
            Assert.Equal(new object[] { -2m, 3 }, First(records, "ConsumeAmount", "Usage", false));
            Assert.Contains(no, Cells(Reports.Export(records, "xlsx")));
            Pages.Close(records);
            // Setting cbQueryType before the query switches the same page to anomaly records, so
            // the row with 4 and 7 is read.
            var anomaly = Query<FrmWaterControlRecordReport>("MemberNo", no, set: p => Ui.Field<UIComboBox>(p, "cbQueryType").SelectedValue = "GetWaterControlRecordAnomaly");
            Assert.Equal(new object[] { -4m, 7 }, First(anomaly, "ConsumeAmount", "Usage"));
            // The member-number summary totals only the normal record, −2, and not the anomaly.
            Assert.Equal(new object[] { "合计：", -2m }, Last(Query<FrmWaterControlRecordSummaryReport>("MemberNo", no, "tabp_memberno"), "MemberNo", "ConsumeAmountA"));
        }

        [Fact]
        public void WaterControlOrderReportFiltersByTheOrderAmount()
        {
            string no = Reports.Member(out string id);
            // Orders of 5 and 8 are written, and their amounts are part of each order number to
            // keep it unique.
            foreach (decimal amount in new[] { 5m, 8m })
                Ins("WaterControlOrder_Info", "MemberID", id, "OrderNo", "WA" + amount + no, "OrderTime", DateTime.Now, "Amount", amount, "DiscountAmount", 0m, "OrderState", 1, "PayState", 1, "PayAmount", amount, "PayType", 6);
            // The filter set here is Amount > 6, so only the 8 order is expected.
            var page = Query<FrmWaterControlOrderReport>("MemberNo", no, set: p => { Ui.Field<UIComboBox>(p, "cbAmount").SelectedItem = ">"; Ui.Field<UITextBox>(p, "txtAmount").Text = "6"; });
            Assert.Equal(new object[] { "WA8" + no, 8m }, First(page, "OrderNo", "Amount", false));
            // Two rows: the 8 order and the total row.
            Assert.Equal(2, Reports.Table(page).Rows.Count);
            Pages.Close(page);
        }

        [Fact]
        public void WaterSummaryByDateWithTheDateOptionOffGroupsByTheRecordTime()
        {
            string no = Reports.Member(out string id);
            string water = Ins("DrinkingWater_Info", "WaterName", "山泉水", "CostPrice", 15m);
            Ins("OrderWater_Info", "DrinkingWaterID", water, "Quantity", 2, "OrderAmount", 30m, "MemberID", id, "OrderNo", "OW" + no, "OrderDate", DateTime.Now, "OrderState", 0, "PayState", 1, "PayType", 0, "DecAmount", 30m);
            // An empty cbQueryDate selection turns the date option off for the by-date tab.
            var page = Query<FrmOrderWaterSummaryReport>("MemberNo", no, "tabp_date", p => Ui.Field<UIComboBox>(p, "cbQueryDate").SelectedValue = "");
            Assert.Equal(new object[] { "合计：", 30m }, Last(page, "OperationDate", "SumAmount"));
        }

        [Fact]
        public void PointsReportPagesTheMembersRecordsAndExports()
        {
            string no = Reports.Member(out string id);
            // The three records are one, two and three minutes old and end with 10, 6 and 11
            // points left.
            Ins("IntegralRecord_Info", "MemberID", id, "Integral", 10, "SurpIntegral", 10, "IncDec", 0, "IntegralSource", 0, "CreateDate", DateTime.Now.AddMinutes(-3));
            Ins("IntegralRecord_Info", "MemberID", id, "Integral", 4, "SurpIntegral", 6, "IncDec", 1, "IntegralSource", 1, "CreateDate", DateTime.Now.AddMinutes(-2));
            Ins("IntegralRecord_Info", "MemberID", id, "Integral", 5, "SurpIntegral", 11, "IncDec", 0, "IntegralSource", 0, "CreateDate", DateTime.Now.AddMinutes(-1));

            var page = Query<FrmIntegralReport>("b.MemberNo", no);
            // Rows come newest first, so 11, 6 and 10 follow the creation times from the latest
            // back.
            Assert.Equal(new[] { 11, 6, 10 }, Reports.Table(page).Rows.Cast<DataRow>().Select(r => (int)r["SurpIntegral"]));
            Assert.True(new[] { "增加", "减少" }.All(Pages.GridTexts(page).Contains), Pages.Seen());
            // the pager's second page of two rows
            Pages.Run("page 2", () => Ui.Call(page, "MyPagination_PageChanged", page, 2, 2));
            // The second page of size two holds only the oldest record.
            Assert.Equal(new[] { 10 }, Reports.Table(page).Rows.Cast<DataRow>().Select(r => (int)r["SurpIntegral"]));
            // The pager's Count stays at the total of three records.
            Assert.Equal(3, Pages.Run("count", () => Ui.Field<UIPaging>(page, "myPagination").Count));
            Assert.Contains(no, Cells(Reports.Export(page, "xlsx")));
            Pages.Close(page);
        }

        [Fact]
        public void ManualVerificationGoesThroughTheApiStandInOncePerPaidOrder()
        {
            string no = Reports.Member(out string id);
            // Only this paid meal order can be verified; the unpaid one after it is there for the
            // refusal case.
            Ins("MemberOrderMeal_Info", "FoodPackage", "核销套餐", "PackagePrice", 9m, "MemberID", id, "OrderNo", "MV" + no, "OrderState", 0, "VerificationNo", "VM" + no, "PayState", 1, "DecAmount", 9m);
            Ins("MemberOrderMeal_Info", "FoodPackage", "未付套餐", "PackagePrice", 9m, "MemberID", id, "OrderNo", "MU" + no, "OrderState", 0, "VerificationNo", "VU" + no, "PayState", 0);
            Ins("MemberOrderFood_Info", "MemberID", id, "OrderNo", "FV" + no, "OrderState", 0, "VerificationNo", "VF" + no, "PayState", 1, "OrderAmount", 6m);
            Ins("OrderWater_Info", "MemberID", id, "OrderNo", "WV" + no, "OrderState", 0, "VerificationNo", "VW" + no, "PayState", 1, "OrderAmount", 15m);

            var meals = Query<FrmMemberOrderMealReport>("MemberNo", no);
            Verify(meals, "MV" + no, "操作成功");
            Verify(meals, "MV" + no, "操作失败");  // the stand-in refuses a second verification of the order
            // The unpaid order gets its own tip.
            Verify(meals, "MU" + no, "订单未支付");
            Pages.Close(meals);
            var foods = Query<FrmMemberOrderFoodReport>("MemberNo", no);
            // The food page reports counts of executed, succeeded and failed verifications.
            Verify(foods, "FV" + no, "执行[1],成功[1],失败[0]");
            Pages.Close(foods);
            var water = Query<FrmOrderWaterReport>("MemberNo", no);
            Verify(water, "WV" + no, "操作成功");
            Pages.Close(water);
        }

        [Fact]
        public void WaterControlReportsAreInTheMenuOnlyWhenTheWaterDeviceIsOn()
        {
            // Parameter 60 is read first so that finally can put it back.
            string before = Pages.Sql("select ParameterValue from SystemConfig_Info where MerchantID='admin' and ParameterNo=60");
            try
            {
                // With 60 set to 1 the water-control summary is in the menu. With 0 the water
                // order report stays, but no FrmWaterControl page is listed.
                Cards.Params((60, "1"));
                Assert.Contains("FrmWaterControlRecordSummaryReport", MenuForms());
                Cards.Params((60, "0"));
                var forms = MenuForms();
                Assert.Contains("FrmOrderWaterReport", forms);
                Assert.DoesNotContain(forms, f => f.StartsWith("FrmWaterControl"));
            }
            finally { Cards.Params((60, before == "" ? "0" : before)); }
        }

        /// <summary>Form names of the menu FrmMain builds after sign-in.</summary>
        static List<string> MenuForms()
        {
            // Builds the main form on the UI thread and keeps the FormName of every tree node
            // tagged with a Menu_Info. finally sets MyClosing, closes the main form and disposes
            // the login form, so the next call builds everything afresh.
            try
            {
                return Ui.Run(() =>
                {
                    var main = FrmMain.Instance;
                    main.Initialize();
                    // Pages.Nodes yields nodes at all depths; nodes without a Menu_Info tag, or
                    // whose FormName is null, drop out.
                    return Pages.Nodes(Ui.Field<TreeView>(main, "Aside").Nodes).Select(n => (n.Tag as Menu_Info)?.FormName).Where(f => f != null).ToList();
                });
            }
            finally { Ui.Run(() => { FrmMain.Instance.MyClosing = true; FrmMain.Instance.Close(); FrmLogin.Instance.Dispose(); }); }
        }

        /// <summary>Selects the order's row and presses 核销; the tip shown is the one expected.</summary>
        static void Verify(Form page, string orderNo, string tip)
        {
            // Tips seen so far are cleared, so SawText can match only what this click shows.
            Ui.Clear();
            // The row is chosen by order number, because a page can list several orders of the
            // member.
            Pages.Select<DataRowView>(page, r => orderNo == (r["OrderNo"] as string));
            Pages.Run("核销", () => Button(page, "核销").PerformClick());
            Assert.True(Ui.SawText(tip), tip + " not shown: " + Pages.Seen());
        }

        [Fact]
        public void ReadCardOnTheMealSummaryFillsTheCardNumberItSwitchesTo()
        {
            // Cards.Put readies a card on the reader, and the card is then written directly with
            // XFCard instead of through the factory.
            Cards.Put();
            var card = new EVRIREX.DriveLib.XFCard(1, 2, "FFFFFFFFFFFF");
            card.InitData();
            card.UserName = "读卡";
            card.CardNO = "345678";
            card.LogOutTime = new DateTime(2030, 1, 1);
            Assert.True(card.WriteCard(), card.ErrMsg);
            var page = Pages.Open<FrmMemberOrderMealSummaryReport>();
            Pages.Run("read card", () =>
            {
                Ui.Field<UIComboBox>(page, "cbKeyWord").SelectedValue = "MemberNo";
                Ui.Field<UIButton>(page, "btnReadCard").PerformClick();
            });
            // Reading the card switches the keyword field from MemberNo to MemberCardNo and fills
            // in the CardNO written above.
            Assert.Equal("MemberCardNo 345678", Ui.Field<UIComboBox>(page, "cbKeyWord").SelectedValue + " " + Ui.Field<UITextBox>(page, "txtKeyWord").Text);
            Pages.Close(page);
        }

        /// <summary>
        /// Finds the left panel's button by its caption; First throws if none matches.
        /// </summary>
        static Button Button(Form page, string text) => (Button)Ui.Field<Control>(page, "flPnlLeft").Controls.Cast<Control>().First(c => c.Text == text);

        /// <summary>A row with a new ID and the usual bookkeeping columns; returns the ID.</summary>
        static string Ins(string table, params object[] pairs)
        {
            // The defaults go in first, so a pair naming the same column overrides them, as
            // CreateDate does for the points records.
            var values = new Dictionary<string, object> { { "ID", Guid.NewGuid().ToString("N") }, { "IsEnabled", 1 }, { "MerchantID", "admin" }, { "CreateBy", "admin" }, { "CreateDate", DateTime.Now } };
            // Pairs alternate a column name and a value; an odd count throws for the missing value
            // of the last name.
            for (int i = 0; i < pairs.Length; i += 2) values[(string)pairs[i]] = pairs[i + 1];
            Reports.Insert(table, values);
            // The new ID is 32 hex digits without dashes and serves as a foreign key in later
            // rows.
            return (string)values["ID"];
        }

        /// <summary>Opens the page, chooses today and the keyword (and the summary's tab), and presses Query.</summary>
        static T Query<T>(string keyField, string keyword, string tab = null, Action<T> set = null) where T : PageBase, new()
        {
            // All settings and the query click run in one Pages.Run: dates and keyword first, then
            // set, then the tab, so the query sees all of them.
            var page = Pages.Open<T>();
            Pages.Run("query " + typeof(T).Name, () =>
            {
                Ui.Field<UIDatetimePicker>(page, "dateStart").Value = Day;
                Ui.Field<UIDatetimePicker>(page, "dateEnd").Value = End;
                Ui.Field<UIComboBox>(page, "cbKeyWord").SelectedValue = keyField;
                Ui.Field<UITextBox>(page, "txtKeyWord").Text = keyword;
                // set runs after the standard fields, so it can override them, and before the tab
                // change and the query.
                set?.Invoke(page);
                if (tab != null) { var tabs = Ui.Field<UITabControl>(page, "TabC_Report"); tabs.SelectedTab = tabs.TabPages[tab]; }
                // The query handler is called by name instead of through a visible button.
                Ui.Call(page, "BtnQuery_Click", page, EventArgs.Empty);
            });
            return page;
        }

        /// <summary>The named columns of the first (or last) row the page shows; closes the page unless told not to.</summary>
        static object[] First(Form page, params object[] columns) => Row(page, false, columns);

        static object[] Last(Form page, params object[] columns) => Row(page, true, columns);

        static object[] Row(Form page, bool last, object[] columns)
        {
            DataTable table = Reports.Table(page);
            // A missing or empty table fails with the texts the page showed.
            Assert.True(table != null && table.Rows.Count > 0, page.GetType().Name + " shows no rows: " + Pages.Seen());
            DataRow row = table.Rows[last ? table.Rows.Count - 1 : 0];
            // Any bool among columns keeps the page open, whatever its value, and only strings
            // become column names. For example, First(v2, "FoodDetails", "FoodAmount",
            // "MealTypeName", false) reads three cells and leaves v2 open.
            if (!columns.OfType<bool>().Any()) Pages.Close(page);
            return columns.OfType<string>().Select(c => row[c]).ToArray();
        }

        /// <summary>A summary page's export menu (Excel/PDF item), saved through the file dialog; returns the file.</summary>
        static string ExportFromMenu(Form page, string fileType)
        {
            string path = Path.Combine(Path.GetTempPath(), "orderreport" + Guid.NewGuid().ToString("N") + "." + fileType);
            // The dialog answer is registered before the export click opens the dialog.
            Pages.AnswerFileDialog(path);
            Pages.Run("export", () =>
            {
                Ui.Call(page, "BtnExport_Click", page, EventArgs.Empty);
                // ToolStripManager keeps weak references to the tool strips in a private static
                // field, and reflection reads it to find the menu the export handler just showed.
                var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // The last visible UIContextMenuStrip is taken as the menu just opened.
                var menu = strips.Select(w => w.Target).OfType<UIContextMenuStrip>().Last(s => s.Visible);
                // Items are told apart by a Tag equal to the file type; Single throws if none or
                // several match.
                menu.Items.Cast<ToolStripItem>().Single(i => (string)i.Tag == fileType).PerformClick();
                menu.Close();
            });
            return path;
        }

        static List<string> Cells(string xlsx)
        {
            // NPOI opens the first sheet. Rows run from 0 to LastRowNum inclusive, and missing
            // rows come back null and are skipped.
            var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(xlsx).GetSheetAt(0);
            return Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null).SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
        }
    }
}
