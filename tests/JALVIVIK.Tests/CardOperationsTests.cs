using System;
using System.Data;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// Batch operations (FrmBatch), manual deduction, refund by mistake from the consumption details
    /// and management cards, with the card on the reader stand-in.
    /// </summary>
    [Collection("Pages")]
    public class CardOperationsTests : IDisposable
    {
        /// <summary>
        /// Runs before each test, logging in first and then calling Cards.Setup.
        /// </summary>
        public CardOperationsTests()
        {
            Pages.Login();
            Cards.Setup();
        }

        public void Dispose()
        {
            // xUnit calls Dispose after every test, pass or fail, so these two parameters are
            // reset whatever a test set.
            Cards.Params((16, "0"), (55, "0"));
        }

        [Fact]
        public void BatchSubsidyListsCardHoldersAndRaisesOnlyTheTickedSubsidies()
        {
            // The second argument becomes the starting balance, as the 95.00 and 40.00 below show.
            var a = Cards.Member(8, 95);
            var b = Cards.Member(8, 40);
            // the page lists the card holders as it opens; their row numbers paint once (they once repainted the grid without end)
            var page = Pages.Open<FrmBatch>();
            // Application.DoEvents pumps the queued messages once, so the grid's painting happens
            // inside a labelled step.
            Pages.Run("paint", () => Application.DoEvents());
            Pages.Run("batch subsidy", () =>
            {
                // The subsidy type chosen here is written as dict27 in the recharge row. 30 is
                // added to Subsidies of each ticked member.
                Ui.Field<ComboBox>(page, "cbOT1").SelectedValue = 27;
                Pages.Set(page, "txtAmount", "30");
                Pages.Tick<Member_Info>(page, "grid", r => r.ID == a.ID || r.ID == b.ID);
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
            });
            Pages.Close(page);
            // [2] counts the two ticked members.
            Assert.True(Ui.SawText("操作成功[2]"), Pages.Seen());
            // a wallet whose change is not set stays as it was
            const string wallets = "concat_ws('|', ifnull(Balance, 'null'), ifnull(Subsidies, 'null'), ifnull(GiftBalance, 'null'), ifnull(Times, 'null'), ifnull(Integral, 'null'))";
            Assert.Equal("95.00|30.00|0.00|0|0", Cards.Of(a, wallets));
            Assert.Equal("40.00|30.00|0.00|0|0", Cards.Of(b, wallets));
            Assert.Equal("dict27:30.00", Pages.Sql("select group_concat(RechargeType, ':', Amount) from Recharge_Info where MemberID=@p0", b.ID));
        }

        [Fact]
        public void ManualDeductionTakesTheAmountAtTheChosenTerminal()
        {
            var m = Cards.Member(8, 100.50m);
            // insert ignore keeps an existing term91 row, so the test can run again.
            Pages.Sql("insert ignore into Terminal_Info (ID, TerminalCode, TerminalNo, TerminalName, TerminalType, BusinessID, IsEnabled, MerchantID) values ('term91', 'SN91', '91', '91消费机', 'dict4', 'admin', 1, 'admin')");
            var page = Pages.Open<FrmManualDeduction>();
            Pages.Run("deduct", () =>
            {
                // The first save has no amount and must be refused with the prompt to enter
                // deduction info. The card is then read again and 5.50 is taken: 100.50 - 5.50 =
                // 95.00.
                Ui.Field<ComboBox>(page, "cbDevice").SelectedValue = "SN91";
                Ui.Call(page, "btnReadCard_Click", page, EventArgs.Empty);
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
                Ui.Call(page, "btnReadCard_Click", page, EventArgs.Empty);
                Pages.Set(page, "txtDeductionBalance", "5.50");
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
            });
            Pages.Close(page);
            Assert.True(Ui.SawText("请输入扣费信息") && Ui.SawText("操作成功！"), Pages.Seen());
            Assert.Equal("95.00", Cards.Of(m, "Balance"));
            // The record goes to the table Reports.RecordTable picks for now. Its TerminalNo is
            // 91, from the chosen SN91 terminal.
            Assert.Equal("5.50|91", Pages.Sql("select concat_ws('|', Amount, TerminalNo) from " + Reports.RecordTable(DateTime.Now) + " where MemberID=@p0", m.ID));
        }

        [Fact]
        public void RefundByMistakeAddsTheRefundToTheBalance()
        {
            var m = Cards.Member(8, 95);
            // A 5.50 lunch record that leaves a balance of 95.
            Reports.Record(m.ID, DateTime.Now, 5.50m, 0m, "午餐", balance: 95);
            // The range runs from midnight today to 23:59:59, one second before tomorrow.
            var page = Reports.Query<FrmRecordReport>(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), "MemberNo", m.MemberNo);
            Pages.Select<DataRowView>(page, r => Equals(r["MemberNo"], m.MemberNo));
            // Three tries in one answer: an empty amount is refused, 6 exceeds the 5.50 cash taken
            // and is refused, and 3 stays in the box when the dialog is accepted.
            Pages.Answer<FrmReturnedByMistake>(f =>
            {
                Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtRefundAmount", "6");
                Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtRefundAmount", "3");
            });
            Pages.Click(page, "btnReturnedByMistake_Click");
            Pages.Close(page);
            Assert.True(Ui.SawText("请输入退还金额") && Ui.SawText("退现金金额不能大于扣现金金额") && Ui.SawText("操作成功！"), Pages.Seen());
            // 95 + 3 = 98.00 in cash. Subsidies stay at 0.00.
            Assert.Equal("98.00|0.00", Cards.Of(m, "concat_ws('|', Balance, Subsidies)"));
            Assert.Equal("dict30:3.00", Pages.Sql("select group_concat(RechargeType, ':', Amount) from Recharge_Info where MemberID=@p0", m.ID));
        }

        [Fact]
        public void ManagementCardNeedsTheReaderAndSellsTheLibraryCard()
        {
            var page = Pages.Open<FrmManagementCard>();
            Pages.Answer<FrmManagementCardEdit>(f => Ui.Field<ComboBox>(f, "cbAdminID").SelectedValue = "admin");
            // This first add has no card read and must be refused with the read-card prompt.
            Pages.Click(page, "BtnAdd_Click");
            string sn = Cards.Put();
            Pages.Answer<FrmManagementCardEdit>(f =>
            {
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                Ui.Field<ComboBox>(f, "cbCardFunctionType").SelectedValue = 2;
                Ui.Field<ComboBox>(f, "cbAdminID").SelectedValue = "admin";
            });
            Pages.Click(page, "BtnAdd_Click");
            Assert.True(Ui.SawText("请读卡") && Ui.SawText("操作成功！"), Pages.Seen());
            // The card number is the library row's CustomCardNo, left-padded to 6 digits, so 42
            // becomes 000042. CardSate 1 picks the row after the sale.
            string cardNo = Pages.Sql("select lpad(CustomCardNo, 6, '0') from CardLibrary_Info where CardSN=@p0 and CardSate=1", sn);
            Assert.Equal("2|8|admin", Pages.Sql("select concat_ws('|', CardFunctionType, CardSate, AdminID) from ManagementCard_Info where CardNo=@p0", cardNo));
            Assert.Contains(cardNo, Pages.GridTexts(page));
            Pages.Close(page);
        }

        [Fact]
        public void BatchLoadAddsCashByMemberNoAndSkipsAnUnknownRow()
        {
            var m = Cards.Member(8, 95);
            // A header row, then an unknown member number with 5, then the real one with 20. Start
            // row 2 with 2 rows reads both data rows.
            string file = Pages.Xlsx("batchload", new[] { "编号", "金额" }, new[] { "X" + m.MemberNo, "5" }, new[] { m.MemberNo, "20" });
            var page = Pages.Open<FrmBatch>();
            Pages.AnswerFileDialog(file);
            // Answers the box that reports the unmatched row.
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Answer<FrmBatchLoad>(f =>
            {
                Ui.Call(f, "btnSelectFile_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtStartRow", "2"); Pages.Set(f, "txtTotalRows", "2");
            }, "btnSave_Click");
            Pages.Click(page, "BtnLoad_Click");
            Pages.Close(page);
            Assert.True(Ui.SawText("未匹配到人员"), Pages.Seen());
            // Only the matched row counts: 95 + 20 = 115.00. Its recharge row stores the amount
            // and the balance after it.
            Assert.Equal("115.00|0.00", Cards.Of(m, "concat_ws('|', Balance, Subsidies)"));
            Assert.Equal("dict22:20.00:115.00", Pages.Sql("select group_concat(RechargeType, ':', Amount, ':', Balance) from Recharge_Info where MemberID=@p0", m.ID));
        }

        [Fact]
        public void BatchLoadAddsBothRowsOfOneMember()
        {
            var m = Cards.Member(8, 95);
            // Both data rows name the same member, so 95 + 20 + 5 = 120.00 is expected.
            string file = Pages.Xlsx("batchload-twice", new[] { "编号", "金额" }, new[] { m.MemberNo, "20" }, new[] { m.MemberNo, "5" });
            var page = Pages.Open<FrmBatch>();
            Pages.AnswerFileDialog(file);
            Pages.Answer<FrmBatchLoad>(f =>
            {
                Ui.Call(f, "btnSelectFile_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtStartRow", "2"); Pages.Set(f, "txtTotalRows", "2");
            }, "btnSave_Click");
            Pages.Click(page, "BtnLoad_Click");
            Pages.Close(page);
            // the second row starts from the first row's balance, not from the balance read before the file
            Assert.Equal("120.00", Cards.Of(m, "Balance"));
        }

        [Fact]
        public void BatchLevelChangeRefundsTheDepositOfTheOldLevel()
        {
            // A card type with no deposit and IsReturnDeposit 0. insert ignore keeps it across
            // runs.
            Pages.Sql("insert ignore into CardType_Info (ID, CardsNo, CardsName, Deposit, LimitMoney, LimitTime, PeriodDays, ExCardFee, IsReturnDeposit, IsRefund, IsEnabled, MerchantID) values ('w3ct0', 'W30', 'W3无押金卡', 0, 50, 5, 365, 10, 0, 1, 1, 'admin')");
            var m = Cards.Member(8, 95);
            var page = Pages.Open<FrmBatch>();
            Pages.Run("paint", () => Application.DoEvents());
            Pages.Run("batch level", () =>
            {
                // The operation type is switched before cbOT1 takes the new card type ID.
                Ui.Field<ComboBox>(page, "cbOperatType").SelectedValue = 3;
                Ui.Field<ComboBox>(page, "cbOT1").SelectedValue = "w3ct0";
                Pages.Tick<Member_Info>(page, "grid", r => r.ID == m.ID);
                Ui.Call(page, "btnSave_Click", page, EventArgs.Empty);
            });
            Pages.Close(page);
            // the old level returns deposits, the new one does not: the 20.00 paid is refunded
            Assert.Equal("dict26:20.00", Pages.Sql("select group_concat(RechargeType, ':', ReceiptsAmount) from Recharge_Info where MemberID=@p0", m.ID));
        }
    }
}
