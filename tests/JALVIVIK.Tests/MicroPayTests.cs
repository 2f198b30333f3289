/*
 * Drives a member recharge and an account opening through the member pages, where the cashier pays
 * by entering a scanned code, and checks the database afterwards. The payment gateway on the local
 * test port reports an order as unpaid unless the test first posts that order number to its paid
 * endpoint. The constructor writes the WeChat keys as encrypted parameters and sends the same key
 * to the gateway, and Dispose blanks them again. A third test calls the pay methods of
 * SystemConfigBll directly to check the refusal messages and one successful payment.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Bll;
using JALVIVIK.Common;
using JALVIVIK.Dal;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// A recharge paid by scanning the payer's code (JALVIVIK.WinForms FrmMemberEdit -> FrmMicroPay -> host SystemConfigBll ->
    /// JALVIVIK.Pay -> payment stand-in). The stand-in answers unpaid unless the test marks the order paid; only a paid order
    /// reaches the wallet. The WeChat keys are system parameters the test writes; the gateway address is the host's setting.
    /// </summary>
    [Collection("Pages")]
    public class MicroPayTests : IDisposable
    {
        public MicroPayTests()
        {
            // Login comes first because the card setup and parameter writes that follow run as the
            // signed-in operator.
            Pages.Login();
            Cards.Setup();
            // The gateway gets the key "wxkey", which is also the plain value stored in parameter
            // 25 below, so both ends use the same key.
            Pay("/_test/config", "WxKey=wxkey");
            // Parameters 23 to 25 are stored encrypted with Crypto3Des under SysHelper.GetKey(),
            // not as plain text.
            string Enc(string v) => Crypto3Des.Encrypt(v, SysHelper.GetKey());
            Cards.Params((2, "1"), (23, Enc("wxapp")), (24, Enc("mch1")), (25, Enc("wxkey")));
        }

        public void Dispose()
        {
            // Resets parameter 2 and parameters 16 and 55 to "0" and blanks 23 to 25, so no keys
            // carry over to other classes in the "Pages" collection.
            Cards.Params((2, "0"), (23, ""), (24, ""), (25, ""), (16, "0"), (55, "0"));
        }

        [Fact]
        public void WeChatScanRechargeIsWrittenOnlyWhenPaid()
        {
            var m = Cards.Member(8, 100);
            // The first scan is left unpaid. The member starts at 100, so the balance must stay
            // "100.00".
            ScanRecharge("80", false);
            Assert.True(Ui.SawText("操作失败"), Pages.Seen());
            Assert.Equal("100.00", Cards.Of(m, "Balance"));
            // group_concat returns "-1" only when the member has exactly one recharge row and that
            // row has IsGreyRecord -1, so the failed attempt is kept but marked.
            Assert.Equal("-1", Pages.Sql("select group_concat(IsGreyRecord) from Recharge_Info where MemberID=@p0", m.ID));
            Assert.Equal("0", Pages.Sql("select count(*) from NetRecharge_Info where MemberID=@p0", m.ID));

            // Paying 50 on top of the unchanged 100 should give the 150.00 checked below.
            ScanRecharge("50", true);
            Assert.True(Ui.SawText("充值成功"), Pages.Seen());
            Assert.Equal("150.00", Cards.Of(m, "Balance"));
            // Filtering on IsGreyRecord<>-1 skips the row left by the failed attempt, so exactly
            // one row must match: 50.00, flag 0, funds source dict11.
            Assert.Equal("50.00:0:dict11", Pages.Sql("select concat_ws(':', Amount, IsGreyRecord, PayType) from Recharge_Info where MemberID=@p0 and IsGreyRecord<>-1", m.ID));
            // The third field is 1 when PayOrderNo is not null, so the paid order's number must
            // have been stored.
            Assert.Equal("50.00|1|1", Pages.Sql("select concat_ws('|', Amount, PayState, PayOrderNo is not null) from NetRecharge_Info where MemberID=@p0", m.ID));
        }

        [Fact]
        public void WeChatScanAccountOpeningIsNotCompletedWhenUnpaid()
        {
            string no = Cards.NewNo();
            Cards.Put();
            var page = Pages.Open<FrmMember>();
            // Both form handlers are registered before the menu click at the end of the method,
            // because that click is what brings up FrmMemberEdit and then FrmMicroPay.
            Ui.When<FrmMemberEdit>(f => Cards.Do(f, () =>
            {
                Ui.Field<CheckBox>(f, "CheckNumberingRules").Checked = false;
                Pages.Set(f, "txtMemberNo", no);
                Pages.Set(f, "txtMemberName", "开户" + no.Substring(no.Length - 2));
                Ui.Field<ComboBox>(f, "cbCardType").SelectedValue = Cards.CardTypeID;
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                Ui.Field<ComboBox>(f, "cbFundsSource").SelectedValue = "dict11";
                Pages.Set(f, "txtRechargeAmount", "100");
                Ui.Call(f, "btnOpen_Click", f, EventArgs.Empty);
            }));
            Ui.When<FrmMicroPay>(p => Cards.Do(p, () =>
            {
                Pages.Set(p, "txtAuthCode", "134567890123456789");
                Ui.Call(p, "TxtAuthCode_KeyDown", p, new KeyEventArgs(Keys.Enter));
            }));
            Pages.Click(page, "tsmiOpencard_Click");
            Pages.Close(page);
            Assert.True(Ui.SawText("操作失败") && !Ui.SawText("开户成功"), Pages.Seen());
            string id = Pages.Sql("select ID from Member_Info where MemberNo=@p0", no);
            // The member row is still created with MemberState 1, but no net recharge row exists
            // for it.
            Assert.Equal("1|0", Pages.Sql("select concat_ws('|', MemberState, (select count(*) from NetRecharge_Info where MemberID=@p0)) from Member_Info where ID=@p0", id));
        }

        [Fact]
        public void PayCallsRefuseBadAmountsAndMissingParameters()
        {
            Db.Init();
            // the WCF calls above leave an ambient transaction on this thread (Mono): keep the in-process Bll out of it
            using var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress);
            var bll = new SystemConfigBll(new SystemConfigDal());
            bll.GetSystemConfig("admin");
            Assert.Contains("支付金额无效", bll.MicroPayByWeChat("W3X1", "0", "134567890123456789", "充值", "admin"));
            // The constructor writes only the WeChat parameters, so the SaoBei and Alipay calls
            // must fail for lack of settings.
            Assert.Contains("未配置扫呗支付参数", bll.MicroPayBySaoBei("W3X2", "1.00", "134567890123456789", "充值", DateTime.Now, "admin"));
            Assert.Contains("未配置支付宝支付参数", bll.MicroPayByAli("W3X3", "1.00", "284567890123456789", "充值", "admin"));
            // The time stamp, down to milliseconds, gives a fresh order number on each run, so an
            // earlier paid mark cannot be reused.
            string paid = "W3P" + DateTime.Now.ToString("HHmmssfff");
            Pay("/_test/paid?out_trade_no=" + paid, "");
            var ok = JsonNetHelper.ToObject<AjaxResult>(bll.MicroPayByWeChat(paid, "1.00", "134567890123456789", "充值", "admin"));
            Assert.Equal("SUCCESS", ok.Code);
            Assert.False(string.IsNullOrEmpty(ok.PayTradeNo));
        }

        /// <summary>
        /// 充值页：读卡，资金来源选微信，输入金额，点充值；扫码窗体里扫入微信付款码（回车）。paid 时先在支付替身上把订单标为已付；
        /// 未付时付款失败，收银员关掉扫码窗体。
        /// </summary>
        static void ScanRecharge(string amount, bool paid)
        {
            var page = Pages.Open<FrmMember>();
            Ui.When<FrmMemberEdit>(f => Cards.Do(f, () =>
            {
                Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty);
                Ui.Field<ComboBox>(f, "cbFundsSource").SelectedValue = "dict11";
                Pages.Set(f, "txtRechargeAmount", amount);
                Ui.Call(f, "btnOpen_Click", f, EventArgs.Empty);
            }));
            Ui.When<FrmMicroPay>(p => Cards.Do(p, () =>
            {
                // The order number is read from the open pay form and marked paid before the code
                // is entered, so the gateway already reports it as paid.
                if (paid) Pay("/_test/paid?out_trade_no=" + p.editModel.OrderNo, "");
                Pages.Set(p, "txtAuthCode", "134567890123456789");
                Ui.Call(p, "TxtAuthCode_KeyDown", p, new KeyEventArgs(Keys.Enter));
            }));
            Pages.Click(page, "tsmiRecharge_Click");
            Pages.Close(page);
        }

        static void Pay(string path, string body)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // Posts form-encoded UTF-8 to the gateway's fixed local address. Any HTTP error
                // from UploadString fails the calling test.
                wc.UploadString("http://127.0.0.1:8090" + path, body);
            }
        }
    }
}
