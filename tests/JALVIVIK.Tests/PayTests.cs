/*
 * Drives each payment client against the local HTTP server at Server. The static constructor makes
 * two RSA key pairs and posts the server's share of them, plus the shared secrets, through
 * /_test/config before any test runs. Each test places or queries an order and expects an unpaid
 * answer. It then posts /_test/paid for that order number and expects the paid answer. Last, it
 * repeats a call with a wrong key, token or certificate and expects a failure. Notify handlers
 * read a serialised PayData that the Http worker request presents as a posted body; the nested
 * notice classes only forward to their base classes' read and confirm calls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using JALVIVIK.Common;
using JALVIVIK.Pay;
using JALVIVIK.Pay.GTDreamLife;
using JALVIVIK.Pay.PaiDuiPay;
using JALVIVIK.Pay.PaiDuiPay.Models;
using JALVIVIK.Pay.SOLMEREN;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.Pay / ObdeVo providers against the payment stand-in (stubs/PayServer on 8090, addresses
    /// from App.config): each pays or queries unpaid, then paid after the hook, and meets a wrong signature.
    /// </summary>
    public class PayTests
    {
        /// <summary>
        /// Every client here points at this address, and Config and Paid post to it, so the server
        /// must be listening before the static constructor runs.
        /// </summary>
        private const string Server = "http://127.0.0.1:8090";
        // Our app's key pair and the server's; the server is told the public half of ours and the private half of its own.
        private static readonly string AppPriv, AppPub, SrvPriv, SrvPub;

        /// <summary>
        /// Runs once, before the first member of PayTests is used, so every test shares these key
        /// pairs and the server already holds its halves; a failed Post here makes the type
        /// initializer throw for every test in the class.
        /// </summary>
        static PayTests()
        {
            // Each provider generates a fresh 1024-bit pair, so keys differ on every run; the
            // providers are disposed once exported, and only the XML strings are used afterwards.
            using (var app = new RSACryptoServiceProvider(1024))
            using (var srv = new RSACryptoServiceProvider(1024))
            {
                // ToXmlString(true) includes the private parameters, while ToXmlString(false)
                // gives only modulus and exponent.
                AppPriv = app.ToXmlString(true); AppPub = app.ToXmlString(false);
                SrvPriv = srv.ToXmlString(true); SrvPub = srv.ToXmlString(false);
            }
            // The server gets our public key and its own private key; the tests keep AppPriv to
            // sign and SrvPub to verify, so a client built with the halves swapped is expected to
            // fail.
            foreach (var k in new[] { "TqAppPublicKey", "IcbcAppPublicKey" }) Config(k, AppPub);
            foreach (var k in new[] { "TqPrivateKey", "IcbcPrivateKey", "CcbPrivateKey" }) Config(k, SrvPriv);
            Config("CcbPubKey", SrvPub);
            // The tests that pass badkey, wrong or a different secret rely on the server holding
            // exactly these values.
            Config("WxKey", "wxkey"); Config("WxAppSecret", "wxsecret"); Config("SbInstKey", "sbkey");
            Config("PaiDuiAesKey", "0123456789abcdef"); Config("GtAppSecret", "gtsecret"); Config("AbcClientSecret", "abcsecret");
        }

        /// <summary>Posts to the payment stand-in (its test hooks).</summary>
        internal static string Post(string path, string body)
        {
            // UploadString throws on a non-success status, so a rejected hook call fails the test
            // instead of being ignored; UTF-8 keeps Chinese text and PEM bodies intact.
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return wc.UploadString(Server + path, body);
            }
        }

        /// <summary>
        /// EscapeDataString keeps '+', '/', '=' and line breaks in PEM and XML keys from being
        /// altered by form decoding.
        /// </summary>
        private static void Config(string key, string value) { Post("/_test/config", key + "=" + Uri.EscapeDataString(value)); }

        /// <summary>
        /// The order number is put into the query string unescaped; NewNo only yields letters and
        /// digits.
        /// </summary>
        private static void Paid(string orderNo) { Post("/_test/paid?out_trade_no=" + orderNo, ""); }

        /// <summary>
        /// Prefix, then time of day to the millisecond, then a number from 100 to 998 (Next
        /// excludes its upper bound): WXN at 09:30:15.123 with 457 gives WXN093015123457, and the
        /// tail separates numbers made in the same millisecond in most cases.
        /// </summary>
        private static string NewNo(string prefix) { return prefix + DateTime.Now.ToString("HHmmssfff") + new Random().Next(100, 999); }

        /// <summary>
        /// Convert.ToString maps a null value to an empty string, so absent fields compare with ""
        /// instead of throwing.
        /// </summary>
        private static string S(PayData d, string key) { return Convert.ToString(d.GetValue(key)); }

        [Fact]
        public void WeChatOrdersAndNotify()
        {
            string no = NewNo("WXN");
            var order = new PayData();
            // Each pair is split at its first '=' only, so a value keeps everything after its key;
            // the same set feeds all four order styles.
            foreach (var kv in new[] { "appid=wxapp", "mch_id=mch1", "key=wxkey", "body=饭卡充值", "out_trade_no=" + no, "total_fee=100",
                "notify_url=http://127.0.0.1/notify", "spbill_create_ip=127.0.0.1", "product_id=p1", "openid=o1", "scene_info={}" })
                order.SetValue(kv.Split('=')[0], kv.Substring(kv.IndexOf('=') + 1));
            // The four order calls share one order number, and each is checked only by the field
            // its style returns.
            Assert.StartsWith("weixin://wxpay/bizpayurl", S(NativePay.Run(order), "code_url"));
            Assert.StartsWith("prepay_id=wx", S(WxJSPay.Run(order), "package"));
            Assert.Contains("prepay_id=wx", S(WxH5Pay.Run(order), "mweb_url"));
            Assert.Equal(32, S(WxAppPay.Run(order), "sign").Length);
            // The access token feeds the ticket call, and the ticket feeds GetJsApiList.
            string ticket = WxJsApiTicket.GetJsApiTicket("wxapp", WxAccessToken.GetAccessToken("wxapp", "wxsecret"));
            Assert.Equal(40, S(WxJSPay.GetJsApiList(ticket, "http://x/", "wxapp"), "signature").Length);
            // A wrong app id and secret give an empty token rather than an exception.
            Assert.Equal("", WxAccessToken.GetAccessToken("wxapp9", "wrong"));

            var query = new PayData();
            query.SetValue("appid", "wxapp"); query.SetValue("mch_id", "mch1"); query.SetValue("out_trade_no", no);
            // Before Paid the query reports NOTPAY.
            Assert.Equal("NOTPAY", S(new WxPayApi("wxkey").OrderQuery(query), "trade_state"));
            // WeChat's notice carries its transaction id and is confirmed by a query with the merchant key.
            Assert.False(Notice(no, "4200" + no, "wxkey"));
            Paid(no);
            // The transaction id is taken from the paid query, so the notice below carries the id
            // the server reports.
            string transaction = S(new WxPayApi("wxkey").OrderQuery(query), "transaction_id");
            Assert.True(Notice(no, transaction, "wxkey"));
            // The same notice signed with badkey is refused.
            Assert.False(Notice(no, transaction, "badkey"));

            string micro = NewNo("WXM");
            // Marking the order paid before it is placed lets the single Run call return SUCCESS.
            Paid(micro);
            PayData paid = WxMicroPay.Run("早餐", 100, "134500000000000000", micro, "wxapp", "mch1", "wxkey", "", "", "127.0.0.1");
            Assert.Equal("SUCCESS", S(paid, "result_code"));
            // A wrong merchant key is expected to give this return_msg.
            Assert.Equal("签名错误", S(WxMicroPay.Run("早餐", 100, "1345", NewNo("WXB"), "wxapp", "mch1", "badkey", "", "", "127.0.0.1"), "return_msg"));
        }

        /// <summary>
        /// Builds a notify body signed with key, reads it back through WxNotice and returns whether
        /// confirmation with the same key succeeds; the read is asserted to keep transaction_id, so
        /// a false result comes from Confirm, not from parsing.
        /// </summary>
        private static bool Notice(string no, string transaction, string key)
        {
            var notice = new PayData();
            notice.SetValue("return_code", "SUCCESS"); notice.SetValue("appid", "wxapp"); notice.SetValue("mch_id", "mch1");
            notice.SetValue("out_trade_no", no); notice.SetValue("transaction_id", transaction);
            // MakeSign is called last so it sees every field set above; setting a field afterwards
            // would leave this sign stale.
            notice.SetValue("sign", new WxPayApi(key).MakeSign(notice));
            // ToXml gives the request body, and Http.Context makes it the body of a POST to
            // /notify.
            var wx = new WxNotice(Http.Context(notice.ToXml()));
            PayData got = wx.Read();
            Assert.Equal(transaction, S(got, "transaction_id"));
            return wx.Confirm(got, key);
        }

        [Fact]
        public void WeChatNoticeKeepsChineseSplitAcrossReadChunks()
        {
            // Three-byte characters after an odd prefix: the 1024-byte reads cut one of them in two.
            string attach = "a" + new string('餐', 400);
            var notice = new PayData();
            notice.SetValue("return_code", "SUCCESS"); notice.SetValue("out_trade_no", NewNo("WXC")); notice.SetValue("attach", attach);
            // The attach value alone is 1 + 400 × 3 = 1201 UTF-8 bytes, more than one 1024-byte
            // read, and it must come back unchanged.
            PayData got = new WxNotice(Http.Context(notice.ToXml())).Read();
            Assert.Equal(attach, S(got, "attach"));
        }

        [Fact]
        public void SaobeiBarcodePayAndQuery()
        {
            // A unique temp file per run holds the token, so no earlier run's token is read; it is
            // deleted at the end only when every assertion before it passes.
            string tokens = Path.Combine(Path.GetTempPath(), "sbtoken-" + Guid.NewGuid().ToString("N") + ".xml");
            // A bad key gives an empty token rather than throwing.
            Assert.Equal("", SBPayAccessToken.GetAccessToken("m1", "t1", tokens, "inst1", "badkey"));
            string token = SBPayAccessToken.GetAccessToken("m1", "t1", tokens, "inst1", "sbkey");
            Assert.Equal(32, token.Length);
            var sb = new SBPayApi("m1", "t1", token, Server + "/sb");
            string no = NewNo("SB");
            var pay = new PayData();
            pay.SetValue("terminal_trace", no); pay.SetValue("terminal_time", DateTime.Now.ToString("yyyyMMddHHmmss")); pay.SetValue("total_fee", 100);
            pay.SetValue("auth_no", "134500000000000000"); pay.SetValue("terminal_ip", "127.0.0.1");
            // The unpaid barcode payment is expected to answer with result_code 03.
            Assert.Equal("03", S(sb.BarcodePay(pay, 10), "result_code"));
            // The query is rebuilt on each call with out_trade_no empty, so both queries identify
            // the order only by the payment's terminal_trace and terminal_time.
            Func<PayData> query = () =>
            {
                var q = new PayData();
                q.SetValue("out_trade_no", ""); q.SetValue("terminal_trace", no); q.SetValue("terminal_time", S(pay, "terminal_time"));
                return sb.Query(q, 10);
            };
            Assert.NotEqual("SUCCESS", S(query(), "trade_state"));
            Paid(no);
            Assert.Equal("SUCCESS", S(query(), "trade_state"));
            // A client built with a bad token gets return_code 02 even for an empty query.
            Assert.Equal("02", S(new SBPayApi("m1", "t1", "badtoken", Server + "/sb").Query(new PayData(), 10), "return_code"));
            File.Delete(tokens);
        }

        [Fact]
        public void TqActiveScanQueryAndNotify()
        {
            // TqParams are static and are set before the parameterless TqPayApi is built; the
            // values stay set for later code in the same process.
            TqParams.OrgID = "org1"; TqParams.MchNO = "mno1"; TqParams.PrivateKeyPem = AppPriv; TqParams.PublicKeyPem = SrvPub;
            var tq = new TqPayApi();
            string no = NewNo("TQ");
            var pay = new PayData();
            foreach (var kv in new[] { "ordNo=" + no, "amt=1.00", "payType=WECHAT", "subject=午餐", "tradeSource=01", "trmIp=127.0.0.1" })
                pay.SetValue(kv.Split('=')[0], kv.Substring(kv.IndexOf('=') + 1));
            // ActiveScan is expected to return code 0000.
            Assert.Equal("0000", S(tq.ActiveScan(pay, 10), "code"));

            // The server's notice for the order, signed with the server key.
            var notice = new PayData();
            notice.SetValue("code", "0000"); notice.SetValue("orgId", "org1"); notice.SetValue("ordNo", no); notice.SetValue("mno", "mno1");
            // A TqPayApi holding SrvPriv signs the notice as the server would.
            notice.SetValue("sign", new TqPayApi("org1", "mno1", SrvPriv, AppPub).MakeSign(notice));
            var tn = new TqNotice(Http.Context(notice.ToJson()));
            PayData got = tn.Read();
            // A valid signature leaves no msg on the read data; a failed one sets msg, as checked
            // below.
            Assert.False(got.IsSet("msg"));
            var ask = new PayData(); ask.SetValue("ordNo", no);
            // Confirm queries the order, so a correctly signed notice is still refused until Paid.
            Assert.False(tn.Confirm(ask));
            Paid(no);
            Assert.True(tn.Confirm(ask));

            // Changing ordNo after signing leaves the sign stale, so Read reports the failure
            // message.
            notice.SetValue("ordNo", no + "X");
            Assert.Equal("签名验证失败!", S(new TqNotice(Http.Context(notice.ToJson())).Read(), "msg"));
            // A query signed with SrvPriv does not match the AppPub the server holds and is
            // expected to get code 0001.
            Assert.Equal("0001", S(new TqPayApi("org1", "mno1", SrvPriv, SrvPub).TradeQuery(ask, 10), "code"));

            // A success answer that carries no sign is refused, not handed on unverified.
            var unsigned = new PayData(); unsigned.SetValue("code", "0000"); unsigned.SetValue("ordNo", no);
            Assert.Equal("签名验证失败!", Assert.Throws<Exception>(() => tq.CheckSign(unsigned)).Message);
        }

        [Fact]
        public void IcbcNcpayConsumption()
        {
            string no = NewNo("IC");
            var pay = new PayData(); pay.SetValue("mer_id", "m1"); pay.SetValue("out_trade_no", no); pay.SetValue("total_amt", "100");
            var icbc = new IcbcApi("app1", AppPriv, SrvPub);
            // pay_status is 0 before Paid and 1 after, and isSuccess holds both times.
            var unpaid = icbc.CardbusinessNcpayConsumptionPay(pay);
            Assert.True(unpaid.isSuccess());
            Assert.Equal("0", unpaid.pay_status);
            Paid(no);
            Assert.Equal("1", icbc.CardbusinessNcpayConsumptionPay(pay).pay_status);
            // Signing with the server's private key, or verifying with our own public key, each
            // makes the call fail.
            Assert.False(new IcbcApi("app1", SrvPriv, SrvPub).CardbusinessNcpayConsumptionPay(pay).isSuccess());
            Assert.False(new IcbcApi("app1", AppPriv, AppPub).CardbusinessNcpayConsumptionPay(pay).isSuccess());
        }

        [Fact]
        public void CcbGatewayAndWallet()
        {
            // WgPayQuery looks the payment up by the payer code auth, not by the order number.
            string no = NewNo("CC"), auth = NewNo("13");
            var ccb = new CCBApi("105", "01", "320", SrvPub);
            // RESULT is U while unpaid and Y once Paid has been posted.
            Assert.Equal("U", S(ccb.WgPayOrder(no, auth, 1.00m, "午餐", "", ""), "RESULT"));
            Paid(no);
            PayData q = ccb.WgPayQuery(auth);
            Assert.Equal("Y", S(q, "RESULT"));
            Assert.False(q.IsSet("ERRORCODE"));
            // A client holding AppPub cannot verify the server's answer, so the query is expected
            // to carry ERRORCODE FAIL.
            Assert.Equal("FAIL", S(new CCBApi("105", "01", "320", AppPub).WgPayQuery(auth), "ERRORCODE"));

            var jrhx = new CCBJRHXApi("ev1", "sch1", "105", "01", "320", SrvPub, "1", "", "", Server + "/ccb/wallet?");
            string wno = NewNo("JR");
            PayData w = jrhx.WalletTrading(wno, "Y" + wno, "st1", "");
            Assert.Equal("U", S(w, "RESULT"));
            Paid(wno);
            PayData wq = jrhx.QueryOrder(wno, 1, "1");
            Assert.Equal("Y", S(wq, "RESULT"));
            // VerifySign accepts the paid query's own SIGN; the SIGN copied from the unpaid wallet
            // answer was made over a different RESULT and fails.
            Assert.True(jrhx.VerifySign(wq));
            wq.SetValue("SIGN", S(w, "SIGN"));
            Assert.False(jrhx.VerifySign(wq));
        }

        [Fact]
        public void PaiDuiQueryAndNotifySign()
        {
            string no = NewNo("PD");
            // The notify class is built without an HTTP context and is used only to query and
            // check signatures.
            var notice = new PaiDuiNotice(Server + "/paidui/", "0123456789abcdef");
            Assert.False(notice.Confirm(no));
            // This Paid call also sends total_fee, which the other tests omit.
            Post("/_test/paid?out_trade_no=" + no + "&total_fee=100", "");
            Assert.True(notice.Confirm(no));
            // A helper with a different AES key is expected to get no usable order status, so
            // OutTradeNo is null.
            QueryResponse forged = new PaymentHelper("mc1", Server + "/paidui/", "fedcba9876543210", "").QueryOrder(new QueryOrderRequest { OutTradeNo = no });
            Assert.Null(forged.OrderStatus?.OutTradeNo);

            var signed = new QueryOrderRequest { OutTradeNo = no };
            // The test relies on QueryOrder writing the signature into the request; Check then
            // verifies it with the notify class's key, and changing OutTradeNo afterwards makes it
            // fail.
            new PaymentHelper("mc1", Server + "/paidui/", "0123456789abcdef", "").QueryOrder(signed);
            Assert.True(notice.Check(signed));
            signed.OutTradeNo = no + "X";
            Assert.False(notice.Check(signed));
        }

        [Fact]
        public void AbcOpenBankUserInfo()
        {
            // Each run uses its own temp directory with fresh certificates, removed at the end
            // only when all assertions before it pass.
            string dir = Path.Combine(Path.GetTempPath(), "abc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // openssl must be on PATH; the gw pair goes to the server's config below, while the
            // app key is exported as app.pfx with password pwd using the SHA1/3DES options listed,
            // and its public key is sent to the server.
            foreach (var cmd in new[] {
                "req -x509 -newkey rsa:2048 -nodes -keyout gw.key -out gw.crt -subj /CN=gw -days 2",
                "req -x509 -newkey rsa:2048 -nodes -keyout app.key -out app.crt -subj /CN=app -days 2",
                "pkcs12 -export -in app.crt -inkey app.key -out app.pfx -passout pass:pwd -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1",
                "pkey -in app.key -pubout -out app.pub" })
            {
                var p = Process.Start(new ProcessStartInfo("openssl", cmd) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
                // Reading standard error to the end before WaitForExit keeps a full pipe from
                // blocking openssl.
                p.StandardError.ReadToEnd(); p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
            string aes = "0123456789abcdef0123456789abcdef01234567";
            // The server verifies our requests with app.pub and signs its answers with gw.key,
            // while the client below verifies with gw.crt and signs with app.pfx.
            Config("AbcAppPublicKey", File.ReadAllText(Path.Combine(dir, "app.pub")));
            Config("AbcPrivateKey", File.ReadAllText(Path.Combine(dir, "gw.key")));
            Config("AbcAesKey", aes);

            string code = NewNo("code");
            // A wrong secret gives an empty token; with the right one, the user info is expected
            // to contain the code used.
            Assert.Equal("", SolmerenAccessToken.GetAccessToken("abcapp", "wrong", code, "http://x/"));
            string token = SolmerenAccessToken.GetAccessToken("abcapp", "abcsecret", code, "http://x/");
            var abc = new SolmerenApi("abcapp", "abcsecret", Path.Combine(dir, "gw.crt"), Path.Combine(dir, "app.pfx"), "pwd", aes);
            Assert.Contains(code, abc.GetKetUserinfoV1(token));
            // A bad token throws, and the message names access_token.
            Assert.Contains("access_token", Assert.ThrowsAny<Exception>(() => abc.GetKetUserinfoV1("badtoken")).Message);
            // The gateway's answer checked against the wrong certificate.
            var wrong = new SolmerenApi("abcapp", "abcsecret", Path.Combine(dir, "app.crt"), Path.Combine(dir, "app.pfx"), "pwd", aes);
            Assert.StartsWith("验签失败", Assert.ThrowsAny<Exception>(() => wrong.GetKetUserinfoV1(token)).Message);
            // business data as sent, and split into dotted keys
            Assert.True(ObdeVo.AirApater.IsOriginalAir("{\"user\":{\"id\":\"1\"}}"));
            Assert.False(ObdeVo.AirApater.IsOriginalAir("{\"user.id\":\"1\"}"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GTDreamLifeTokenAndPhone()
        {
            Assert.Null(GTDreamLifeAccessToken.GetAccessToken("gtapp", "wrong", NewNo("c")));
            AccessTokenModel token = GTDreamLifeAccessToken.GetAccessToken("gtapp", "gtsecret", NewNo("c"));
            var gt = new GTDreamLifeApi("gtapp", "gtsecret");
            // The token's OpenId goes back with it, and the returned data must mention that
            // OpenId; a bad token answers code 403.
            PayData phone = gt.GetUserPhone(token.AccessToken, token.OpenId);
            Assert.Equal("0", S(phone, "code"));
            Assert.Contains(token.OpenId, JsonNetHelper.ToJson(phone.GetValue("data")));
            Assert.Equal("403", S(gt.GetUserPhone("badtoken", token.OpenId), "code"));
        }

        #region 通知（回调）：商户继承通知类，读取通知并以查询确认
        private class WxNotice : WxPayNotify
        {
            public WxNotice(HttpContext context) : base(context) { }
            public PayData Read() { return GetNotifyData(); }
            public bool Confirm(PayData notice, string key)
            {
                // Writes the key into the notice data before querying, so the PayData passed in is
                // changed by the call.
                notice.SetValue("key", key);
                return QueryOrder(notice);
            }
        }

        private class TqNotice : TqPayNotify
        {
            public TqNotice(HttpContext context) : base(context) { }
            public PayData Read() { return GetNotifyData(); }
            public bool Confirm(PayData data) { return QueryOrder(data); }
        }

        private class PaiDuiNotice : Notify
        {
            /// <summary>
            /// With base(null) there is no HTTP context; merchant code, service URL and AES key are
            /// set as fields after construction.
            /// </summary>
            public PaiDuiNotice(string url, string aesKey) : base(null) { Jhf_MerchantCode = "mc1"; Jhf_ServiceBaseUrl = url; AesKey = aesKey; }
            public bool Confirm(string outTradeNo) { return QueryOrder(outTradeNo); }
            public bool Check(BaseRequest request) { return CheckSign(request, AesKey); }
        }

        /// <summary>
        /// A posted request as ASP.NET hands it to a notify page.
        /// </summary>
        private class Http : HttpWorkerRequest
        {
            /// <summary>
            /// The request body is encoded once as UTF-8 and served whole as the preloaded body.
            /// </summary>
            private readonly byte[] body;
            private Http(string text) { body = Encoding.UTF8.GetBytes(text); }
            public static HttpContext Context(string body) { return new HttpContext(new Http(body)); }
            public override string GetUriPath() { return "/notify"; }
            public override string GetQueryString() { return ""; }
            public override string GetRawUrl() { return "/notify"; }
            public override string GetHttpVerbName() { return "POST"; }
            public override string GetHttpVersion() { return "HTTP/1.1"; }
            public override string GetRemoteAddress() { return "127.0.0.1"; }
            public override int GetRemotePort() { return 0; }
            public override string GetLocalAddress() { return "127.0.0.1"; }
            public override int GetLocalPort() { return 80; }
            public override byte[] GetPreloadedEntityBody() { return body; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
            /// <summary>
            /// Only Content-Length is answered, and it is the UTF-8 byte count: for the 餐 notice
            /// this is nearly three times the character count.
            /// </summary>
            public override string GetKnownRequestHeader(int index) { return index == HeaderContentLength ? body.Length.ToString() : null; }
            /// <summary>
            /// Response output is discarded; tests read results from return values.
            /// </summary>
            public override void SendStatus(int statusCode, string statusDescription) { }
            public override void SendKnownResponseHeader(int index, string value) { }
            public override void SendUnknownResponseHeader(string name, string value) { }
            public override void SendResponseFromMemory(byte[] data, int length) { }
            public override void SendResponseFromFile(string filename, long offset, long length) { }
            public override void SendResponseFromFile(IntPtr handle, long offset, long length) { }
            public override void FlushResponse(bool finalFlush) { }
            public override void EndOfRequest() { }
        }
        #endregion
    }
}
