/*
 * Exercises card jobs through the member page. Each test seeds a member, usually with a card,
 * through Cards, opens FrmMember, clicks a menu handler and scripts the FrmMemberEdit that opens.
 * It then checks rows in MariaDB and the bytes of the card file. Dialog steps are registered with
 * Ui.When before the click that shows the dialog, and they run inside Cards.Do on that dialog's
 * own message loop. The constructor switches card writing and reading on through system parameters
 * 16 and 55, and Dispose switches both back off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVRIREX.DriveLib;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// Member and card lifecycle through JALVIVIK.WinForms FrmMember / FrmMemberEdit against the running host,
    /// with the card on the card-reader stand-in (a card file the test puts on the reader).
    /// </summary>
    [Collection("Pages")]
    public class MemberTests : IDisposable
    {
        public MemberTests()
        {
            Pages.Login();
            Cards.Setup();
        }

        public void Dispose()
        {
            // Turns the card write and read parameters back off, so tests outside this class see
            // them at 0.
            Cards.Params((16, "0"), (55, "0"));
        }

        [Fact]
        public void OpenAccountWithCardWritesMemberRowsAndCard()
        {
            string no = Cards.NewNo();
            string sn = Cards.Put();
            var page = Pages.Open<FrmMember>();
            // The first btnOpen_Click comes before any card is read, which shows the 请读卡 prompt
            // asserted below.
            Ui.When<FrmMemberEdit>(f => Cards.Do(f, () =>
            {
                Ui.Call(f, "btnOpen_Click", f, EventArgs.Empty);
                // Numbering rules are unchecked so the number box is editable and the test's own
                // unique number is used.
                Ui.Field<CheckBox>(f, "CheckNumberingRules").Checked = false;
                Assert.True(Ui.Field<Control>(f, "txtMemberNo").Enabled);
                Pages.Set(f, "txtMemberNo", no);
                Pages.Set(f, "txtMemberName", "开户" + no.Substring(no.Length - 2));
                // w3ct, whose fixture values (deposit 20, limit 50, 365 days) produce the 20.00,
                // 50.00 and expiry checked below.
                Ui.Field<ComboBox>(f, "cbCardType").SelectedValue = Cards.CardTypeID;
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtRechargeAmount", "100");
                Ui.Call(f, "btnOpen_Click", f, EventArgs.Empty);
            }));
            Pages.Click(page, "tsmiOpencard_Click");
            Assert.True(Ui.SawText("请读卡") && Ui.SawText("开户成功"), Pages.Seen());
            string id = Pages.Sql("select ID from Member_Info where MemberNo=@p0", no);
            // The card number is the library's CustomCardNo padded to 6 digits; for example, 42
            // gives 000042.
            string cardNo = Pages.Sql("select lpad(CustomCardNo, 6, '0') from CardLibrary_Info where CardSN=@p0 and CardSate=1", sn);
            Assert.Equal("8|" + cardNo + "|" + sn + "|100.00|20.00|50.00", Pages.Sql("select concat_ws('|', MemberState, MemberCardNo, MemberCardSN, Balance, Deposit, LimitMoney) from Member_Info where ID=@p0", id));
            // Two recharge rows, ordered by type: the 100 charged as dict21 and the 20 deposit as
            // dict23, neither of them grey.
            Assert.Equal("dict21:100.00:0,dict23:20.00:0", Pages.Sql("select group_concat(RechargeType, ':', ReceiptsAmount, ':', IsGreyRecord order by RechargeType) from Recharge_Info where MemberID=@p0", id));
            Assert.Equal("100.00|20.00", Pages.Sql("select concat_ws('|', Balance, Deposit) from CardBusiness_Info where MemberID=@p0", id));
            var card = Cards.Read();
            Assert.Equal(cardNo, card.CardNO);
            // The card expires 365 days from today, the card type's PeriodDays.
            Assert.Equal(DateTime.Today.AddDays(365), card.LogOutTime);
            Pages.Close(page);
        }

        [Fact]
        public void RechargeByCardAddsToCashWallet()
        {
            var m = Cards.Member(8, 100);
            Recharge(0, "50", null);
            Assert.True(Ui.SawText("充值成功"), Pages.Seen());
            // 100 + 50 = 150. The recharge row stores the balance after the charge, with
            // RechargeModel 0.
            Assert.Equal("150.00", Cards.Of(m, "Balance"));
            Assert.Equal("dict22:50.00:150.00:0", Pages.Sql("select group_concat(RechargeType, ':', Amount, ':', Balance, ':', RechargeModel) from Recharge_Info where MemberID=@p0", m.ID));
        }

        [Fact]
        public void WithdrawRefusesMoreThanTheWalletAndDeductsTheRest()
        {
            var m = Cards.Member(8, 100);
            Recharge(1, "500", null);
            // 500 is above the 100 in the cash wallet, so it is refused; the single dict40 row
            // checked later shows it wrote nothing.
            Assert.True(Ui.SawText("现金钱包余额不足"), Pages.Seen());
            // Two message boxes follow the 30 withdrawal, and both are answered OK.
            Ui.WhenMessageBox(DialogResult.OK);
            Ui.WhenMessageBox(DialogResult.OK);
            Recharge(1, "30", null);
            Assert.True(Ui.SawText("提现成功！请现金退回金额30.00元"), Pages.Seen());
            // 100 - 30 = 70, recorded as dict40 with RechargeModel 1.
            Assert.Equal("70.00", Cards.Of(m, "Balance"));
            Assert.Equal("dict40:30.00:70.00:1", Pages.Sql("select group_concat(RechargeType, ':', Amount, ':', Balance, ':', RechargeModel) from Recharge_Info where MemberID=@p0", m.ID));
        }

        [Fact]
        public void RefundByErrorNeedsTheTerminalAndReturnsCashOrSubsidy()
        {
            var m = Cards.Member(8, 100, 10);
            Recharge(2, "5", null);
            // Without a terminal number the refund is refused; terminal 93 is the one Cards.Setup
            // inserts.
            Assert.True(Ui.SawText("请输入错扣终端号"), Pages.Seen());
            Recharge(2, "5", "93");
            Recharge(3, "4", "93");
            // Type 2 returns 5 to the cash wallet (100 to 105), and type 3 returns 4 to subsidies
            // (10 to 14).
            Assert.Equal("105.00|14.00", Cards.Of(m, "concat_ws('|', Balance, Subsidies)"));
            Assert.Equal("dict30:5.00:93,dict31:4.00:93", Pages.Sql("select group_concat(RechargeType, ':', Amount, ':', TerminalNo order by RechargeType) from Recharge_Info where MemberID=@p0", m.ID));
        }

        [Fact]
        public void ModifyWithCardRewritesTheCardAndWithoutCardOnlyTheRow()
        {
            var m = Cards.Member(8, 100);
            // The name ends with the last two digits of the member number, so each run writes a
            // name it can tell apart.
            string name = "改名" + m.MemberNo.Substring(m.MemberNo.Length - 2);
            Ui.WhenMessageBox(DialogResult.OK);
            Edit(Pages.Open<FrmMember>(), "tsmi_ModifyHaveCard_Click", f =>
            {
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtMemberName", name);
                Ui.Call(f, "btnModify_Click", f, EventArgs.Empty);
            });
            Assert.True(Ui.SawText("改卡成功"), Pages.Seen());
            Assert.Equal(name, Cards.Of(m, "MemberName"));
            Assert.StartsWith(name, Cards.Read().UserName);

            Ui.WhenMessageBox(DialogResult.OK);
            Edit(Find(m), "tsmi_ModifyNoCard_Click", f =>
            {
                // The phone is 139 plus the last 8 characters of the 11-character member number,
                // giving an 11-character value.
                Pages.Set(f, "txtPhone", "139" + m.MemberNo.Substring(m.MemberNo.Length - 8));
                Ui.Call(f, "btnModify_Click", f, EventArgs.Empty);
            });
            Assert.Equal("139" + m.MemberNo.Substring(m.MemberNo.Length - 8), Cards.Of(m, "Phone"));
            // Both changes, with and without the card, leave a BusinessType 6 row each.
            Assert.Equal("2", Pages.Sql("select count(*) from CardBusiness_Info where MemberID=@p0 and BusinessType=6", m.ID));
            // Without the card, the name written in the first step is still on the card.
            Assert.StartsWith(name, Cards.Read().UserName);
        }

        [Fact]
        public void LogoutWithCardRefundsAndClearsTheCard()
        {
            var m = Cards.Member(8, 100);
            Edit(Pages.Open<FrmMember>(), "tsmiLogouthavecard_Click", f =>
            {
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                Ui.Call(f, "btnLogout_Click", f, EventArgs.Empty);
            });
            Assert.True(Ui.SawText("注销成功"), Pages.Seen());
            // Logout refunds the whole wallet and the deposit, so state, balance and deposit all
            // become 0.
            Assert.Equal("0|0.00|0.00", Cards.Of(m, "concat_ws('|', MemberState, Balance, Deposit)"));
            // The refund is split into dict25 for the 100 balance and dict26 for the 20 deposit.
            Assert.Equal("dict25:100.00,dict26:20.00", Pages.Sql("select group_concat(RechargeType, ':', ReceiptsAmount order by RechargeType) from Recharge_Info where MemberID=@p0", m.ID));
            Assert.Equal("4|20.00|100.00|0", Pages.Sql("select concat_ws('|', BusinessType, RefundDeposit, RefundBalance, OperationType) from CardBusiness_Info where MemberID=@p0", m.ID));
            // The card's library row goes to -1, and its list rows go to Status 0.
            Assert.Equal("-1", Pages.Sql("select CardSate from CardLibrary_Info where CardSN=@p0", m.MemberCardSN));
            Assert.Equal("0", Pages.Sql("select min(Status) from BWList_Info where MemberID=@p0", m.ID));
            // Every byte of the three data blocks of sector 2 is zero once the card is cleared.
            Assert.True(Cards.Sector().All(b => b == 0), "card cleared");
        }

        [Fact]
        public void LogoutWithoutCardLeavesTheCard()
        {
            var m = Cards.Member(8, 100);
            byte[] before = Cards.Sector();
            Edit(Find(m), "tsmiLogoutnocard_Click", f => Ui.Call(f, "btnLogout_Click", f, EventArgs.Empty));
            // Without the card the member is still logged out, but the business row records
            // OperationType 1 instead of 0, and the card's bytes stay as they were.
            Assert.Equal("0|1", Pages.Sql("select concat_ws('|', m.MemberState, b.OperationType) from Member_Info m join CardBusiness_Info b on b.MemberID=m.ID where m.ID=@p0", m.ID));
            Assert.Equal(before, Cards.Sector());
        }

        [Fact]
        public void BadCardRegistrationThenReplaceCardWritesTheNewCard()
        {
            var m = Cards.Member(8, 100);
            // Registering the card as bad uses the same confirm button as loss handling and sets
            // state 2.
            Edit(Find(m), "tsmiRegbadcard_Click", f => Ui.Call(f, "btnLossOff_Click", f, EventArgs.Empty));
            Assert.Equal("2", Cards.Of(m, "MemberState"));
            // A new card is placed before the replacement, which then reads it from the reader.
            string sn = Cards.Put();
            Edit(Find(m), "tsmiChangecard_Click", f =>
            {
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                Ui.Call(f, "btnChangecard_Click", f, EventArgs.Empty);
            });
            Assert.True(Ui.SawText("补卡成功"), Pages.Seen());
            string cardNo = Pages.Sql("select lpad(CustomCardNo, 6, '0') from CardLibrary_Info where CardSN=@p0 and CardSate=1", sn);
            Assert.Equal("8|" + cardNo + "|" + sn, Cards.Of(m, "concat_ws('|', MemberState, MemberCardNo, MemberCardSN)"));
            // Types 1 and 5 are recorded, and only the type 5 row carries OldCardNo, which must be
            // the card number the member had before.
            Assert.Equal("1,5:" + m.MemberCardNo, Pages.Sql("select group_concat(concat(BusinessType, if(BusinessType=5, concat(':', OldCardNo), '')) order by BusinessType) from CardBusiness_Info where MemberID=@p0", m.ID));
            // The 10.00 charged is the ExCardFee of the w3ct card type.
            Assert.Equal("dict24:10.00:0", Pages.Sql("select group_concat(RechargeType, ':', ReceiptsAmount, ':', IsGreyRecord) from Recharge_Info where MemberID=@p0", m.ID));
            Assert.Equal(cardNo, Cards.Read().CardNO);
        }

        [Fact]
        public void LossThenUnlossListsTheCardBlackThenWhite()
        {
            var m = Cards.Member(8, 100);
            var page = Find(m);
            // Unloss on a member in state 8 is refused with 非挂失卡，不可操作, and no dialog steps are
            // registered for this click.
            Pages.Click(page, "tsmiLosson_Click");
            Pages.Close(page);
            Assert.True(Ui.SawText("非挂失卡，不可操作"), Pages.Seen());
            Edit(Find(m), "tsmiLossoff_Click", f => Ui.Call(f, "btnLossOff_Click", f, EventArgs.Empty));
            // Loss sets state 3 and its list rows to Status 0. The later unloss sets state 8 and
            // every row to 1.
            Assert.Equal("3|0", Pages.Sql("select concat_ws('|', m.MemberState, min(b.Status)) from Member_Info m join BWList_Info b on b.MemberID=m.ID where m.ID=@p0", m.ID));
            Edit(Find(m), "tsmiLosson_Click", f => Ui.Call(f, "btnLossOff_Click", f, EventArgs.Empty));
            Assert.Equal("8|1", Pages.Sql("select concat_ws('|', m.MemberState, min(b.Status)) from Member_Info m join BWList_Info b on b.MemberID=m.ID where m.ID=@p0", m.ID));
            // Loss and unloss leave business types 2 and 3.
            Assert.Equal("2,3", Pages.Sql("select group_concat(BusinessType order by BusinessType) from CardBusiness_Info where MemberID=@p0", m.ID));
        }

        [Fact]
        public void SubmitCardOpensAnImportedMemberOnTheCard()
        {
            // State 1 without a card is the imported member that the commit-card job gives a card
            // to.
            var m = Cards.Member(1, 30, withCard: false);
            // a member of a card type that is not the first in the list keeps its type and its pre-stored amount
            Pages.Sql("insert ignore into CardType_Info (ID, CardsNo, CardsName, Deposit, LimitMoney, PeriodDays, IsEnabled, MerchantID) values ('w3ct2', 'W3B', 'W3B卡', 20, 50, 365, 1, 'admin')");
            Pages.Sql("update Member_Info set CardType='w3ct2' where ID=@p0", m.ID);
            string sn = Cards.Put();
            Edit(Find(m), "tsmiCommitcard_Click", f =>
            {
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                Ui.Call(f, "btnOpen_Click", f, EventArgs.Empty);
            });
            Assert.True(Ui.SawText("开户成功"), Pages.Seen());
            string cardNo = Pages.Sql("select lpad(CustomCardNo, 6, '0') from CardLibrary_Info where CardSN=@p0 and CardSate=1", sn);
            // Balance 30 and card type w3ct2 survive the open, while state, card number and serial
            // come from the new card.
            Assert.Equal("8|" + cardNo + "|" + sn + "|30.00|w3ct2", Cards.Of(m, "concat_ws('|', MemberState, MemberCardNo, MemberCardSN, Balance, CardType)"));
            Assert.Equal(cardNo, Cards.Read().CardNO);
        }

        [Fact]
        public void DeleteUnsubmittedAndLoggedOutCards()
        {
            // Two of each kind are created, so the current-member delete can be seen removing
            // exactly one, leaving a count of 1.
            var unsubmitted = new[] { Cards.Member(1, 0, withCard: false), Cards.Member(1, 0, withCard: false) };
            var loggedOut = new[] { Cards.Member(0, 0), Cards.Member(0, 0) };
            foreach (var m in unsubmitted.Concat(loggedOut))
                Pages.Sql("insert into CardBusiness_Info (ID, MemberID, BusinessType, IsEnabled) values (@p0, @p1, 1, 1)", SysHelper.GetNewGuid(), m.ID);
            var page = Find(unsubmitted[0]);
            // Each delete asks for confirmation, which is answered OK before its click.
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "DelNoSubmitCardCurrent_Click");
            Assert.Equal("1", Pages.Sql("select count(*) from Member_Info where ID in (@p0, @p1)", unsubmitted[0].ID, unsubmitted[1].ID));
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "DelNoSubmitCardAll_Click");
            Pages.Close(page);
            page = Find(loggedOut[0]);
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "DelLogoutCardCurrent_Click");
            Assert.Equal("1", Pages.Sql("select count(*) from Member_Info where ID in (@p0, @p1)", loggedOut[0].ID, loggedOut[1].ID));
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "DelLogoutCardAll_Click");
            Pages.Close(page);
            var ids = unsubmitted.Concat(loggedOut).Select(m => m.ID).ToArray();
            Assert.Equal("0|0", Pages.Sql("select concat_ws('|', (select count(*) from Member_Info where ID in (@p0, @p1, @p2, @p3)), (select count(*) from CardBusiness_Info where MemberID in (@p0, @p1, @p2, @p3)))", ids));
            Assert.Equal(4, Ui.Seen.Count(t => t.Contains("删除成功")));
        }

        [Fact]
        public void PhotoImportMatchesByMemberNoAndSavesTheFile()
        {
            var m = Cards.Member(8, 0);
            // The photo is named after the member number, which is what the import matches on.
            string photo = Path.Combine(Path.GetTempPath(), m.MemberNo + ".jpg");
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
            var page = Pages.Open<FrmMember>();
            Ui.When<FrmMemberLoadImage>(f => Cards.Do(f, () =>
            {
                Cards.AnswerFileDialog(photo);
                Ui.Call(f, "btnUploadImage_Click", f, EventArgs.Empty);
                // After the upload, column 3 of each list item is recorded under LIST|, so the
                // check below needs exactly one item whose text is 上传成功.
                lock (Ui.Seen) Ui.Seen.Add("LIST|" + string.Join("|", Ui.Field<ListView>(f, "lvList").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text)));
            }));
            Pages.Click(page, "tsmiLoadImage_Click");
            Pages.Close(page);
            Assert.True(Ui.SawText("LIST|上传成功"), Pages.Seen());
            string pic = Cards.Of(m, "MemberPic");
            Assert.EndsWith(m.MemberNo + ".jpg", pic);
            // The host returns the stored file as Base64, which is compared with the bytes written
            // above; the file is then deleted on the host.
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(photo)), Wcf.Create<IMemberWcfService>().GetImageFile(pic));
            Assert.True(Wcf.Create<IMemberWcfService>().DeleteImageFile(pic));
        }

        [Fact]
        public void ChildAccountsChosenInTheTransferDialogPointAtTheMainAccount()
        {
            var main = Cards.Member(8, 0, withCard: false);
            var child = Cards.Member(8, 0, withCard: false);
            var page = Find(main);
            Ui.When<FrmMemberTransfer>(f => Cards.Do(f, () =>
            {
                // The transfer dialog searches by member number, so only the child shows on the
                // left. Every row found is checked and moved right before OK.
                Ui.Field<ComboBox>(f, "cbKeyWord").SelectedValue = "MemberNo";
                Ui.Field<Control>(f, "txtKeyWord").Text = child.MemberNo;
                Ui.Call(f, "BtnQuery_Click", f, EventArgs.Empty);
                var left = Ui.Field<DataGridView>(f, "gridLeft");
                foreach (DataGridViewRow row in left.Rows) row.Cells["RowCheck"].Value = true;
                Ui.Call(f, "BtnToRight_Click", f, EventArgs.Empty);
                Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
            }));
            Pages.Click(page, "ChildAccountSettings_Click");
            Pages.Close(page);
            // The child's ReservedFieldsFri holds the main account's ID, while the main account's
            // stays empty.
            Assert.Equal(main.ID, Cards.Of(child, "ReservedFieldsFri"));
            Assert.Equal("", Cards.Of(main, "ReservedFieldsFri"));
        }

        [Fact]
        public void ReadingACardOnTheMemberPageSearchesItsCardNumber()
        {
            var m = Cards.Member(8, 100);
            // Sector 2 with key FFFFFFFFFFFF, the same as Cards.Read. The card is written with the
            // member's name, period and card number.
            var card = new XFCard(1, 2, "FFFFFFFFFFFF");
            card.InitData();
            card.UserName = m.MemberName;
            card.LogOutTime = m.Period.Value;
            card.CardNO = m.MemberCardNo;
            Assert.True(card.OpenCard(), card.ErrMsg);
            var page = Pages.Open<FrmMember>();
            Pages.Run("read card", () =>
            {
                Ui.Field<ComboBox>(page, "cbKeyWord").SelectedValue = "MemberNo";
                // OnClick is invoked on the read-card button itself, which puts the card number
                // into txtKeyWord; BtnQuery_Click then searches with it.
                Ui.Call(Ui.Field<Control>(page, "btnReadCard"), "OnClick", EventArgs.Empty);
                Ui.Call(page, "BtnQuery_Click", page, EventArgs.Empty);
            });
            Assert.Equal(m.MemberCardNo, Ui.Field<Control>(page, "txtKeyWord").Text);
            Assert.Contains(m.MemberNo, Pages.GridTexts(page));
            Pages.Close(page);
        }

        /// <summary>卡务操作：在人员页上点菜单，在弹出的人员编辑窗体上操作。</summary>
        static void Edit(FrmMember page, string handler, Action<FrmMemberEdit> steps)
        {
            // The handler is registered before the menu click that opens the edit dialog, and the
            // page is closed once the click returns.
            Ui.When<FrmMemberEdit>(f => Cards.Do(f, () => steps(f)));
            Pages.Click(page, handler);
            Pages.Close(page);
        }

        /// <summary>人员页按人员编号查询并选中这个人员。</summary>
        static FrmMember Find(Member_Info m)
        {
            var page = Pages.Open<FrmMember>();
            Ui.Run(() =>
            {
                Ui.Field<ComboBox>(page, "cbKeyWord").SelectedValue = "MemberNo";
                Ui.Field<Control>(page, "txtKeyWord").Text = m.MemberNo;
                Ui.Call(page, "BtnQuery_Click", page, EventArgs.Empty);
            });
            // The query result is narrowed to the member's row by ID, and that row is selected,
            // which is the row the menu handlers act on.
            Pages.Select<Member_Info>(page, r => r.ID == m.ID);
            return page;
        }

        /// <summary>个人增减（充值页）：读卡找人，选操作类型，输入金额（和错扣终端号），点按钮。</summary>
        static void Recharge(int operType, string amount, string terminalNo)
        {
            var page = Pages.Open<FrmMember>();
            Ui.When<FrmMemberEdit>(f => Cards.Do(f, () =>
            {
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                // The operation type value picks the job, as the tests above use it: 0 recharge, 1
                // withdraw, 2 cash refund, 3 subsidy refund.
                Ui.Field<ComboBox>(f, "cbOperatType").SelectedValue = operType;
                Pages.Set(f, "txtRechargeAmount", amount);
                if (terminalNo != null) Pages.Set(f, "txtTerminalNo", terminalNo);
                Ui.Call(f, "btnOpen_Click", f, EventArgs.Empty);
            }));
            Pages.Click(page, "tsmiRecharge_Click");
            Pages.Close(page);
        }
    }

    /// <summary>
    /// The card on the reader stand-in, the system parameters the card jobs read and the rows they rest on.
    /// </summary>
    public static class Cards
    {
        /// <summary>
        /// Card reads and writes in these tests go to this file, through the ICXF_CARD_FILE
        /// variable set in Setup.
        /// </summary>
        public static readonly string CardFile = Path.Combine(Path.GetTempPath(), "w3-card.bin");
        public const string CardTypeID = "w3ct";

        static readonly Random random = new Random();

        /// <summary>
        /// W3 plus the time of day to the millisecond; for example, 14:05:09.123 gives W3140509123.
        /// Two calls in the same millisecond give the same number.
        /// </summary>
        public static string NewNo() => "W3" + DateTime.Now.ToString("HHmmssfff");

        /// <summary>Card jobs write the card (UseCardType 16=1) and read it (UseReadCard 55=1); a test card type and terminal.</summary>
        public static void Setup()
        {
            Environment.SetEnvironmentVariable("ICXF_CARD_FILE", CardFile);
            // a FrmMain shown by an earlier test (admin menu has FrmCardLibrary) turns the card library check on; these jobs take new cards
            JALVIVIK.WinUtils.Util.UsingCardLibrary = false;
            Params((16, "1"), (55, "1"));
            // insert ignore keeps a row left by an earlier run. Its values are the ones the tests
            // assert: deposit 20, limit 50, 365 days and a replacement fee of 10.
            Pages.Sql("insert ignore into CardType_Info (ID, CardsNo, CardsName, Deposit, LimitMoney, LimitTime, PeriodDays, ExCardFee, IsReturnDeposit, IsRefund, IsEnabled, MerchantID) values (@p0, 'W3', 'W3卡', 20, 50, 5, 365, 10, 1, 1, 1, 'admin')", CardTypeID);
            Pages.Sql("insert ignore into Terminal_Info (ID, TerminalNo, TerminalName, TerminalType, BusinessID, IsEnabled, MerchantID) values ('w3term', '93', 'W3消费机', 'dict4', 'admin', 1, 'admin')");
        }

        public static void Params(params (int no, string value)[] values)
        {
            // All pairs go in one UpdateSystemConfigList call, each as a SystemConfig_Info of
            // merchant admin.
            Wcf.Create<ISystemConfigWcfService>().UpdateSystemConfigList(values.Select(v => new SystemConfig_Info
            { ParameterNo = v.no, ParameterValue = v.value, MerchantID = "admin", ModifyBy = "admin", ModifyDate = DateTime.Now }).ToList());
        }

        /// <summary>Puts a blank card with a new serial number on the reader; returns the serial number the program reads (HLReverse 0: the 4 bytes in order, 10 digits).</summary>
        public static string Put()
        {
            byte[] uid = new byte[4];
            random.NextBytes(uid);
            string hex = BitConverter.ToString(uid).Replace("-", "");
            Pages.PutCard(hex, CardFile);
            // Worked: bytes 01 02 03 04 give hex 01020304, which reads as 16909060 and is padded
            // to 0016909060. D10 fits every 32-bit value, since the largest has 10 digits.
            return string.Format("{0:D10}", Convert.ToUInt32(hex, 16));
        }

        /// <summary>A card on the reader and its member (in the card library as sold), as an account opened earlier.</summary>
        public static Member_Info Member(int state, decimal balance, decimal subsidies = 0, bool withCard = true)
        {
            string sn = withCard ? Put() : "";
            // The card goes into the library as sold (CardSate 1), with its serial number
            // encrypted by Crypto3Des under the system key.
            if (withCard)
                Wcf.Create<ICardLibraryWcfService>().Insert(new CardLibrary_Info { CardSN = sn, CardSerialNo = Crypto3Des.Encrypt(sn, SysHelper.GetKey()), CardNo = "", CardSate = 1, CardClass = "dict33", IsEnabled = 1, CreateBy = "admin", CreateDate = DateTime.Now, ModifyBy = "admin", ModifyDate = DateTime.Now });
            // MemberCardNo below is read from the library row just inserted, padded to 6 digits;
            // without a card, both the number and the serial are empty.
            string no = NewNo();
            var m = new Member_Info
            {
                ID = SysHelper.GetNewGuid(), MemberNo = no, MemberName = "卡" + no.Substring(no.Length - 3), Sex = 0, OrgID = "admin", BusinessID = "admin", CardType = CardTypeID,
                MemberCardNo = withCard ? Pages.Sql("select lpad(CustomCardNo, 6, '0') from CardLibrary_Info where CardSN=@p0", sn) : "", MemberCardSN = sn, MemberState = state,
                Balance = balance, Subsidies = subsidies, GiftBalance = 0, Times = 0, Deposit = 20, Integral = 0, LimitMoney = 50, LimitTime = 5, ReservedAmount = 0, SerialNo = 0,
                PinCode = Crypto3Des.Encrypt("123456", SysHelper.GetKey()), AccountTime = DateTime.Now, Period = DateTime.Today.AddDays(365).AddSeconds(-1), IsEnabled = 1,
                MerchantID = "admin", CreateBy = "admin", CreateDate = DateTime.Now, ModifyBy = "admin", ModifyDate = DateTime.Now
            };
            Assert.True(Wcf.Create<IMemberWcfService>().Insert(m));
            return m;
        }

        /// <summary>A column (or expression) of the member's row now.</summary>
        public static string Of(Member_Info m, string column) => Pages.Sql("select " + column + " from Member_Info where ID=@p0", m.ID);

        /// <summary>Reads the card as the program does (sector 2, key FFFFFFFFFFFF).</summary>
        public static XFCard Read()
        {
            var card = new XFCard(1, 2, "FFFFFFFFFFFF");
            card.InitData();
            // ReadCard(0) must succeed, and the card's error message goes into the failure text.
            Assert.True(card.ReadCard(0), "read card: " + card.ErrMsg);
            return card;
        }

        /// <summary>
        /// Answers the next file dialog (Mono's own form) with this file: types it into the file name box and presses the
        /// open button, as a user would. Lists the dialog's controls if it cannot.
        /// </summary>
        public static void AnswerFileDialog(string file)
        {
            // A Windows Forms timer checks every 200 ms for the dialog, because the call that
            // shows it blocks until it is closed.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The dialog is taken to be the visible open form of a System.Windows.Forms type
                // that is not a message box.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Namespace == "System.Windows.Forms" && !f.GetType().Name.Contains("MessageBox"));
                if (dialog == null) return;
                // Disposing the timer at the first dialog found means one call answers one dialog.
                timer.Dispose();
                var all = Controls(dialog).ToList();
                // The file name box is the first editable combo box. The open button's text is
                // matched with its & mnemonic removed, in English or Chinese.
                var name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle != ComboBoxStyle.DropDownList);
                var open = all.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "").StartsWith("Open") || b.Text.Contains("打开"));
                if (name == null || open == null)
                {
                    // Lists each control's type and text under FILE DIALOG| and closes the dialog,
                    // so the test goes on and its failing check can show the list.
                    lock (Ui.Seen) Ui.Seen.Add("FILE DIALOG|" + string.Join("|", all.Select(c => c.GetType().Name + ":" + c.Text)));
                    dialog.Close();
                    return;
                }
                name.Text = file;
                open.PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Depth first: each child is followed by all of its descendants before the next child.
        /// </summary>
        static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

        /// <summary>The card's data sector (sector 2, blocks 0-2) as the file holds it.</summary>
        public static byte[] Sector() => File.ReadAllBytes(CardFile).Skip(2 * 64).Take(48).ToArray();

        /// <summary>
        /// Runs a dialog's steps from its own message loop (so the dialogs they open are answered too),
        /// recording a failure, then closes it if it is still open.
        /// </summary>
        public static void Do(Form f, Action steps)
        {
            // BeginInvoke queues the steps on the dialog's thread, to run once its message loop is
            // going, so any dialogs the steps open can be answered in turn.
            f.BeginInvoke(new Action(() =>
            {
                // A failure is recorded as STEP ERROR| in Ui.Seen, where Pages.Seen shows it in
                // the failing check, instead of escaping the message loop.
                try { steps(); }
                catch (Exception ex) { lock (Ui.Seen) Ui.Seen.Add("STEP ERROR|" + ex); }
                // Closing a dialog that is still open lets the click that showed it return.
                if (!f.IsDisposed && f.Visible) f.Close();
            }));
        }
    }
}
