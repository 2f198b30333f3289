/*
 * Drives the points pages (recharge promotions, points rules, gifts, exchange) and checks the rows
 * they write. Each test first deletes rows with its own 9xx numbers, so a rerun starts clean.
 * Add/edit/delete tests hand Pages.AddEditDelete a form filler, a SQL check with its expected
 * value, the grid text, a row matcher, an edit and the edited text. Refusal tests insert a
 * conflicting row where needed and hand Pages.Refused the expected message and a count query over
 * their rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The points pages of JALVIVIK.WinForms against the running host: recharge promotions, points, gifts and exchange.
    /// </summary>
    [Collection("Pages")]
    public class PointsTests
    {
        /// <summary>
        /// A new instance is built for every test, so each one logs in first.
        /// </summary>
        public PointsTests()
        {
            Pages.Login();
        }

        [Fact]
        public void RechargeGiftAddEditDeleteThroughPage()
        {
            // Removes a leftover RG901 so the add is not refused as a duplicate.
            Pages.Sql("delete from RechargeGift_Info where RechargeGiftNo='RG901'");
            // GiftRatio "10" is the value the SQL check expects after the add; the edit then
            // renames the row.
            Pages.AddEditDelete<FrmRechargeGift, FrmRechargeGiftEdit, RechargeGift_Info>(
                f => { Pages.Set(f, "txtNo", "RG901"); Pages.Set(f, "txtName", "测试优惠901"); Pages.Set(f, "txtStartAmount", "90000"); Pages.Set(f, "txtEndAmount", "90100"); Pages.Set(f, "txtGiftRatio", "10"); },
                "select GiftRatio from RechargeGift_Info where RechargeGiftNo='RG901'", "10", "测试优惠901",
                r => r.RechargeGiftNo == "RG901", f => Pages.Set(f, "txtName", "测试优惠901改"), "测试优惠901改");
        }

        [Fact]
        public void IntegralAddEditDeleteThroughPage()
        {
            // Points rows are matched by description prefix, so both the added and the renamed row
            // are removed.
            Pages.Sql("delete from Integral_Info where IntegralDesc like '测试积分901%'");
            Pages.AddEditDelete<FrmIntegral, FrmIntegralEdit, Integral_Info>(
                f => { Pages.Set(f, "txtStartAmount", "10"); Pages.Set(f, "txtEndAmount", "20"); Pages.Set(f, "txtIntegral", "7"); Pages.Set(f, "txtIntegralDesc", "测试积分901"); },
                "select Integral from Integral_Info where IntegralDesc like '测试积分901%'", "7", "测试积分901",
                r => r.IntegralDesc.StartsWith("测试积分901"), f => Pages.Set(f, "txtIntegralDesc", "测试积分901改"), "测试积分901改");
        }

        [Fact]
        public void GiftAddEditDeleteThroughPage()
        {
            // Removes a leftover GF901 before the add.
            Pages.Sql("delete from Gift_Info where GiftNo='GF901'");
            Pages.AddEditDelete<FrmGift, FrmGiftEdit, Gift_Info>(
                f => { Pages.Set(f, "txtNo", "GF901"); Pages.Set(f, "txtName", "测试礼品901"); Pages.Set(f, "txtIntegral", "120"); },
                "select Integral from Gift_Info where GiftNo='GF901'", "120", "测试礼品901",
                r => r.GiftNo == "GF901", f => Pages.Set(f, "txtName", "测试礼品901改"), "测试礼品901改");
        }

        [Fact]
        public void IntegralExchangeReadsCardAndDeductsPoints()
        {
            Pages.Sql("delete from IntegralExchange_Info where ExchangeReason='测试兑换902'");
            Pages.Sql("delete from Member_Info where MemberNo='MB902'");
            Pages.Sql("delete from Gift_Info where GiftNo in ('GF902','GF903')");
            // Member with 500 points whose MemberCardSN, 0000043981, is the reader's hex ABCD as
            // decimal 43981 padded to ten digits.
            Pages.Sql("insert into Member_Info(ID,MemberNo,MemberName,MemberCardNo,MemberCardSN,MemberState,Integral,AccountTime,IsEnabled,MerchantID) values('mb902','MB902','测试人员902','C902','0000043981',2,500,now(),1,'admin')");
            // One gift the member can afford (120 points) and one they cannot (900).
            Pages.Sql("insert into Gift_Info(ID,GiftNo,GiftName,Integral,IsEnabled,MerchantID) values('gf902','GF902','测试礼品902',120,1,'admin'),('gf903','GF903','测试礼品903',900,1,'admin')");
            // Puts the card whose number the read button picks up.
            Pages.PutCard("0000ABCD");

            var page = Pages.Open<FrmIntegralExchange>();
            string[] gifts = null;
            // Runs inside the edit dialog when Add opens it; the gift list is kept for the checks
            // after it closes.
            Pages.Answer<FrmIntegralExchangeEdit>(f =>
            {
                Ui.Call(f, "btnRead_Click", f, EventArgs.Empty);
                Assert.Equal("测试人员902", Ui.Field<Control>(f, "txtMemberName").Text);
                var combo = Ui.Field<Sunny.UI.UIComboBox>(f, "cbGiftID");
                // Texts of all gifts offered after the card read.
                gifts = combo.Items.Cast<object>().Select(o => combo.GetItemText(o)).ToArray();
                combo.SelectedValue = "gf902";
                Pages.Set(f, "txtExchangeReason", "测试兑换902");
            });
            Pages.Click(page, "BtnAdd_Click");
            // Only gifts within the member's points are offered: 120 is, 900 is not.
            Assert.True(gifts.Contains("测试礼品902") && !gifts.Contains("测试礼品903"), Pages.Seen());
            // 500 - 120 = 380 points left.
            Assert.Equal("380", Pages.Sql("select Integral from Member_Info where ID='mb902'"));
            Assert.Equal("120", Pages.Sql("select Integral from IntegralExchange_Info where MemberID='mb902' and GiftID='gf902'"));
            Assert.Contains("测试兑换902", Pages.GridTexts(page));
            Pages.Close(page);
        }
    

        /// <summary>
        /// RG931 already covers 95000 to 95100: a start of 95050 falls inside it, and an end of
        /// 95050 with a start of 94000 does too.
        /// </summary>
        [Theory]
        [InlineData("", "测试优惠930", "1", "2", "请输入编号")]
        [InlineData("RG930", "", "1", "2", "请输入名称")]
        [InlineData("RG930", "测试优惠930", "9", "2", "起始金额不能大于结束金额")]
        [InlineData("RG931", "测试优惠939", "1", "2", "编号已经存在")]
        [InlineData("RG930", "测试优惠931", "1", "2", "名称已经存在")]
        [InlineData("RG930", "测试优惠930", "95050", "95060", "起始金额已存在区间")]
        [InlineData("RG930", "测试优惠930", "94000", "95050", "结束金额已存在区间")]
        public void RechargeGiftRefusesEmptyReversedDuplicateAndOverlappingInput(string no, string name, string start, string end, string message)
        {
            // Both numbers are cleared, then RG931 is inserted as the row the duplicate and range
            // cases clash with.
            Pages.Sql("delete from RechargeGift_Info where RechargeGiftNo in ('RG930','RG931')");
            Pages.Sql("insert into RechargeGift_Info(ID,RechargeGiftNo,RechargeGiftName,StartAmount,EndAmount,GiftRatio,IsEnabled,MerchantID) values('rg931','RG931','测试优惠931',95000,95100,5,1,'admin')");
            // The count covers RG930 and RG931 rows, so an RG930 written by a refused save would
            // show.
            Pages.Refused<FrmRechargeGift, FrmRechargeGiftEdit>(f =>
            {
                Pages.Set(f, "txtNo", no); Pages.Set(f, "txtName", name);
                Pages.Set(f, "txtStartAmount", start); Pages.Set(f, "txtEndAmount", end);
            }, message, "select count(*) from RechargeGift_Info where RechargeGiftNo like 'RG93%'");
        }

        [Fact]
        public void RechargeGiftRefusesStartTimeAfterEndTime()
        {
            Pages.Refused<FrmRechargeGift, FrmRechargeGiftEdit>(f =>
            {
                // Amounts 96000 to 96100 clash with no other range, so only the time rule can
                // refuse.
                Pages.Set(f, "txtNo", "RG932"); Pages.Set(f, "txtName", "测试优惠932"); Pages.Set(f, "txtStartAmount", "96000"); Pages.Set(f, "txtEndAmount", "96100");
                // Start is a month after end.
                Ui.Field<Sunny.UI.UIDatetimePicker>(f, "dpStartTime").Value = new DateTime(2031, 2, 1);
                Ui.Field<Sunny.UI.UIDatetimePicker>(f, "dpEndTime").Value = new DateTime(2031, 1, 1);
            }, "开始时间不能大于结束时间", "select count(*) from RechargeGift_Info where RechargeGiftNo='RG932'");
        }

        [Theory]
        [InlineData("", "测试礼品933", "请输入编号")]
        [InlineData("GF933", "", "请输入名称")]
        [InlineData("GF934", "测试礼品935", "编号已经存在")]
        [InlineData("GF935", "测试礼品934", "名称已经存在")]
        public void GiftRefusesEmptyAndDuplicateInput(string no, string name, string message)
        {
            // GF934 is the existing gift for the duplicate number and duplicate name cases.
            Pages.Sql("delete from Gift_Info where GiftNo in ('GF933','GF934','GF935')");
            Pages.Sql("insert into Gift_Info(ID,GiftNo,GiftName,Integral,IsEnabled,MerchantID) values('gf934','GF934','测试礼品934',10,1,'admin')");
            Pages.Refused<FrmGift, FrmGiftEdit>(f => { Pages.Set(f, "txtNo", no); Pages.Set(f, "txtName", name); },
                message, "select count(*) from Gift_Info where GiftNo like 'GF93%'");
        }

        /// <summary>
        /// Empty card number, an unknown one, and a known member with 0 points, who can afford no
        /// gift.
        /// </summary>
        [Theory]
        [InlineData("", "请输入卡号或读卡")]
        [InlineData("NOSUCH936", "无此人员信息")]
        [InlineData("C936", "无满足兑换条件的礼品信息")]
        public void IntegralExchangeRefusesWithoutMemberOrAffordableGift(string cardNo, string message)
        {
            Pages.Sql("delete from Member_Info where ID='mb936'");
            Pages.Sql("insert into Member_Info(ID,MemberNo,MemberName,MemberCardNo,MemberState,Integral,AccountTime,IsEnabled,MerchantID) values('mb936','MB936','测试人员936','C936',2,0,now(),1,'admin')");
            Pages.Refused<FrmIntegralExchange, FrmIntegralExchangeEdit>(f =>
            {
                var card = Ui.Field<Sunny.UI.UITextBox>(f, "txtMemberCardNo");
                card.Text = cardNo;
                // The dialog looks up the member when Enter is pressed in the card box.
                Ui.Call(f, "Txt_KeyDown", card, new KeyEventArgs(Keys.Enter));
            }, message, "select count(*) from IntegralExchange_Info where MemberID='mb936'");
            // No refused case changed the member's points.
            Assert.Equal("0", Pages.Sql("select Integral from Member_Info where ID='mb936'"));
        }
    }
}
