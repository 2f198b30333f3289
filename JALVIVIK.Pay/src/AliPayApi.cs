/*
 * Calls the Alipay open-platform gateway for barcode payment, order query and refund, and turns
 * each reply into an AjaxResult. Every public method builds a JSON biz_content and passes it to
 * Execute, which adds the common parameters, signs, posts the form and returns the verified
 * *_response node; failures along the way come back as nodes with a code other than 10000 rather
 * than as exceptions. QRCodePay falls into Query when the pay call reports 10003 and cancels the
 * order if polling ends unpaid. Paid and Fail map nodes to results with Code "1" or "0".
 */
using System;
using System.Globalization;
using System.Threading;
using JALVIVIK.Common;
using Newtonsoft.Json.Linq;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 支付宝当面付接口（开放平台网关，RSA/RSA2 签名）
    /// 请求：公共参数与 biz_content 按参数名排序拼接 key=value&amp;... 后用商户私钥签名，表单提交；
    /// 应答：xxx_response 节点原文用支付宝公钥验签
    /// 结果以 AjaxResult 返回：Code "1" 成功，"0" 失败
    /// </summary>
    public class AliPayApi
    {
        private readonly string serverUrl;
        private readonly string appId;
        private readonly string privateKey;
        private readonly string alipayPublicKey;
        /// <summary>
        /// When non-empty, sent as seller_id in the pay request.
        /// </summary>
        private readonly string pid;
        private readonly string version;
        /// <summary>
        /// Equal to "RSA" selects SHA1 signing and verification; any other value uses RSA with
        /// SHA256, in both directions.
        /// </summary>
        private readonly string signType;
        private readonly string charset;

        /// <summary>
        /// 等待用户付款时查询订单的间隔（毫秒）
        /// </summary>
        private const int QueryInterval = 3000;

        public AliPayApi(string serverUrl, string appId, string privateKey, string alipayPublicKey, string pid, string version, string signType, string charset)
        {
            this.serverUrl = serverUrl;
            this.appId = appId;
            this.privateKey = privateKey;
            this.alipayPublicKey = alipayPublicKey;
            this.pid = pid;
            this.version = version;
            this.signType = signType;
            this.charset = charset;
        }

        #region 当面付
        /// <summary>
        /// 条码支付：用户付款中时轮询订单，仍未付款则撤销订单
        /// </summary>
        /// <param name="orderFee">金额（元）</param>
        public AjaxResult QRCodePay(string orderNo, string authCode, string orderFee, string orderDescribe)
        {
            // orderFee is sent as the string given, so its formatting, e.g. "12.50", is exactly
            // what the gateway receives.
            JObject biz = new JObject
            {
                ["out_trade_no"] = orderNo,
                ["scene"] = "bar_code",
                ["auth_code"] = authCode,
                ["subject"] = orderDescribe,
                ["total_amount"] = orderFee
            };
            if (!string.IsNullOrEmpty(pid))
                biz["seller_id"] = pid;

            // 10000 means paid and 10003 means waiting for the buyer; every other code, including
            // 20000 and 40004 produced by Execute itself, fails at once.
            JObject response = Execute("alipay.trade.pay", biz);
            string code = (string)response["code"];
            if (code == "10000")
                return Paid(response, orderNo);
            if (code != "10003")
                return Fail(response, orderNo);

            // 10003：等待用户付款（如输入密码）
            AjaxResult result = Query(orderNo, 5);
            // Query(orderNo, 5) polls up to five times 3 s apart, about 12 s of waiting; any
            // non-success leads to a cancel whose own reply is ignored, and the message is
            // replaced.
            if (result.Code != "1")
            {
                Execute("alipay.trade.cancel", new JObject { ["out_trade_no"] = orderNo });
                result.Message = "用户未付款，订单已撤销";
            }
            return result;
        }

        /// <summary>
        /// 查询订单，等待付款时按间隔重查，最多 count 次
        /// </summary>
        public AjaxResult Query(string orderNo, int count)
        {
            JObject response = null;
            // With count 5, queries run at roughly 0, 3, 6, 9 and 12 s, since the sleep precedes
            // only the second and later attempts; a count of 0 or less skips the loop and leaves
            // response null.
            for (int i = 0; i < count; i++)
            {
                if (i > 0)
                    Thread.Sleep(QueryInterval);
                response = Execute("alipay.trade.query", new JObject { ["out_trade_no"] = orderNo });
                string status = (string)response["trade_status"];
                if ((string)response["code"] == "10000" && (status == "TRADE_SUCCESS" || status == "TRADE_FINISHED"))
                    return Paid(response, orderNo);
                // A found order in any status besides WAIT_BUYER_PAY, e.g. TRADE_CLOSED, ends
                // polling; a non-10000 code, such as a failed call, keeps retrying.
                if ((string)response["code"] == "10000" && status != "WAIT_BUYER_PAY")
                    break;
            }
            AjaxResult result = Fail(response, orderNo);
            // The message is refined only for a 10000 reply; otherwise Fail's sub_msg, msg or
            // default text stays.
            if (response != null && (string)response["code"] == "10000")
                result.Message = (string)response["trade_status"] == "WAIT_BUYER_PAY" ? "用户订单未支付" : "交易已关闭";
            return result;
        }

        /// <summary>
        /// 退款：有支付宝交易号时按交易号退款，否则按商户订单号
        /// </summary>
        /// <param name="refund_fee">退款金额（元）</param>
        public AjaxResult RefundFee(string trade_no, string out_trade_no, string out_refund_no, string refund_fee)
        {
            // trade_no takes precedence, out_trade_no is sent only when trade_no is empty, and
            // out_request_no only when given.
            JObject biz = new JObject { ["refund_amount"] = refund_fee };
            if (!string.IsNullOrEmpty(trade_no))
                biz["trade_no"] = trade_no;
            else
                biz["out_trade_no"] = out_trade_no;
            if (!string.IsNullOrEmpty(out_refund_no))
                biz["out_request_no"] = out_refund_no;

            // OutTradeNo is filled from out_trade_no even when the refund was requested by
            // trade_no.
            AjaxResult result = new AjaxResult { Remark = "支付宝", KeyValue = "支付宝", OutTradeNo = out_trade_no };
            try
            {
                JObject response = Execute("alipay.trade.refund", biz);
                result.Data = response.ToString(Newtonsoft.Json.Formatting.None);
                if ((string)response["code"] == "10000")
                {
                    result.Code = "1";
                    result.Message = "退款成功";
                    result.PayTradeNo = (string)response["trade_no"];
                    // A missing or unparseable gmt_refund_pay falls back to the local current time
                    // via ParseTime.
                    result.PayDateTime = ParseTime((string)response["gmt_refund_pay"]);
                }
                else
                {
                    result.Code = "0";
                    result.Message = (string)response["sub_msg"] ?? (string)response["msg"];
                }
            }
            catch (Exception ex)
            {
                result.Code = "0";
                // Covers exceptions that escape Execute or the reads above, reported like any
                // other failure.
                result.Message = ex.Message;
            }
            return result;
        }
        #endregion

        #region 结果
        /// <summary>
        /// Payment time comes from gmt_payment, else send_pay_date, else the current time via
        /// ParseTime.
        /// </summary>
        private static AjaxResult Paid(JObject response, string orderNo)
        {
            return new AjaxResult
            {
                Code = "1",
                Message = "支付成功",
                Remark = "支付宝",
                KeyValue = "SUCCESS",
                OutTradeNo = orderNo,
                PayTradeNo = (string)response["trade_no"],
                PayDateTime = ParseTime((string)response["gmt_payment"] ?? (string)response["send_pay_date"]),
                Data = response.ToString(Newtonsoft.Json.Formatting.None)
            };
        }

        /// <summary>
        /// Copes with a null response, which Query passes when its loop never ran.
        /// </summary>
        private static AjaxResult Fail(JObject response, string orderNo)
        {
            return new AjaxResult
            {
                Code = "0",
                Message = response == null ? "支付失败" : ((string)response["sub_msg"] ?? (string)response["msg"]),
                Remark = "支付宝",
                KeyValue = "FAIL",
                OutTradeNo = orderNo,
                Data = response?.ToString(Newtonsoft.Json.Formatting.None)
            };
        }

        private static DateTime ParseTime(string time)
        {
            DateTime value;
            // Only the exact pattern yyyy-MM-dd HH:mm:ss parses; null or a value without seconds
            // yields DateTime.Now instead of an error.
            return DateTime.TryParseExact(time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : DateTime.Now;
        }
        #endregion

        #region 请求与验签
        /// <summary>
        /// 调用网关接口，返回验签后的 xxx_response 节点；通讯失败时返回 code 为 20000 的节点，不抛出
        /// </summary>
        private JObject Execute(string method, JObject biz)
        {
            // sign is set only after content is computed, so it is excluded from the string being
            // signed.
            PayData request = new PayData();
            request.SetValue("app_id", appId);
            request.SetValue("method", method);
            request.SetValue("format", "JSON");
            request.SetValue("charset", charset);
            request.SetValue("sign_type", signType);
            request.SetValue("timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            request.SetValue("version", version);
            request.SetValue("biz_content", biz.ToString(Newtonsoft.Json.Formatting.None));
            // content, the signed and logged string, uses a different flag combination than the
            // form body posted below; keep both calls in step when parameters change.
            string content = request.GetQueryContent(true, false, true, true);

            string body;
            try
            {
                // Signing sits inside the try, so a bad private key comes back as a 20000 node
                // just like a network error.
                request.SetValue("sign", signType == "RSA" ? RSAFromPkcs8.sign(content, privateKey, charset) : RSAFromPkcs8.signWithRSASHA256(content, privateKey, charset));
                LogHelper.Debug("AliPayApi", method + " request : " + content);
                body = WebUtil.DoPost(serverUrl + "?charset=" + charset, request.GetQueryContent(false, true, true, false), null, null, charset, "application/x-www-form-urlencoded", 30);
                LogHelper.Debug("AliPayApi", method + " response : " + body);
            }
            catch (Exception ex)
            {
                LogHelper.Error("AliPayApi", method + " 通讯失败 : " + ex.Message);
                // The locally made 20000 code is not 10000, so callers treat it as failure and
                // Query keeps retrying.
                return new JObject { ["code"] = "20000", ["msg"] = "Service Currently Unavailable", ["sub_msg"] = ex.Message };
            }

            // 签名原文为应答中 xxx_response 节点的原样文本；验签不过或无法解析时按失败节点返回
            string nodeName = method.Replace('.', '_') + "_response";
            // The signed text is sliced from the raw body rather than re-serialized, since any
            // whitespace or ordering change would break the signature; for alipay.trade.pay the
            // slice starts after "alipay_trade_pay_response": and ends at the last ,"sign".
            string nodeKey = "\"" + nodeName + "\":";
            int start = body.IndexOf(nodeKey, StringComparison.Ordinal);
            int end = body.LastIndexOf(",\"sign\"", StringComparison.Ordinal);
            JObject node;
            try
            {
                JObject reply = JObject.Parse(body);
                // A reply lacking the expected node becomes a 40004 node, so callers never receive
                // null.
                node = reply[nodeName] as JObject ?? new JObject { ["code"] = "40004", ["msg"] = "应答格式错误" };
                string sign = (string)reply["sign"];
                // If either marker is missing the signed text is empty and verification fails.
                string signed = start >= 0 && end > start ? body.Substring(start + nodeKey.Length, end - start - nodeKey.Length) : string.Empty;
                bool ok = !string.IsNullOrEmpty(sign) && (signType == "RSA" ? RSAFromPkcs8.VerifySHA1(signed, sign, alipayPublicKey, charset)
                    : RSAFromPkcs8.VerifySHA256(signed, sign, alipayPublicKey, charset));
                // A failed check replaces the node when a sign was present, or when none was but
                // the node claims 10000; an unsigned error reply passes through with its own code
                // and message.
                if (!ok && (!string.IsNullOrEmpty(sign) || (string)node["code"] == "10000"))
                    node = new JObject { ["code"] = "40004", ["msg"] = "Business Failed", ["sub_msg"] = "支付宝应答验签失败" };
            }
            catch (Exception ex)
            {
                LogHelper.Error("AliPayApi", method + " 应答处理失败 : " + ex.Message);
                // Parse or verification exceptions also end as 40004, with the exception text in
                // sub_msg.
                node = new JObject { ["code"] = "40004", ["msg"] = "Business Failed", ["sub_msg"] = ex.Message };
            }
            return node;
        }
        #endregion
    }
}
