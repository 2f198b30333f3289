/*
 * Drives the ordering pages end to end against the live database: each test clears or seeds its
 * own rows by SQL, opens a page, registers answers for the dialogs it expects, fires a handler and
 * then checks the database, the page grid or the tips seen. Pages supplies the shared moves: open,
 * answer, click, select, read a grid, run SQL and write an Excel file. Dialog answers are
 * registered before the click that opens the dialog, because that click returns only once the
 * dialog has closed. Test rows use distinctive ids, numbers and names, so every test first deletes
 * what an earlier run may have left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The ordering pages of JALVIVIK.WinForms against the running host: weekly dishes and menus, meal-ordering setup,
    /// individual meal ordering, meal delivery.
    /// </summary>
    [Collection("Pages")]
    public class OrderingTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. The "Pages"
        /// collection disables parallel runs, so tests take turns on the one UI thread.
        /// </summary>
        public OrderingTests()
        {
            // Creates the admin service client, cancels any modal dialog a failed test left open,
            // clears the recorded texts and sets the admin user that the pages filter by.
            Pages.Login();
        }

        [Fact]
        public void WeeklyFoodAddEditDeleteThroughPage()
        {
            // The like pattern also catches the renamed row (suffix 改), so an aborted earlier run
            // cannot leave a row that breaks the add or the final "deleted" check.
            Pages.Sql("delete from WeeklyFood_Info where FoodPackage1 like '测试套餐905%'");
            // AddEditDelete adds through the Edit dialog, expects the scalar query to return
            // "2031-03-05|10|15.00", edits the row, deletes it and expects the query to return "",
            // since a missing row gives null and Convert.ToString turns that into "".
            Pages.AddEditDelete<FrmWeeklyFood, FrmWeeklyFoodEdit, WeeklyFood_Info>(
                f =>
                {
                    // Only the start date is picked here. The expected week number in the saved
                    // row comes from the page, not from this dialog input.
                    Ui.Field<Sunny.UI.UIDatePicker>(f, "dateStartDate").Value = new DateTime(2031, 3, 5);
                    Pages.Set(f, "txtFoodPackage1", "测试套餐905"); Pages.Set(f, "txtPackagePrice1", "15");
                },
                "select concat(FoodDate,'|',WeekNo,'|',PackagePrice1) from WeeklyFood_Info where FoodPackage1 like '测试套餐905%'", "2031-03-05|10|15.00", "测试套餐905",
                r => r.FoodPackage1.StartsWith("测试套餐905"), f => Pages.Set(f, "txtFoodPackage1", "测试套餐905改"), "测试套餐905改");
        }

        [Fact]
        public void WeeklyFoodDetailsAddedInDetailsDialog()
        {
            // Details go before their parent row, so no detail from an earlier run still points at
            // wf906 when it is re-inserted.
            Pages.Sql("delete from WeeklyFoodDetails_Info where WeeklyFoodID='wf906'");
            Pages.Sql("delete from WeeklyFood_Info where ID='wf906'");
            Pages.Sql("insert into WeeklyFood_Info(ID,FoodDate,WeekNo,FoodPackage1,PackagePrice1,Remarks,IsEnabled,MerchantID,ModifyDate) values('wf906','2031-03-12',11,'测试套餐906',12,'2031',1,'admin',now())");
            var page = Pages.Open<FrmWeeklyFood>();
            // Makes wf906 the current row of the binding source, so the details button opens that
            // week's details.
            Pages.Select<WeeklyFood_Info>(page, r => r.ID == "wf906");
            // Filled inside the dialog answer, while the dialog's grid still exists, and read
            // after the dialog has closed.
            string[] shown = null;
            // With a null OK handler the answer does its own add and save, then cancels the dialog
            // because it is still open, without logging "STAYED OPEN".
            Pages.Answer<FrmWeeklyFoodDetailsEdit>(f =>
            {
                Ui.Call(f, "btnAdd_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtFoodName", "测试菜906"); Pages.Set(f, "txtAmount", "6");
                Ui.Call(f, "btnSave_Click", f, EventArgs.Empty);
                // Texts reads the dialog grid directly because this code already runs on the UI
                // thread inside the answer.
                shown = Pages.Texts(f, "grid");
            }, null);
            // Controls.Find searches nested controls. The call returns after the details dialog
            // has been answered and closed, or fails after 90 seconds.
            Pages.Run("details", () => Ui.Call(page.Controls.Find("btnDetails", true)[0], "OnClick", EventArgs.Empty));
            // The expected date is the parent row's date, so a detail added in the dialog takes
            // its date from the selected week.
            Assert.True(Pages.Sql("select concat(date(FoodDate),'|',Amount,'|',WeekNo) from WeeklyFoodDetails_Info where WeeklyFoodID='wf906'") == "2031-03-12|6.00|3", Pages.Seen());
            Assert.Contains("测试菜906", shown);
            Pages.Close(page);
        }
    

        [Fact]
        public void WeeklyFoodDetailsLoadedFromExcel()
        {
            // The parent row is re-seeded with a fixed id, so the imported detail can be found by
            // WeeklyFoodID.
            Pages.Sql("delete from WeeklyFoodDetails_Info where WeeklyFoodID='wf907'");
            Pages.Sql("delete from WeeklyFood_Info where ID='wf907'");
            Pages.Sql("insert into WeeklyFood_Info(ID,FoodDate,WeekNo,FoodPackage1,PackagePrice1,Remarks,IsEnabled,MerchantID,ModifyDate) values('wf907','2031-03-19',12,'测试套餐907',12,'2031',1,'admin',now())");
            // Row 1 is the header and row 2 is the single dish, which is why the load dialog later
            // gets start row 2 and total rows 1.
            string file = Pages.Xlsx("w5-weeklyfood", new[] { "日期", "餐别", "种类", "菜品", "价格", "内容", "半份", "一份", "二份", "三份", "四份" },
                new[] { "2031-03-19", "晚餐", "套餐", "测试导入菜907", "8.5", "米饭", "0", "1", "1", "0", "0" });
            var page = Pages.Open<FrmWeeklyFood>();
            Pages.Select<WeeklyFood_Info>(page, r => r.ID == "wf907");
            // Three answers are queued, and the clicks open them in reverse: the details dialog's
            // import opens the load dialog, whose file button opens the file dialog. Answers run
            // after the poll returns, so the nested dialogs are answered too.
            Pages.AnswerFileDialog(file);
            Pages.Answer<FrmWeeklyFoodDetailsLoad>(f =>
            {
                Ui.Call(f, "btnSelectFile_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtStartRow", "2"); Pages.Set(f, "txtTotalRows", "1");
            }, "btnSave_Click");
            // A null OK handler here, because btnImport_Click is the action and the details dialog
            // is cancelled afterwards.
            Pages.Answer<FrmWeeklyFoodDetailsEdit>(f => Ui.Call(f, "btnImport_Click", f, EventArgs.Empty), null);
            Pages.Run("details", () => Ui.Call(page.Controls.Find("btnDetails", true)[0], "OnClick", EventArgs.Empty));
            // The expected values are the meal type, food type, price and two-portion flag that
            // the import stores for the single spreadsheet row.
            Assert.True(Pages.Sql("select concat(MealType,'|',FoodType,'|',Amount,'|',IsTwoCopies) from WeeklyFoodDetails_Info where WeeklyFoodID='wf907' and FoodName='测试导入菜907'") == "2|1|8.50|1", Pages.Seen());
            Pages.Close(page);
        }
    

        [Fact]
        public void WeeklyMenuAddEditDeleteThroughPage()
        {
            // The like pattern clears both the added name and the edited name.
            Pages.Sql("delete from WeeklyMenu_Info where MenuName like '测试菜单908%'");
            // No dates are set in the dialog, so the expected 6 comes from its default start and
            // end dates: a span of seven days counted inclusively.
            Pages.AddEditDelete<FrmWeeklyMenu, FrmWeeklyMenuEdit, WeeklyMenu_Info>(
                f => Pages.Set(f, "txtMenuName", "测试菜单908"),
                "select datediff(EndDate,StartDate) from WeeklyMenu_Info where MenuName like '测试菜单908%'", "6", "测试菜单908",
                r => r.MenuName.StartsWith("测试菜单908"), f => Pages.Set(f, "txtMenuName", "测试菜单908改"), "测试菜单908改");
        }

        [Fact]
        public void WeeklyMenuDishAddedInDetailsDialog()
        {
            Pages.Sql("delete from WeeklyMenuDetails_Info where WeeklyMenuID='wm909'");
            Pages.Sql("delete from WeeklyMenu_Info where ID='wm909'");
            Pages.Sql("insert into WeeklyMenu_Info(ID,MenuName,StartDate,EndDate,IsEnabled,MerchantID,ModifyDate) values('wm909','测试菜单909','2031-04-07','2031-04-13',1,'admin',now())");
            var page = Pages.Open<FrmWeeklyMenu>();
            Pages.Select<WeeklyMenu_Info>(page, r => r.ID == "wm909");
            string[] shown = null;
            Pages.Answer<FrmWeeklyMenuDetailsEdit>(f =>
            {
                // The dish name is filled before btnAdd_Click, so the add takes the typed text and
                // no separate save is needed.
                Pages.Set(f, "txtDishes", "测试菜909");
                Ui.Call(f, "btnAdd_Click", f, EventArgs.Empty);
                shown = Pages.Texts(f, "grid");
            }, null);
            Pages.Run("details", () => Ui.Call(page.Controls.Find("btnDetails", true)[0], "OnClick", EventArgs.Empty));
            // Only the dish text is entered, so the row is expected on the menu's start date with
            // meal type 0, the dialog's default.
            Assert.True(Pages.Sql("select concat(date(MenuDate),'|',MealType) from WeeklyMenuDetails_Info where WeeklyMenuID='wm909' and Dishes='测试菜909'") == "2031-04-07|0", Pages.Seen());
            Assert.Contains("测试菜909", shown);
            Pages.Close(page);
        }

        [Fact]
        public void WeeklyMenuLoadedFromExcel()
        {
            // Cleans by dish and by menu name because the import creates the menu itself, with an
            // id the test does not know.
            Pages.Sql("delete from WeeklyMenuDetails_Info where Dishes in ('测试导入910','测试导入911')");
            Pages.Sql("delete from WeeklyMenu_Info where MenuName='测试导入菜单910'");
            // The single menu cell holds two dishes joined by 、.
            string file = Pages.Xlsx("w5-weeklymenu", new[] { "日期", "餐别", "菜品" }, new[] { "2031-05-05", "午餐", "测试导入910、测试导入911" });
            var page = Pages.Open<FrmWeeklyMenu>();
            Pages.AnswerFileDialog(file);
            Pages.Answer<FrmWeeklyMenuLoad>(f =>
            {
                Ui.Call(f, "btnSelectFile_Click", f, EventArgs.Empty);
                // Start row 2 skips the header row written by Xlsx.
                Pages.Set(f, "txtMenuName", "测试导入菜单910"); Pages.Set(f, "txtStartRow", "2"); Pages.Set(f, "txtTotalRows", "1");
                Ui.Field<Sunny.UI.UIDatePicker>(f, "dateStartDate").Value = new DateTime(2031, 5, 5);
                Ui.Field<Sunny.UI.UIDatePicker>(f, "dateEndDate").Value = new DateTime(2031, 5, 11);
            }, "btnSave_Click");
            // The load dialog is opened by the page's own load button, so only the file dialog and
            // the load dialog need answers.
            Pages.Run("load", () => Ui.Call(page.Controls.Find("btnLoad", true)[0], "OnClick", EventArgs.Empty));
            // Expecting 2 rows from one cell means the import splits the dish cell at the
            // separator and files both under meal type 1.
            Assert.True(Pages.Sql("select count(*) from WeeklyMenuDetails_Info d join WeeklyMenu_Info m on m.ID=d.WeeklyMenuID where m.MenuName='测试导入菜单910' and d.MealType=1") == "2", Pages.Seen());
            // The page grid must list the new menu after the load, without reopening the page.
            Assert.Contains("测试导入菜单910", Pages.GridTexts(page));
            Pages.Close(page);
        }
    

        [Fact]
        public void OrderingMealAddEditDeleteThroughPage()
        {
            // Clears by number, because the add assigns its own id.
            Pages.Sql("delete from OrderingMeal_Info where OrderingMealNo=911");
            Pages.AddEditDelete<FrmOrderingMeal, FrmOrderingMealEdit, OrderingMeal_Info>(
                f => { Pages.Set(f, "txtNo", "911"); Pages.Set(f, "txtName", "测试套餐911"); Pages.Set(f, "txtOrderingMealAmount", "18"); },
                "select OrderingMealAmount from OrderingMeal_Info where OrderingMealNo=911", "18.00", "测试套餐911",
                r => r.OrderingMealNo == 911, f => Pages.Set(f, "txtName", "测试套餐911改"), "测试套餐911改");
        }

        [Fact]
        public void OrderingMealsSetSavesPeriodsAndBindsMeal()
        {
            Pages.Sql("delete from OrderingMeal_Info where ID='om912'");
            // Seeds a meal whose id becomes a tree node key in the binding dialog.
            Pages.Sql("insert into OrderingMeal_Info(ID,OrderingMealNo,OrderingMealName,OrderingMealAmount,IsEnabled,MerchantID) values('om912',912,'测试套餐912',20,1,'admin')");
            Pages.Sql("update OrderingMealsSet_Info set IsBindingMenu=1"); // the binding button reads the settings as the page loaded them
            var page = Pages.Open<FrmOrderingMealsSet>();
            // Runs on the UI thread because it sets controls and calls the save handler directly,
            // as a user's edits would.
            Pages.Run("save", () =>
            {
                Pages.Set(page, "txtPeriodNameSecond", "午餐");
                Ui.Field<CheckBox>(page, "IsBindingMenu").Checked = true;
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
            });
            // The scalar query reads the first row only, so this assumes a single settings row.
            Assert.True(Pages.Sql("select concat(PeriodNameSecond,'|',IsBindingMenu) from OrderingMealsSet_Info") == "午餐|1", Pages.Seen());
            // Nodes["om912"] looks the node up by key. If no node has that key it is null, the
            // answer logs "ANSWER ERROR" and cancels the dialog, and the binding assertion then
            // fails.
            Pages.Answer<FrmSetMealBinding>(f => Ui.Field<TreeView>(f, "tvLunch").Nodes["om912"].Checked = true, "btnSave_Click");
            Pages.Click(page, "btnBinding_Click");
            // The join ties the binding row to the settings row. A meal ticked in the lunch tree
            // is expected to be stored with MealType 1.
            Assert.True(Pages.Sql("select MealType from SetMealBinding_Info b join OrderingMealsSet_Info s on s.ID=b.OrderingMealsSetID where b.OrderingMealID='om912'") == "1", Pages.Seen());
            Pages.Close(page);
        }

        [Fact]
        public void OrderingParameterSetSavesTimesAndBindsMeal()
        {
            Pages.Sql("delete from OrderingMeal_Info where ID='om913'");
            Pages.Sql("insert into OrderingMeal_Info(ID,OrderingMealNo,OrderingMealName,OrderingMealAmount,IsEnabled,MerchantID) values('om913',913,'测试套餐913',20,1,'admin')");
            var page = Pages.Open<FrmOrderingParameterSet>();
            Pages.Run("save", () =>
            {
                // The time is checked to the minute through date_format, so seconds do not matter.
                Ui.Field<Sunny.UI.UIDatetimePicker>(page, "dateOrderingStartTime").Value = new DateTime(2031, 6, 1, 7, 30, 0);
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
            });
            Assert.True(Pages.Sql("select date_format(OrderingStartTime,'%Y-%m-%d %H:%i') from OrderingParameterSet_Info") == "2031-06-01 07:30", Pages.Seen());
            // Here the tree is tvOrderPara, and the expected binding MealType is 0.
            Pages.Answer<FrmSetOrderBinding>(f => Ui.Field<TreeView>(f, "tvOrderPara").Nodes["om913"].Checked = true, "btnSave_Click");
            Pages.Click(page, "btnBinding_Click");
            Assert.True(Pages.Sql("select MealType from SetMealBinding_Info where OrderingMealID='om913'") == "0", Pages.Seen());
            Pages.Close(page);
        }
    

        [Fact]
        public void IndividualMealOrderedByCardNoDeductsBalance()
        {
            // Orders and records are deleted before the member they refer to.
            Pages.Sql("delete from OrderingMeals_Info where MemberID='mb914'");
            Pages.Sql("delete from Record_Info where MemberID='mb914'");
            Pages.Sql("delete from Member_Info where ID='mb914'");
            Pages.Sql("insert into Member_Info(ID,MemberNo,MemberName,MemberCardNo,MemberState,Balance,Subsidies,GiftBalance,AccountTime,IsEnabled,MerchantID) values('mb914','MB914','测试人员914','C914',2,100,0,0,now(),1,'admin')");
            // The update below has no where clause and changes nothing on an empty table, so a
            // settings row is created first when none exists.
            if (Pages.Sql("select count(*) from OrderingMealsSet_Info") == "0")
                Pages.Sql("insert into OrderingMealsSet_Info(ID,MerchantID) values('w5oms','admin')");
            // OrderingSecond is 12 and DeductionPriority is 1, and the checks below expect a
            // charge of exactly 12 against the cash balance.
            Pages.Sql("update OrderingMealsSet_Info set IsBreakfast=1,IsLunch=1,IsDinner=1,IsMidnightSnack=1,IsOutTime=1,ChargingType=0,DeductionPriority=1,OrderingSecond=12,OrderMealDays=3");
            var page = Pages.Open<FrmIndividualMeal>();
            Pages.Run("order", () =>
            {
                var card = Ui.Field<Sunny.UI.UITextBox>(page, "txtMemberCardNo");
                card.Text = "C914";
                // Enter in the card box triggers the member lookup, which must fill the name
                // before the save.
                Ui.Call(page, "Txt_KeyDown", card, new KeyEventArgs(Keys.Enter));
                Ui.Field<Sunny.UI.UIComboBox>(page, "cbMealType").SelectedValue = 1;
                // An assertion inside Run fails the test, because Run rethrows the inner exception
                // of the task.
                Assert.Equal("测试人员914", Ui.Field<Control>(page, "txtMemberName").Text);
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
            });
            // A charge of 12 against a cash balance of 100 leaves 88.00, and the order row records
            // the meal type, the amount and a PayState of 1.
            Assert.True(Pages.Sql("select concat(MealType,'|',Amount,'|',PayState) from OrderingMeals_Info where MemberID='mb914'") == "1|12.00|1", Pages.Seen());
            Assert.Equal("88.00", Pages.Sql("select Balance from Member_Info where ID='mb914'"));
            Assert.True(Ui.SawText("操作成功"));
            Pages.Close(page);
        }
    

        [Fact]
        public void CashThenSubsidyChargeTakesNoCashBelowTheReserve()
        {
            // Priority 4 (cash, then subsidy): cash 5 is below the reserve 10, so subsidy pays the whole 12.
            decimal cash = 5, subsidy = 100, gift = 0, decCash = 0, decSubsidy = 0, decGift = 0;
            // The balances are passed by ref and changed in place, and the returned value is
            // pinned at 0.
            Assert.Equal(0, JALVIVIK.WinUtils.Util.CalculatedAmount(4, 12, 10, ref cash, ref subsidy, ref gift, ref decCash, ref decSubsidy, ref decGift));
            // Traced: subsidy goes from 100 to 88, and the deduction of 12 is recorded in
            // decSubsidy. Cash stays at 5 and decCash at 0.
            Assert.Equal(new[] { 0m, 12m, 5m, 88m }, new[] { decCash, decSubsidy, cash, subsidy });
        }

        [Fact]
        public void MealCartAddEditDeleteThroughPage()
        {
            // Cleans by number because the dialog creates the id.
            Pages.Sql("delete from MealCart_Info where MealCartNo='MC915'");
            Pages.AddEditDelete<FrmMealCart, FrmMealCartEdit, MealCart_Info>(
                f => { Pages.Set(f, "txtMealCartNo", "MC915"); Pages.Set(f, "txtMealCartName", "测试餐车915"); Pages.Set(f, "txtDiner", "张师傅"); Pages.Set(f, "txtContactPhp", "13900000915"); },
                "select ContactPhp from MealCart_Info where MealCartNo='MC915'", "13900000915", "测试餐车915",
                r => r.MealCartNo == "MC915", f => Pages.Set(f, "txtMealCartName", "测试餐车915改"), "测试餐车915改");
        }

        [Fact]
        public void MealDeliveryAddEditDeleteThroughPage()
        {
            Pages.Sql("delete from MealDelivery_Info where MealDeliveryNo='MD916'");
            Pages.Sql("delete from MealCart_Info where ID='mc916'");
            // The cart must exist before the Edit dialog opens, so that its combo box lists mc916
            // for SelectedValue.
            Pages.Sql("insert into MealCart_Info(ID,MealCartNo,MealCartName,IsEnabled,MerchantID) values('mc916','MC916','测试餐车916',1,'admin')");
            // The grid is expected to show the cart's name, not the stored MealCartID.
            Pages.AddEditDelete<FrmMealDelivery, FrmMealDeliveryEdit, MealDelivery_Info>(
                f =>
                {
                    Pages.Set(f, "txtMealDeliveryNo", "MD916"); Pages.Set(f, "txtMealDeliveryName", "测试送餐点916"); Pages.Set(f, "txtMealDeliveryScope", "一号楼");
                    // SelectedValue matches the combo's value member, here the cart id "mc916".
                    Ui.Field<Sunny.UI.UIComboBox>(f, "cbMealCartID").SelectedValue = "mc916";
                },
                "select MealCartID from MealDelivery_Info where MealDeliveryNo='MD916'", "mc916", "测试餐车916",
                r => r.MealDeliveryNo == "MD916", f => Pages.Set(f, "txtMealDeliveryName", "测试送餐点916改"), "测试送餐点916改");
        }

        [Fact]
        public void MealDeliveryListShowsOnlyThePickedCart()
        {
            Pages.Sql("delete from MealDelivery_Info where ID in ('md918','md919')");
            Pages.Sql("delete from MealCart_Info where ID in ('mc918','mc919')");
            // Two carts, each with one delivery point, so that a filter by cart can be seen to
            // exclude the other point.
            Pages.Sql("insert into MealCart_Info(ID,MealCartNo,MealCartName,IsEnabled,MerchantID) values('mc918','MC918','测试餐车918',1,'admin'),('mc919','MC919','测试餐车919',1,'admin')");
            Pages.Sql("insert into MealDelivery_Info(ID,MealDeliveryNo,MealDeliveryName,MealCartID,IsEnabled,MerchantID) values('md918','MD918','测试送餐点918','mc918',1,'admin'),('md919','MD919','测试送餐点919','mc919',1,'admin')");
            var page = Pages.Open<FrmMealDelivery>();
            Pages.Run("pick cart", () =>
            {
                var cb = Ui.Field<Sunny.UI.UIComboBox>(page, "cbQC_01");
                // The combo items are MealCart_Info objects. If mc918 is missing, FindIndex gives
                // -1, which clears the selection and makes the DoesNotContain check fail.
                cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(o => (o as MealCart_Info)?.ID == "mc918");
                Ui.Call(page, "BtnQuery_Click", page, EventArgs.Empty);
            });
            // The grid is read before Close, while the page still exists.
            var texts = Pages.GridTexts(page);
            Pages.Close(page);
            Assert.Contains("测试送餐点918", texts);
            Assert.DoesNotContain("测试送餐点919", texts);
        }

        [Fact]
        public void MealDeliveryBoundToOrgFromOrgPage()
        {
            // Clears every binding of org admin, so the single-value query below can only see the
            // new one.
            Pages.Sql("delete from MealDeliveryOrg_Info where OrgID='admin'");
            Pages.Sql("delete from MealDelivery_Info where ID='md917'");
            Pages.Sql("insert into MealDelivery_Info(ID,MealDeliveryNo,MealDeliveryName,IsEnabled,MerchantID) values('md917','MD917','测试送餐点917',1,'admin')");
            var page = Pages.Open<FrmOrg>();
            // The org page binds delivery points to the current row, here the admin org.
            Pages.Select<Org_Info>(page, r => r.ID == "admin");
            Pages.Answer<FrmMealDeliveryOrg>(f => Ui.Field<TreeView>(f, "tvList").Nodes["md917"].Checked = true, "btnSave_Click");
            // The handler opens FrmMealDeliveryOrg, which the answer registered above ticks and
            // saves.
            Pages.Click(page, "BindMealDelivery_Click");
            Assert.True(Pages.Sql("select MealDeliveryID from MealDeliveryOrg_Info where OrgID='admin'") == "md917", Pages.Seen());
            Pages.Close(page);
        }
    

        [Fact]
        public void WeeklyFoodAndMenuRefuseDuplicates()
        {
            Pages.Sql("delete from WeeklyFood_Info where Remarks='2031' and WeekNo=20");
            // Seeds week 20 of year 2031, the week in which the date picked below falls.
            Pages.Sql("insert into WeeklyFood_Info(ID,FoodDate,WeekNo,FoodPackage1,Remarks,IsEnabled,MerchantID,ModifyDate) values('wf950','2031-05-12',20,'测试套餐950','2031',1,'admin',now())");
            // Refused checks that the refusal text was seen and that the row count is unchanged,
            // before and after the add attempt.
            Pages.Refused<FrmWeeklyFood, FrmWeeklyFoodEdit>(f =>
            {
                Ui.Field<Sunny.UI.UIDatePicker>(f, "dateStartDate").Value = new DateTime(2031, 5, 14);
                Pages.Set(f, "txtFoodPackage1", "测试套餐951");
            }, "2031第20周菜谱已存在", "select count(*) from WeeklyFood_Info where Remarks='2031' and WeekNo=20");

            Pages.Sql("delete from WeeklyMenu_Info where MenuName='测试菜单952'");
            Pages.Sql("insert into WeeklyMenu_Info(ID,MenuName,StartDate,EndDate,IsEnabled,MerchantID,ModifyDate) values('wm952','测试菜单952','2031-05-12','2031-05-18',1,'admin',now())");
            // A second menu with the same name must be refused.
            Pages.Refused<FrmWeeklyMenu, FrmWeeklyMenuEdit>(f => Pages.Set(f, "txtMenuName", "测试菜单952"), "名称已存在",
                "select count(*) from WeeklyMenu_Info where MenuName='测试菜单952'");
            // The empty-name case counts the whole table, so no row of any name may appear.
            Pages.Refused<FrmWeeklyMenu, FrmWeeklyMenuEdit>(f => Pages.Set(f, "txtMenuName", ""), "请输入名称",
                "select count(*) from WeeklyMenu_Info");
        }

        /// <summary>
        /// The cases cover a duplicate number, a duplicate name and an empty name, each with the
        /// seeded meal 953 present.
        /// </summary>
        [Theory]
        [InlineData("953", "测试套餐954", "编号已经存在")]
        [InlineData("954", "测试套餐953", "名称已经存在")]
        [InlineData("954", "", "请输入名称")]
        public void OrderingMealRefusesEmptyAndDuplicateInput(string no, string name, string message)
        {
            // Both numbers are cleared, so the 954 cases start from a single seeded row.
            Pages.Sql("delete from OrderingMeal_Info where OrderingMealNo in (953,954)");
            Pages.Sql("insert into OrderingMeal_Info(ID,OrderingMealNo,OrderingMealName,OrderingMealAmount,IsEnabled,MerchantID) values('om953',953,'测试套餐953',10,1,'admin')");
            Pages.Refused<FrmOrderingMeal, FrmOrderingMealEdit>(f => { Pages.Set(f, "txtNo", no); Pages.Set(f, "txtName", name); },
                message, "select count(*) from OrderingMeal_Info where OrderingMealNo in (953,954)");
        }

        [Theory]
        [InlineData("", 100, 0, "请输入卡号或读卡")]
        [InlineData("C955", 5, 0, "现金余额不足")]
        [InlineData("C955", 100, 6, "不可订周六餐")]
        public void IndividualMealRefusesWithoutMemberWithoutBalanceOrOnClosedDay(string cardNo, int balance, int dayOfWeek, string message)
        {
            // Orders go before the member they refer to.
            Pages.Sql("delete from OrderingMeals_Info where MemberID='mb955'");
            Pages.Sql("delete from Member_Info where ID='mb955'");
            // Pages.Sql binds balance to @p0, so the theory data sets the starting cash.
            Pages.Sql("insert into Member_Info(ID,MemberNo,MemberName,MemberCardNo,MemberState,Balance,Subsidies,GiftBalance,AccountTime,IsEnabled,MerchantID) values('mb955','MB955','测试人员955','C955',2,@p0,0,0,now(),1,'admin')", balance);
            if (Pages.Sql("select count(*) from OrderingMealsSet_Info") == "0")
                Pages.Sql("insert into OrderingMealsSet_Info(ID,MerchantID) values('w5oms','admin')");
            // IsOutTime is 1 only in the cases with dayOfWeek 0, and 0 in the Saturday case.
            // IsSaturday=0 closes Saturdays for the third case.
            Pages.Sql("update OrderingMealsSet_Info set IsBreakfast=1,IsLunch=1,IsDinner=1,IsMidnightSnack=1,IsOutTime=@p0,IsSaturday=0,ChargingType=0,DeductionPriority=1,OrderingSecond=12,OrderMealDays=7", dayOfWeek == 0 ? 1 : 0);
            var page = Pages.Open<FrmIndividualMeal>();
            Pages.Run("order", () =>
            {
                var card = Ui.Field<Sunny.UI.UITextBox>(page, "txtMemberCardNo");
                card.Text = cardNo;
                Ui.Call(page, "Txt_KeyDown", card, new KeyEventArgs(Keys.Enter));
                Ui.Field<Sunny.UI.UIComboBox>(page, "cbMealType").SelectedValue = 1;
                // dayOfWeek 0 here means keep the default date, not Sunday. Otherwise seven
                // consecutive days always contain the wanted weekday, so First cannot throw.
                if (dayOfWeek > 0)
                    Ui.Field<Sunny.UI.UIDatePicker>(page, "dpOrderingMtealsTime").Value = Enumerable.Range(0, 7).Select(d => DateTime.Today.AddDays(d)).First(d => (int)d.DayOfWeek == dayOfWeek);
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
            });
            Assert.True(Ui.SawText(message), Pages.Seen());
            Assert.Equal("0", Pages.Sql("select count(*) from OrderingMeals_Info where MemberID='mb955'"));
            // An unchanged balance: for example, 5 must still read "5.00".
            Assert.Equal(balance + ".00", Pages.Sql("select Balance from Member_Info where ID='mb955'"));
            Pages.Close(page);
        }

        [Fact]
        public void MealBindingNeedsBindingSwitchedOnWhenPageOpened()
        {
            if (Pages.Sql("select count(*) from OrderingMealsSet_Info") == "0")
                Pages.Sql("insert into OrderingMealsSet_Info(ID,MerchantID) values('w5oms','admin')");
            // Switched off before the page opens, because the binding button reads the settings as
            // they were loaded.
            Pages.Sql("update OrderingMealsSet_Info set IsBindingMenu=0");
            var page = Pages.Open<FrmOrderingMealsSet>();
            Pages.Click(page, "btnBinding_Click");
            Assert.True(Ui.SawText("请先启用关联套餐并保存"), Pages.Seen());
            // Checks that the refusal also stopped the binding dialog from opening.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmSetMealBinding);
            Pages.Close(page);
        }

        [Fact]
        public void MealBindingOpensOnceBindingIsSwitchedOnAndSaved()
        {
            if (Pages.Sql("select count(*) from OrderingMealsSet_Info") == "0")
                Pages.Sql("insert into OrderingMealsSet_Info(ID,MerchantID) values('w5oms','admin')");
            // Switched off in the database, so only the page's own save can switch binding on.
            Pages.Sql("update OrderingMealsSet_Info set IsBindingMenu=0");
            var page = Pages.Open<FrmOrderingMealsSet>();
            Pages.Run("save", () =>
            {
                Ui.Field<CheckBox>(page, "IsBindingMenu").Checked = true;
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
            });
            bool opened = false;
            // A null OK handler just records that the dialog opened, and the answer then cancels
            // it.
            Pages.Answer<FrmSetMealBinding>(f => opened = true, null);
            Pages.Click(page, "btnBinding_Click");
            // Requires both that the binding dialog opened and that the refusal tip was not seen.
            Assert.True(opened && !Ui.SawText("请先启用关联套餐并保存"), Pages.Seen());
            Pages.Close(page);
        }
    }
}
