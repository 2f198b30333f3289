/*
 * Wraps a payment gateway's HTTP JSON endpoints for one merchant and terminal pair. Each call
 * fills the caller's PayData in place with defaults and this instance's identifiers, builds a
 * fixed-order key=value string ending in access_token, signs it with MD5Signature and stores the
 * result as key_sign. The payload is then posted as JSON through WebUtil.DoPost, timed and logged
 * through LogHelper, and the reply is parsed into a new PayData. When the reply's return_code is
 * "01", a second string is built from the reply's fields plus access_token and must match the
 * reply's key_sign, or an exception is thrown. AuthOpenId and WapPay only build signed URLs, and
 * LoopQuery repeats Query with pauses.
 */
using JALVIVIK.Common;
using System;
using System.Text;
using System.Threading;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// Instances hold only readonly configuration. All per-call state lives in locals and in the
    /// PayData the caller passes in, and that PayData is modified by each call.
    /// </summary>
    public class SBPayApi
    {
        /// <summary>
        /// Sent as merchant_no in every request. Each call checks that it is non-empty before doing
        /// any work.
        /// </summary>
        private readonly string merchant_no;
        /// <summary>
        /// Sent as terminal_id, except in AuthOpenId, where the same value goes out under the key
        /// terminal_no.
        /// </summary>
        private readonly string terminal_id;
        /// <summary>
        /// Base address. Endpoint paths starting with '/' are appended by plain concatenation, so a
        /// base of X gives X/pay/100/query.
        /// </summary>
        private readonly string payUrl;
        /// <summary>
        /// Signing key. It is appended as the last pair of every request and response signing
        /// string, and it is never set on the payload that is sent.
        /// </summary>
        private readonly string access_token;
        /// <summary>
        /// Private, so an instance can only be built with all four settings.
        /// </summary>
        private SBPayApi() { }
        /// <summary>
        /// Default pay_ver for the "/pay/100/..." endpoints, used only when the caller hasn't set
        /// pay_ver. QRPay uses its own literal "110" instead.
        /// </summary>
        private const string pay_ver = "100";

        /// <summary>
        /// Stores the settings without validating them. An empty merchant_no or terminal_id only
        /// surfaces later, as an exception from the first method called, and an empty access_token
        /// is never checked.
        /// </summary>
        public SBPayApi(string merchant_no, string terminal_id, string access_token, string payUrl)
        {
            this.merchant_no = merchant_no;
            this.terminal_id = terminal_id;
            this.access_token = access_token;
            this.payUrl = payUrl;
        }

        /// <summary>
        /// 签到
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        [Obsolete("该方法已被弃用，请使用TerminalQuery代替")]
        public PayData Sign(PayData data, Int32 timeOut = 10)
        {
            // These identifier checks come first, so a misconfigured instance throws before the
            // caller's PayData is touched.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少必填参数terminal_id！");
            // Unlike the other methods, Sign builds the signing string as it goes, interleaved
            // with the defaulting steps, so the order of the appends below is the signed field
            // order.
            String url = payUrl + "/pay/100/sign";
            StringBuilder query = new StringBuilder();
            if (!data.IsSet("pay_ver"))
                data.SetValue("pay_ver", SBPayApi.pay_ver);
            // service_id is always overwritten here, whereas the other methods keep a
            // caller-supplied service_id and only fill in a default.
            data.SetValue("service_id", "090");
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            query.Append(String.Format("{0}={1}&", "pay_ver", data.GetValue("pay_ver")));
            query.Append(String.Format("{0}={1}&", "service_id", "090"));
            query.Append(String.Format("{0}={1}&", "merchant_no", this.merchant_no));
            query.Append(String.Format("{0}={1}&", "terminal_id", this.terminal_id));
            // terminal_trace must come from the caller here and is never generated. Its absence
            // throws after pay_ver, service_id and the identifiers have already been written into
            // data.
            if (!data.IsSet("terminal_trace"))
                throw new Exception("缺少必填参数terminal_trace！");
            query.Append(String.Format("{0}={1}&", "terminal_trace", data.GetValue("terminal_trace")));
            // A missing terminal_time is filled with the current local time as a 14-digit
            // yyyyMMddHHmmss string. The same value is then both signed and sent.
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            query.Append(String.Format("{0}={1}&", "terminal_time", data.GetValue("terminal_time")));
            // The last pair carries no trailing '&'. For example, the signed text reads
            // pay_ver=100&service_id=090&merchant_no=M&terminal_id=T&terminal_trace=X&terminal_time=Y&access_token=K.
            query.Append(String.Format("{0}={1}", "access_token", this.access_token));
            // The digest goes out exactly as MakeSign returns it. The other request methods
            // lower-case it first.
            String sign = MD5Signature.MakeSign(query.ToString());
            data.SetValue("key_sign", sign);

            // Serialization happens after key_sign is set, so the JSON body carries the signature
            // together with every other field in data, including any that were never signed.
            var dataJson = data.ToJson();
            // dtmstar and dtmend bracket only the HTTP call. Their difference, cast to whole
            // milliseconds, is written to the debug log.
            var dtmstar = DateTime.Now;
            LogHelper.Debug("SBPayApi", "sign request : " + dataJson);
            // Posted as a UTF-8 application/json body. timeOut is passed straight through to
            // WebUtil.DoPost, and the default is 10.
            String result = WebUtil.DoPost(url, dataJson,null,null,"UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBPayApi", "sign response : " + result);
            var dtmend = DateTime.Now;
            var totalms = (int)(dtmend - dtmstar).TotalMilliseconds;
            LogHelper.Debug("SBPayApi", "sign 请求接口耗时 : " + totalms);
            // The reply goes into a fresh PayData, so the request object and the response object
            // stay separate.
            PayData paydata = new PayData();
            paydata.FromJson(result);
            // Any return_code other than "01" is handed back as is, with no signature check.
            if (!"01".Equals(paydata.GetValue("return_code").ToString()))
                return paydata;
            // A "01" reply must carry key_sign. Without it the call throws rather than returning
            // unverified data.
            if (!paydata.IsSet("key_sign"))
            {
                throw new Exception("返回数据无签名key_sign");
            }
            // The same builder is emptied and reused for the response signing string.
            query.Remove(0, query.Length);
            query.Append(String.Format("{0}={1}&", "return_code", paydata.GetValue("return_code")));
            query.Append(String.Format("{0}={1}&", "return_msg", paydata.GetValue("return_msg")));
            // Each optional response field is signed only when present, in this fixed order. A
            // field that is absent is left out of the string entirely rather than signed as empty.
            if (paydata.IsSet("result_code"))
            {
                query.Append(String.Format("{0}={1}&", "result_code", paydata.GetValue("result_code")));
            }
            if (paydata.IsSet("merchant_no"))
            {
                query.Append(String.Format("{0}={1}&", "merchant_no", paydata.GetValue("merchant_no")));
            }
            if (paydata.IsSet("terminal_id"))
            {
                query.Append(String.Format("{0}={1}&", "terminal_id", paydata.GetValue("terminal_id")));
            }
            if (paydata.IsSet("terminal_trace"))
            {
                query.Append(String.Format("{0}={1}&", "terminal_trace", paydata.GetValue("terminal_trace")));
            }
            if (paydata.IsSet("terminal_time"))
            {
                query.Append(String.Format("{0}={1}&", "terminal_time", paydata.GetValue("terminal_time")));
            }
            if (paydata.IsSet("access_token"))
            {
                query.Append(String.Format("{0}={1}&", "access_token", paydata.GetValue("access_token")));
            }
            // The locally held access_token closes the string, just as it does for the request.
            query.Append(String.Format("{0}={1}", "access_token", this.access_token));
            // The string already ends with the access_token pair, so Trim('&') only affects a
            // leading or trailing '&'.
            var verifysign = MD5Signature.MakeSign(query.ToString().Trim('&'));
            // The comparison ignores case, so a digest in upper or lower case is accepted. A
            // missing value compares as null and fails the check.
            if (!verifysign.Equals(paydata.GetValue("key_sign")?.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("扫呗验签失败");
            }
            return paydata;
        }


        /// <summary>
        /// 刷卡支付
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData BarcodePay(PayData data, Int32 timeOut = 10)
        {
            // Same identifier guard as every other method, applied before data is modified.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            // Endpoint path with version segment 100, joined to payUrl.
            String url = payUrl + "/pay/100/barcodepay";
            if (!data.IsSet("pay_ver"))
                data.SetValue("pay_ver", SBPayApi.pay_ver);
            // pay_type and service_id take the default codes only when the caller hasn't set them.
            // Whatever values end up in data are the ones that get signed.
            if (!data.IsSet("pay_type"))
                data.SetValue("pay_type", "000");
            if (!data.IsSet("service_id"))
                data.SetValue("service_id", "010");
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            // Unlike Sign and JsPay, a missing terminal_trace is generated with
            // PayUtils.GenerateNonceStr instead of raising an error.
            if (!data.IsSet("terminal_trace"))
                data.SetValue("terminal_trace", PayUtils.GenerateNonceStr());
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            // auth_no and total_fee must be supplied and are both part of the signature.
            if (!data.IsSet("auth_no"))
                throw new Exception("缺少接口必填参数auth_no！");
            if (!data.IsSet("total_fee"))
                throw new Exception("缺少接口必填参数total_fee！");
            // terminal_ip must be present but is not in the signed string. It reaches the gateway
            // only through the JSON body.
            if (!data.IsSet("terminal_ip"))
                throw new Exception("缺少接口必填参数terminal_ip！");

            // Signed order: pay_ver, pay_type, service_id, merchant_no, terminal_id,
            // terminal_trace, terminal_time, auth_no, total_fee, then access_token, which gives
            // "pay_ver=100&pay_type=000&service_id=010&...&total_fee=1&access_token=K". Values are
            // read back from data, so defaults applied above are included.
            StringBuilder query = new StringBuilder();
            query.AppendFormat("{0}={1}&", "pay_ver", data.GetValue("pay_ver"));
            query.AppendFormat("{0}={1}&", "pay_type", data.GetValue("pay_type"));
            query.AppendFormat("{0}={1}&", "service_id", data.GetValue("service_id"));
            query.AppendFormat("{0}={1}&", "merchant_no", data.GetValue("merchant_no"));
            query.AppendFormat("{0}={1}&", "terminal_id", data.GetValue("terminal_id"));
            query.AppendFormat("{0}={1}&", "terminal_trace", data.GetValue("terminal_trace"));
            query.AppendFormat("{0}={1}&", "terminal_time", data.GetValue("terminal_time"));
            query.AppendFormat("{0}={1}&", "auth_no", data.GetValue("auth_no"));
            query.AppendFormat("{0}={1}&", "total_fee", data.GetValue("total_fee"));
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            String sign = MD5Signature.MakeSign(query.ToString());
            // Stored lower-cased. The response check compares ignoring case, so that check doesn't
            // depend on the casing.
            data.SetValue("key_sign", sign.ToLower());
            var dataJson = data.ToJson();
            var dtmstar = DateTime.Now;
            LogHelper.Debug("SBPayApi", "barcodepay request : " + dataJson);
            // Blocking POST with the given timeout in the unit WebUtil.DoPost expects. An
            // exception from it propagates to the caller.
            String result = WebUtil.DoPost(url, dataJson, null, null, "UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBPayApi", "barcodepay response : " + result);
            var dtmend = DateTime.Now;
            var totalms = (int)(dtmend - dtmstar).TotalMilliseconds;
            LogHelper.Debug("SBPayApi", "barcodepay 请求接口耗时 : " + totalms);
            PayData paydata = new PayData();
            paydata.FromJson(result);
            // Only replies with return_code "01" are verified. Any other reply is returned
            // unchanged for the caller to inspect.
            if (!"01".Equals(paydata.GetValue("return_code").ToString()))
                return paydata;
            if (!paydata.IsSet("key_sign"))
            {
                throw new Exception("返回数据无签名key_sign");
            }
            // The response signing string is rebuilt from scratch in the reused builder.
            query.Remove(0, query.Length);
            query.AppendFormat("{0}={1}&", "return_code", paydata.GetValue("return_code"));
            query.AppendFormat("{0}={1}&", "return_msg", paydata.GetValue("return_msg"));
            // Response fields are appended only when set, in this order: result_code, pay_type,
            // merchant_name, merchant_no, terminal_id, terminal_trace, terminal_time, total_fee,
            // end_time, out_trade_no. Changing the order changes the digest.
            if (paydata.IsSet("result_code"))
            {
                query.AppendFormat("{0}={1}&", "result_code", paydata.GetValue("result_code"));
            }
            if (paydata.IsSet("pay_type"))
            {
                query.AppendFormat("{0}={1}&", "pay_type", paydata.GetValue("pay_type"));
            }
            if (paydata.IsSet("merchant_name"))
            {
                query.AppendFormat("{0}={1}&", "merchant_name", paydata.GetValue("merchant_name"));
            }
            if (paydata.IsSet("merchant_no"))
            {
                query.AppendFormat("{0}={1}&", "merchant_no", paydata.GetValue("merchant_no"));
            }
            if (paydata.IsSet("terminal_id"))
            {
                query.AppendFormat("{0}={1}&", "terminal_id", paydata.GetValue("terminal_id"));
            }
            if (paydata.IsSet("terminal_trace"))
            {
                query.AppendFormat("{0}={1}&", "terminal_trace", paydata.GetValue("terminal_trace"));
            }
            if (paydata.IsSet("terminal_time"))
            {
                query.AppendFormat("{0}={1}&", "terminal_time", paydata.GetValue("terminal_time"));
            }
            if (paydata.IsSet("total_fee"))
            {
                query.AppendFormat("{0}={1}&", "total_fee", paydata.GetValue("total_fee"));
            }
            if (paydata.IsSet("end_time"))
            {
                query.AppendFormat("{0}={1}&", "end_time", paydata.GetValue("end_time"));
            }
            if (paydata.IsSet("out_trade_no"))
            {
                query.AppendFormat("{0}={1}&", "out_trade_no", paydata.GetValue("out_trade_no"));
            }
            // access_token always ends the response string, with no trailing '&'.
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            var verifysign = MD5Signature.MakeSign(query.ToString().Trim('&'));
            // A digest mismatch throws. The verified reply is only returned when the two digests
            // agree, ignoring case.
            if (!verifysign.Equals(paydata.GetValue("key_sign")?.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("扫呗验签失败");
            }
            return paydata;
        }

        /// <summary>
        /// 预支付
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData PrePay(PayData data, Int32 timeOut = 10)
        {
            // Same identifier guard, applied before data is touched.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            String url = payUrl + "/pay/100/prepay";

            if (!data.IsSet("pay_ver"))
                data.SetValue("pay_ver", SBPayApi.pay_ver);
            // pay_type has no default here and must be set by the caller, because it is part of
            // the signed fields.
            if (!data.IsSet("pay_type"))
                throw new Exception("缺少接口必填参数pay_type！");
            // A default service_id is used only when the caller left it unset.
            if (!data.IsSet("service_id"))
                data.SetValue("service_id", "011");
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            // terminal_trace and terminal_time are generated when absent, as in BarcodePay.
            if (!data.IsSet("terminal_trace"))
                data.SetValue("terminal_trace", PayUtils.GenerateNonceStr());
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            // total_fee is required and signed. terminal_ip is required but unsigned.
            if (!data.IsSet("total_fee"))
                throw new Exception("缺少接口必填参数total_fee！");
            if (!data.IsSet("terminal_ip"))
                throw new Exception("缺少接口必填参数terminal_ip！");

            // Signed order matches BarcodePay without auth_no: pay_ver, pay_type, service_id,
            // merchant_no, terminal_id, terminal_trace, terminal_time, total_fee, then
            // access_token.
            StringBuilder query = new StringBuilder();
            query.AppendFormat("{0}={1}&", "pay_ver", data.GetValue("pay_ver"));
            query.AppendFormat("{0}={1}&", "pay_type", data.GetValue("pay_type"));
            query.AppendFormat("{0}={1}&", "service_id", data.GetValue("service_id"));
            query.AppendFormat("{0}={1}&", "merchant_no", data.GetValue("merchant_no"));
            query.AppendFormat("{0}={1}&", "terminal_id", data.GetValue("terminal_id"));
            query.AppendFormat("{0}={1}&", "terminal_trace", data.GetValue("terminal_trace"));
            query.AppendFormat("{0}={1}&", "terminal_time", data.GetValue("terminal_time"));
            query.AppendFormat("{0}={1}&", "total_fee", data.GetValue("total_fee"));
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            String sign = MD5Signature.MakeSign(query.ToString());
            // Lower-cased digest becomes the request's key_sign.
            data.SetValue("key_sign", sign.ToLower());
            var dataJson = data.ToJson();
            var dtmstar = DateTime.Now;
            LogHelper.Debug("SBPayApi", "prepay request : " + dataJson);
            String result = WebUtil.DoPost(url, dataJson, null, null, "UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBPayApi", "prepay response : " + result);
            var dtmend = DateTime.Now;
            var totalms = (int)(dtmend - dtmstar).TotalMilliseconds;
            LogHelper.Debug("SBPayApi", "prepay 请求接口耗时 : " + totalms);
            PayData paydata = new PayData();
            paydata.FromJson(result);
            // Non-"01" replies skip verification and are returned directly.
            if (!"01".Equals(paydata.GetValue("return_code").ToString()))
                return paydata;
            if (!paydata.IsSet("key_sign"))
            {
                throw new Exception("返回数据无签名key_sign");
            }
            // The response string starts over with return_code and return_msg, which are always
            // included.
            query.Remove(0, query.Length);
            query.AppendFormat("{0}={1}&", "return_code", paydata.GetValue("return_code"));
            query.AppendFormat("{0}={1}&", "return_msg", paydata.GetValue("return_msg"));
            if (paydata.IsSet("result_code"))
            {
                query.AppendFormat("{0}={1}&", "result_code", paydata.GetValue("result_code"));
            }
            if (paydata.IsSet("pay_type"))
            {
                query.AppendFormat("{0}={1}&", "pay_type", paydata.GetValue("pay_type"));
            }
            if (paydata.IsSet("merchant_name"))
            {
                query.AppendFormat("{0}={1}&", "merchant_name", paydata.GetValue("merchant_name"));
            }
            if (paydata.IsSet("merchant_no"))
            {
                query.AppendFormat("{0}={1}&", "merchant_no", paydata.GetValue("merchant_no"));
            }
            if (paydata.IsSet("terminal_id"))
            {
                query.AppendFormat("{0}={1}&", "terminal_id", paydata.GetValue("terminal_id"));
            }
            if (paydata.IsSet("terminal_trace"))
            {
                query.AppendFormat("{0}={1}&", "terminal_trace", paydata.GetValue("terminal_trace"));
            }
            if (paydata.IsSet("terminal_time"))
            {
                query.AppendFormat("{0}={1}&", "terminal_time", paydata.GetValue("terminal_time"));
            }
            if (paydata.IsSet("total_fee"))
            {
                query.AppendFormat("{0}={1}&", "total_fee", paydata.GetValue("total_fee"));
            }
            // out_trade_no and then qr_code are appended when present. qr_code is what sets this
            // response list apart from BarcodePay's.
            if (paydata.IsSet("out_trade_no"))
            {
                query.AppendFormat("{0}={1}&", "out_trade_no", paydata.GetValue("out_trade_no"));
            }
            if (paydata.IsSet("qr_code"))
            {
                query.AppendFormat("{0}={1}&", "qr_code", paydata.GetValue("qr_code"));
            }
            // Closing pair with access_token and no trailing '&'.
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            var verifysign = MD5Signature.MakeSign(query.ToString().Trim('&'));
            // The computed digest is compared with the reply's key_sign ignoring case, and a
            // mismatch throws.
            if (!verifysign.Equals(paydata.GetValue("key_sign")?.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("扫呗验签失败");
            }
            return paydata;
        }

        /// <summary>
        /// 统一下单
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData JsPay(PayData data, Int32 timeOut = 10)
        {
            // Same identifier guard, applied before data is modified.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            String url = payUrl + "/pay/100/jspay";
            if (!data.IsSet("pay_ver"))
                data.SetValue("pay_ver", SBPayApi.pay_ver);
            // pay_type must be supplied by the caller. A default exists only for service_id.
            if (!data.IsSet("pay_type"))
                throw new Exception("缺少接口必填参数pay_type！");
            if (!data.IsSet("service_id"))
                data.SetValue("service_id", "012");
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            // As in Sign, terminal_trace is required here and not generated, so the caller
            // controls the trace used for this order.
            if (!data.IsSet("terminal_trace"))
                throw new Exception("缺少接口必填参数terminal_trace！");
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            // total_fee is signed. terminal_ip must be present but only travels in the body.
            if (!data.IsSet("total_fee"))
                throw new Exception("缺少接口必填参数total_fee！");
            if (!data.IsSet("terminal_ip"))
                throw new Exception("缺少接口必填参数terminal_ip！");

            // Signed order: pay_ver, pay_type, service_id, merchant_no, terminal_id,
            // terminal_trace, terminal_time, total_fee, access_token.
            StringBuilder query = new StringBuilder();
            query.AppendFormat("{0}={1}&", "pay_ver", data.GetValue("pay_ver"));
            query.AppendFormat("{0}={1}&", "pay_type", data.GetValue("pay_type"));
            query.AppendFormat("{0}={1}&", "service_id", data.GetValue("service_id"));
            query.AppendFormat("{0}={1}&", "merchant_no", data.GetValue("merchant_no"));
            query.AppendFormat("{0}={1}&", "terminal_id", data.GetValue("terminal_id"));
            query.AppendFormat("{0}={1}&", "terminal_trace", data.GetValue("terminal_trace"));
            query.AppendFormat("{0}={1}&", "terminal_time", data.GetValue("terminal_time"));
            query.AppendFormat("{0}={1}&", "total_fee", data.GetValue("total_fee"));
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            String sign = MD5Signature.MakeSign(query.ToString());
            data.SetValue("key_sign", sign.ToLower());
            var dataJson = data.ToJson();
            var dtmstar = DateTime.Now;
            LogHelper.Debug("SBPayApi", "JsPay request : " + dataJson);
            // Blocking POST. Network errors from WebUtil.DoPost propagate out of the method.
            String result = WebUtil.DoPost(url, dataJson, null, null, "UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBPayApi", "JsPay response : " + result);
            var dtmend = DateTime.Now;
            var totalms = (int)(dtmend - dtmstar).TotalMilliseconds;
            LogHelper.Debug("SBPayApi", "sign 请求接口耗时 : " + totalms);
            PayData paydata = new PayData();
            paydata.FromJson(result);
            // Replies with a return_code other than "01" are returned unverified.
            if (!"01".Equals(paydata.GetValue("return_code").ToString()))
                return paydata;
            if (!paydata.IsSet("key_sign"))
            {
                throw new Exception("返回数据无签名key_sign");
            }
            query.Remove(0, query.Length);
            query.AppendFormat("{0}={1}&", "return_code", paydata.GetValue("return_code"));
            query.AppendFormat("{0}={1}&", "return_msg", paydata.GetValue("return_msg"));
            // Optional response fields are signed when present, in this order: result_code,
            // pay_type, merchant_name, merchant_no, terminal_id, terminal_trace, terminal_time,
            // total_fee, out_trade_no. Unlike BarcodePay, end_time is not included here.
            if (paydata.IsSet("result_code"))
            {
                query.AppendFormat("{0}={1}&", "result_code", paydata.GetValue("result_code"));
            }
            if (paydata.IsSet("pay_type"))
            {
                query.AppendFormat("{0}={1}&", "pay_type", paydata.GetValue("pay_type"));
            }
            if (paydata.IsSet("merchant_name"))
            {
                query.AppendFormat("{0}={1}&", "merchant_name", paydata.GetValue("merchant_name"));
            }
            if (paydata.IsSet("merchant_no"))
            {
                query.AppendFormat("{0}={1}&", "merchant_no", paydata.GetValue("merchant_no"));
            }
            if (paydata.IsSet("terminal_id"))
            {
                query.AppendFormat("{0}={1}&", "terminal_id", paydata.GetValue("terminal_id"));
            }
            if (paydata.IsSet("terminal_trace"))
            {
                query.AppendFormat("{0}={1}&", "terminal_trace", paydata.GetValue("terminal_trace"));
            }
            if (paydata.IsSet("terminal_time"))
            {
                query.AppendFormat("{0}={1}&", "terminal_time", paydata.GetValue("terminal_time"));
            }
            if (paydata.IsSet("total_fee"))
            {
                query.AppendFormat("{0}={1}&", "total_fee", paydata.GetValue("total_fee"));
            }
            if (paydata.IsSet("out_trade_no"))
            {
                query.AppendFormat("{0}={1}&", "out_trade_no", paydata.GetValue("out_trade_no"));
            }
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            var verifysign = MD5Signature.MakeSign(query.ToString().Trim('&'));
            // A digest mismatch throws instead of returning the reply.
            if (!verifysign.Equals(paydata.GetValue("key_sign")?.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("扫呗验签失败");
            }
            return paydata;
        }

        /// <summary>
        /// 查询交易
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData Query(PayData data, Int32 timeOut = 10)
        {
            // Same identifier guard. Query is also the call that LoopQuery repeats.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            String url = payUrl + "/pay/100/query";
            if (!data.IsSet("pay_ver"))
                data.SetValue("pay_ver", SBPayApi.pay_ver);
            if (!data.IsSet("pay_type"))
                data.SetValue("pay_type", "000");
            if (!data.IsSet("service_id"))
                data.SetValue("service_id", "020");
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            // A generated terminal_trace and terminal_time are written into data. When LoopQuery
            // passes the same object again, later rounds therefore reuse these values.
            if (!data.IsSet("terminal_trace"))
                data.SetValue("terminal_trace", PayUtils.GenerateNonceStr());
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));

            // This branch is taken when out_trade_no is missing, null or empty. The lookup then
            // uses an empty out_trade_no, and pay_trace and pay_time are copied from this
            // request's terminal_trace and terminal_time.
            if (!data.IsSet("out_trade_no") || data.GetValue("out_trade_no") == null || string.IsNullOrEmpty(data.GetValue("out_trade_no").ToString()))
            {
                data.SetValue("out_trade_no", "");
                data.SetValue("pay_trace", data.GetValue("terminal_trace"));
                data.SetValue("pay_time", data.GetValue("terminal_time"));
            }
            else
            {
                // With an order number present, out_trade_no is written back unchanged. pay_trace
                // and pay_time stay as the caller supplied them, and the inner block only re-sets
                // them when both exist.
                data.SetValue("out_trade_no", data.GetValue("out_trade_no"));
                if (data.IsSet("pay_trace") && data.IsSet("pay_time"))
                {
                    data.SetValue("pay_trace", data.GetValue("pay_trace"));
                    data.SetValue("pay_time", data.GetValue("pay_time"));
                }
            }


            // out_trade_no is always signed, even when empty, for example
            // "...&terminal_time=Y&out_trade_no=&access_token=K". pay_trace and pay_time are sent
            // but not signed.
            StringBuilder query = new StringBuilder();
            query.AppendFormat("{0}={1}&", "pay_ver", data.GetValue("pay_ver"));
            query.AppendFormat("{0}={1}&", "pay_type", data.GetValue("pay_type"));
            query.AppendFormat("{0}={1}&", "service_id", data.GetValue("service_id"));
            query.AppendFormat("{0}={1}&", "merchant_no", data.GetValue("merchant_no"));
            query.AppendFormat("{0}={1}&", "terminal_id", data.GetValue("terminal_id"));
            query.AppendFormat("{0}={1}&", "terminal_trace", data.GetValue("terminal_trace"));
            query.AppendFormat("{0}={1}&", "terminal_time", data.GetValue("terminal_time"));
            query.AppendFormat("{0}={1}&", "out_trade_no", data.GetValue("out_trade_no"));
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            String sign = MD5Signature.MakeSign(query.ToString());
            // Lower-cased digest stored as key_sign. A repeated call on the same data overwrites
            // the previous one.
            data.SetValue("key_sign", sign.ToLower());
            var dataJson = data.ToJson();
            var dtmstar = DateTime.Now;
            LogHelper.Debug("SBPayApi", "Query request : " + dataJson);
            String result = WebUtil.DoPost(url, dataJson, null, null, "UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBPayApi", "Query response : " + result);
            var dtmend = DateTime.Now;
            var totalms = (int)(dtmend - dtmstar).TotalMilliseconds;
            LogHelper.Debug("SBPayApi", "Query 请求接口耗时 : " + totalms);
            PayData paydata = new PayData();
            paydata.FromJson(result);


            // Only return_code "01" replies go on to signature verification.
            if (!"01".Equals(paydata.GetValue("return_code").ToString()))
                return paydata;
            if (!paydata.IsSet("key_sign"))
            {
                throw new Exception("返回数据无签名key_sign");
            }
            query.Remove(0, query.Length);
            query.AppendFormat("{0}={1}&", "return_code", paydata.GetValue("return_code"));
            query.AppendFormat("{0}={1}&", "return_msg", paydata.GetValue("return_msg"));
            // Presence here is tested with IsSet2 rather than IsSet. A field that passes the test
            // but holds null is signed as the literal text "null", matching the reply as received.
            if (paydata.IsSet2("result_code"))
            {
                query.AppendFormat("{0}={1}&", "result_code", paydata.GetValue("result_code") ?? "null");
            }
            if (paydata.IsSet2("pay_type"))
            {
                query.AppendFormat("{0}={1}&", "pay_type", paydata.GetValue("pay_type") ?? "null");
            }
            if (paydata.IsSet2("merchant_name"))
            {
                query.AppendFormat("{0}={1}&", "merchant_name", paydata.GetValue("merchant_name") ?? "null");
            }
            if (paydata.IsSet2("merchant_no"))
            {
                query.AppendFormat("{0}={1}&", "merchant_no", paydata.GetValue("merchant_no") ?? "null");
            }
            if (paydata.IsSet2("terminal_id"))
            {
                query.AppendFormat("{0}={1}&", "terminal_id", paydata.GetValue("terminal_id") ?? "null");
            }
            if (paydata.IsSet2("terminal_trace"))
            {
                query.AppendFormat("{0}={1}&", "terminal_trace", paydata.GetValue("terminal_trace") ?? "null");
            }
            if (paydata.IsSet2("terminal_time"))
            {
                query.AppendFormat("{0}={1}&", "terminal_time", paydata.GetValue("terminal_time") ?? "null");
            }
            if (paydata.IsSet2("total_fee"))
            {
                query.AppendFormat("{0}={1}&", "total_fee", paydata.GetValue("total_fee") ?? "null");
            }
            // end_time and out_trade_no are the last optional fields, so the order ends with
            // total_fee, end_time and out_trade_no before access_token.
            if (paydata.IsSet2("end_time"))
            {
                query.AppendFormat("{0}={1}&", "end_time", paydata.GetValue("end_time") ?? "null");
            }
            if (paydata.IsSet2("out_trade_no"))
            {
                query.AppendFormat("{0}={1}&", "out_trade_no", paydata.GetValue("out_trade_no") ?? "null");
            }
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            var verifysign = MD5Signature.MakeSign(query.ToString().Trim('&'));
            // A mismatch throws. LoopQuery does not catch this, so a failed check also ends any
            // polling in progress.
            if (!verifysign.Equals(paydata.GetValue("key_sign")?.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("扫呗验签失败");
            }
            return paydata;
        }

        /// <summary>
        /// 轮询交易结果
        /// </summary>
        /// <param name="data"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public PayData LoopQuery(PayData data, Int32 count = 6)
        {
            // An empty PayData is the result when count is zero or negative, because the loop body
            // never runs.
            PayData payData = new PayData();
            // Makes up to count attempts. With the default of 6, the sleeps alone add up to at
            // least 30 seconds.
            for (var i = 1; i <= count; i++)
            {
                // The wait comes before each query, including the first, so even an immediate
                // result arrives after 5 seconds on the calling thread.
                Thread.Sleep(5000);
                // Calls Query with its default timeout. Query mutates data, so every round sends
                // the same terminal_trace and terminal_time with a fresh key_sign.
                payData = Query(data);
                if (payData == null)
                {
                    continue;
                }
                // Polling stops early only when return_code, result_code and trade_state are all
                // present, the first two equal "01" and trade_state equals "SUCCESS". Any other
                // reply leads to another round.
                if (payData.IsSet("return_code")
                    && "01".Equals(payData.GetValue("return_code").ToString())
                    && payData.IsSet("result_code")
                    && "01".Equals(payData.GetValue("result_code").ToString())
                    && payData.IsSet("trade_state")
                    && "SUCCESS".Equals(payData.GetValue("trade_state").ToString()))
                {
                    break;
                }
            }
            // Returns the reply that stopped the loop, or otherwise the last reply received,
            // whatever its state.
            return payData;
        }

        /// <summary>
        /// 退款
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData Refund(PayData data, Int32 timeOut = 10)
        {
            // Same identifier guard, applied before data is modified.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            String url = payUrl + "/pay/100/refund";
            if (!data.IsSet("pay_ver"))
                data.SetValue("pay_ver", SBPayApi.pay_ver);
            if (!data.IsSet("pay_type"))
                data.SetValue("pay_type", "000");
            // Defaults for pay_type and service_id apply only when unset, and the final values are
            // part of the signature.
            if (!data.IsSet("service_id"))
                data.SetValue("service_id", "030");
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            // terminal_trace and terminal_time are generated when absent.
            if (!data.IsSet("terminal_trace"))
                data.SetValue("terminal_trace", PayUtils.GenerateNonceStr());
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            // refund_fee and out_trade_no are both required and both signed.
            if (!data.IsSet("refund_fee"))
                throw new Exception("缺少接口必填参数refund_fee！");
            if (!data.IsSet("out_trade_no"))
                throw new Exception("缺少接口必填参数out_trade_no！");

            // Signed order: pay_ver, pay_type, service_id, merchant_no, terminal_id,
            // terminal_trace, terminal_time, refund_fee, out_trade_no, then access_token.
            StringBuilder query = new StringBuilder();
            query.AppendFormat("{0}={1}&", "pay_ver", data.GetValue("pay_ver"));
            query.AppendFormat("{0}={1}&", "pay_type", data.GetValue("pay_type"));
            query.AppendFormat("{0}={1}&", "service_id", data.GetValue("service_id"));
            query.AppendFormat("{0}={1}&", "merchant_no", data.GetValue("merchant_no"));
            query.AppendFormat("{0}={1}&", "terminal_id", data.GetValue("terminal_id"));
            query.AppendFormat("{0}={1}&", "terminal_trace", data.GetValue("terminal_trace"));
            query.AppendFormat("{0}={1}&", "terminal_time", data.GetValue("terminal_time"));
            query.AppendFormat("{0}={1}&", "refund_fee", data.GetValue("refund_fee"));
            query.AppendFormat("{0}={1}&", "out_trade_no", data.GetValue("out_trade_no"));
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            String sign = MD5Signature.MakeSign(query.ToString());
            data.SetValue("key_sign", sign.ToLower());
            var dataJson = data.ToJson();
            var dtmstar = DateTime.Now;
            LogHelper.Debug("SBPayApi", "refund request : " + dataJson);
            // Blocking POST with the caller's timeout, posted as a UTF-8 JSON body.
            String result = WebUtil.DoPost(url, dataJson, null, null, "UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBPayApi", "refund response : " + result);
            var dtmend = DateTime.Now;
            var totalms = (int)(dtmend - dtmstar).TotalMilliseconds;
            LogHelper.Debug("SBPayApi", "refund 请求接口耗时 : " + totalms);
            PayData paydata = new PayData();
            paydata.FromJson(result);
            // Replies with a return_code other than "01" are returned without verification.
            if (!"01".Equals(paydata.GetValue("return_code").ToString()))
                return paydata;
            if (!paydata.IsSet("key_sign"))
            {
                throw new Exception("返回数据无签名key_sign");
            }
            query.Remove(0, query.Length);
            query.AppendFormat("{0}={1}&", "return_code", paydata.GetValue("return_code"));
            query.AppendFormat("{0}={1}&", "return_msg", paydata.GetValue("return_msg"));
            // Optional response fields follow in this order: result_code, pay_type, merchant_name,
            // merchant_no, terminal_id, terminal_trace, terminal_time, refund_fee, end_time,
            // out_trade_no, out_refund_no.
            if (paydata.IsSet("result_code"))
            {
                query.AppendFormat("{0}={1}&", "result_code", paydata.GetValue("result_code"));
            }
            if (paydata.IsSet("pay_type"))
            {
                query.AppendFormat("{0}={1}&", "pay_type", paydata.GetValue("pay_type"));
            }
            if (paydata.IsSet("merchant_name"))
            {
                query.AppendFormat("{0}={1}&", "merchant_name", paydata.GetValue("merchant_name"));
            }
            if (paydata.IsSet("merchant_no"))
            {
                query.AppendFormat("{0}={1}&", "merchant_no", paydata.GetValue("merchant_no"));
            }
            if (paydata.IsSet("terminal_id"))
            {
                query.AppendFormat("{0}={1}&", "terminal_id", paydata.GetValue("terminal_id"));
            }
            if (paydata.IsSet("terminal_trace"))
            {
                query.AppendFormat("{0}={1}&", "terminal_trace", paydata.GetValue("terminal_trace"));
            }
            if (paydata.IsSet("terminal_time"))
            {
                query.AppendFormat("{0}={1}&", "terminal_time", paydata.GetValue("terminal_time"));
            }
            if (paydata.IsSet("refund_fee"))
            {
                query.AppendFormat("{0}={1}&", "refund_fee", paydata.GetValue("refund_fee"));
            }
            if (paydata.IsSet("end_time"))
            {
                query.AppendFormat("{0}={1}&", "end_time", paydata.GetValue("end_time"));
            }
            if (paydata.IsSet("out_trade_no"))
            {
                query.AppendFormat("{0}={1}&", "out_trade_no", paydata.GetValue("out_trade_no"));
            }
            if (paydata.IsSet("out_refund_no"))
            {
                query.AppendFormat("{0}={1}&", "out_refund_no", paydata.GetValue("out_refund_no"));
            }
            // access_token closes the response string.
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            var verifysign = MD5Signature.MakeSign(query.ToString().Trim('&'));
            // The check ignores case, and a mismatch throws.
            if (!verifysign.Equals(paydata.GetValue("key_sign")?.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("扫呗验签失败");
            }
            return paydata;
        }

        /// <summary>
        /// 退款查询
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData QueryRefund(PayData data, Int32 timeOut = 10)
        {
            // Same identifier guard, applied before data is modified.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            String url = payUrl + "/pay/100/queryrefund";
            if (!data.IsSet("pay_ver"))
                data.SetValue("pay_ver", SBPayApi.pay_ver);
            if (!data.IsSet("pay_type"))
                data.SetValue("pay_type", "000");
            // Defaults are applied only when the caller leaves a field unset.
            if (!data.IsSet("service_id"))
                data.SetValue("service_id", "031");
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            if (!data.IsSet("terminal_trace"))
                data.SetValue("terminal_trace", PayUtils.GenerateNonceStr());
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            // out_trade_no is the only caller field required here. It is signed just before
            // access_token.
            if (!data.IsSet("out_trade_no"))
                throw new Exception("缺少接口必填参数out_trade_no！");

            // Signed order: pay_ver, pay_type, service_id, merchant_no, terminal_id,
            // terminal_trace, terminal_time, out_trade_no, access_token.
            StringBuilder query = new StringBuilder();
            query.AppendFormat("{0}={1}&", "pay_ver", data.GetValue("pay_ver"));
            query.AppendFormat("{0}={1}&", "pay_type", data.GetValue("pay_type"));
            query.AppendFormat("{0}={1}&", "service_id", data.GetValue("service_id"));
            query.AppendFormat("{0}={1}&", "merchant_no", data.GetValue("merchant_no"));
            query.AppendFormat("{0}={1}&", "terminal_id", data.GetValue("terminal_id"));
            query.AppendFormat("{0}={1}&", "terminal_trace", data.GetValue("terminal_trace"));
            query.AppendFormat("{0}={1}&", "terminal_time", data.GetValue("terminal_time"));
            query.AppendFormat("{0}={1}&", "out_trade_no", data.GetValue("out_trade_no"));
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            String sign = MD5Signature.MakeSign(query.ToString());
            data.SetValue("key_sign", sign.ToLower());
            var dataJson = data.ToJson();
            var dtmstar = DateTime.Now;
            LogHelper.Debug("SBPayApi", "queryrefund request : " + dataJson);
            String result = WebUtil.DoPost(url, dataJson, null, null, "UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBPayApi", "queryrefund response : " + result);
            var dtmend = DateTime.Now;
            var totalms = (int)(dtmend - dtmstar).TotalMilliseconds;
            LogHelper.Debug("SBPayApi", "queryrefund 请求接口耗时 : " + totalms);
            PayData paydata = new PayData();
            paydata.FromJson(result);
            // Replies with a return_code other than "01" are returned unverified.
            if (!"01".Equals(paydata.GetValue("return_code").ToString()))
                return paydata;
            if (!paydata.IsSet("key_sign"))
            {
                throw new Exception("返回数据无签名key_sign");
            }
            query.Remove(0, query.Length);
            query.AppendFormat("{0}={1}&", "return_code", paydata.GetValue("return_code"));
            query.AppendFormat("{0}={1}&", "return_msg", paydata.GetValue("return_msg"));
            // Response order matches Refund's fields, except that out_refund_no comes before
            // out_trade_no here. The two orders are not interchangeable.
            if (paydata.IsSet("result_code"))
            {
                query.AppendFormat("{0}={1}&", "result_code", paydata.GetValue("result_code"));
            }
            if (paydata.IsSet("pay_type"))
            {
                query.AppendFormat("{0}={1}&", "pay_type", paydata.GetValue("pay_type"));
            }
            if (paydata.IsSet("merchant_name"))
            {
                query.AppendFormat("{0}={1}&", "merchant_name", paydata.GetValue("merchant_name"));
            }
            if (paydata.IsSet("merchant_no"))
            {
                query.AppendFormat("{0}={1}&", "merchant_no", paydata.GetValue("merchant_no"));
            }
            if (paydata.IsSet("terminal_id"))
            {
                query.AppendFormat("{0}={1}&", "terminal_id", paydata.GetValue("terminal_id"));
            }
            if (paydata.IsSet("terminal_trace"))
            {
                query.AppendFormat("{0}={1}&", "terminal_trace", paydata.GetValue("terminal_trace"));
            }
            if (paydata.IsSet("terminal_time"))
            {
                query.AppendFormat("{0}={1}&", "terminal_time", paydata.GetValue("terminal_time"));
            }
            if (paydata.IsSet("refund_fee"))
            {
                query.AppendFormat("{0}={1}&", "refund_fee", paydata.GetValue("refund_fee"));
            }
            if (paydata.IsSet("end_time"))
            {
                query.AppendFormat("{0}={1}&", "end_time", paydata.GetValue("end_time"));
            }
            if (paydata.IsSet("out_refund_no"))
            {
                query.AppendFormat("{0}={1}&", "out_refund_no", paydata.GetValue("out_refund_no"));
            }
            if (paydata.IsSet("out_trade_no"))
            {
                query.AppendFormat("{0}={1}&", "out_trade_no", paydata.GetValue("out_trade_no"));
            }
            query.AppendFormat("{0}={1}", "access_token", this.access_token);
            var verifysign = MD5Signature.MakeSign(query.ToString().Trim('&'));
            // A mismatch ignoring case throws. Otherwise the verified reply is returned.
            if (!verifysign.Equals(paydata.GetValue("key_sign")?.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("扫呗验签失败");
            }
            return paydata;
        }

        /// <summary>
        /// 微信授权url
        /// </summary>
        /// <param name="redirect_uri"></param>
        /// <returns></returns>
        public String AuthOpenId(String redirect_uri)
        {
            // Makes no network call. It only validates its inputs and returns a signed URL string.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            // redirect_uri is required and is signed as given.
            if (string.IsNullOrEmpty(redirect_uri))
                throw new Exception("缺少接口必填参数redirect_uri！");

            PayData data = new PayData();
            data.SetValue("merchant_no", merchant_no);
            // The terminal identifier goes out under the key terminal_no here, and that key name
            // is what gets signed.
            data.SetValue("terminal_no", terminal_id);
            data.SetValue("redirect_uri", redirect_uri);
            StringBuilder query = new StringBuilder();
            // Signed order is merchant_no, redirect_uri, terminal_no, then access_token, which is
            // alphabetical by key.
            query.Append(String.Format("{0}={1}&", "merchant_no", data.GetValue("merchant_no")));
            query.Append(String.Format("{0}={1}&", "redirect_uri", data.GetValue("redirect_uri")));
            query.Append(String.Format("{0}={1}&", "terminal_no", data.GetValue("terminal_no")));
            query.Append(String.Format("{0}={1}", "access_token", this.access_token));
            String sign = MD5Signature.MakeSign(query.ToString());
            // The lower-cased digest joins the other fields as key_sign before the query string is
            // produced.
            data.SetValue("key_sign", sign.ToLower());
            // The result is payUrl followed by /wx/jsapi/authopenid and the query built by
            // GetQueryContent(false), which includes key_sign.
            return string.Format("{0}/wx/jsapi/authopenid?{1}", payUrl, data.GetQueryContent(false));
        }

        /// <summary>
        /// wap支付链接
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public String WapPay(PayData data, Int32 timeOut = 10)
        {
            // Builds a URL only. timeOut takes no part in the method, and no request is sent.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            // Identifiers are written into the caller's data, so they end up in both the signature
            // and the URL.
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            // terminal_trace must come from the caller. terminal_time is filled with the current
            // time when absent, and total_fee is required.
            if (!data.IsSet("terminal_trace"))
                throw new Exception("缺少接口必填参数terminal_trace！");
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            if (!data.IsSet("total_fee"))
                throw new Exception("缺少接口必填参数total_fee！");

            // The signed text is whatever GetQueryContent(true) yields for the current fields,
            // followed by &access_token=K. Every field the caller put in data therefore affects
            // the signature.
            var sign = MD5Signature.MakeSign($"{data.GetQueryContent(true)}&access_token={this.access_token}");
            data.SetValue("key_sign", sign.ToLower());
            // The URL carries GetQueryContent(false) of the data, now including key_sign, under
            // the /open/wap/110/pay path.
            return string.Format("{0}/open/wap/110/pay?{1}", payUrl, data.GetQueryContent(false));
        }

        /// <summary>
        /// 主扫下单接口
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData QRPay(PayData data, Int32 timeOut = 10)
        {
            // Same identifier guard, applied before data is modified.
            if (string.IsNullOrEmpty(this.merchant_no))
                throw new Exception("缺少接口必填参数merchant_no！");
            if (string.IsNullOrEmpty(this.terminal_id))
                throw new Exception("缺少接口必填参数terminal_id！");
            // This endpoint uses version segment 110, and pay_ver defaults to "110" rather than
            // the class's default pay_ver.
            String url = payUrl + "/pay/110/qrpay";
            if (!data.IsSet("pay_ver"))
                data.SetValue("pay_ver", "110");
            if (!data.IsSet("pay_type"))
                data.SetValue("pay_type", "000");
            if (!data.IsSet("service_id"))
                data.SetValue("service_id", "016");
            data.SetValue("merchant_no", merchant_no);
            data.SetValue("terminal_id", terminal_id);
            // terminal_trace and terminal_time are generated when absent, and total_fee is
            // required.
            if (!data.IsSet("terminal_trace"))
                data.SetValue("terminal_trace", PayUtils.GenerateNonceStr());
            if (!data.IsSet("terminal_time"))
                data.SetValue("terminal_time", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            if (!data.IsSet("total_fee"))
                throw new Exception("缺少接口必填参数total_fee！");

            // As in WapPay, the signature covers GetQueryContent(true) of all current fields plus
            // &access_token=K, not a fixed field list.
            var sign = MD5Signature.MakeSign($"{data.GetQueryContent(true)}&access_token={this.access_token}");
            data.SetValue("key_sign", sign.ToLower());
            var dataJson = data.ToJson();
            var dtmstar = DateTime.Now;
            LogHelper.Debug("SBPayApi", "QRPay request : " + dataJson);
            // Blocking POST. Errors from WebUtil.DoPost propagate to the caller.
            String result = WebUtil.DoPost(url, dataJson, null, null, "UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBPayApi", "QRPay response : " + result);
            var dtmend = DateTime.Now;
            var totalms = (int)(dtmend - dtmstar).TotalMilliseconds;
            LogHelper.Debug("SBPayApi", "prepay 请求接口耗时 : " + totalms);
            PayData paydata = new PayData();
            paydata.FromJson(result);
            // Verification runs only for return_code "01". Other replies skip the check and are
            // returned directly.
            if (paydata.GetValue("return_code").ToString() == "01")
            {
                if (!paydata.IsSet("key_sign"))
                {
                    throw new Exception("返回数据无签名key_sign");
                }
                // key_sign is set aside and removed before rebuilding, so the received signature
                // is kept out of the string it is checked against.
                var paySign = paydata.GetValue("key_sign").ToString();
                paydata.Remove("key_sign");
                // Rebuilds the string from the remaining reply fields the same way the request was
                // signed, then appends access_token.
                sign = MD5Signature.MakeSign($"{paydata.GetQueryContent(true)}&access_token={this.access_token}");
                // A mismatch ignoring case throws.
                if (!paySign.Equals(sign, StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception("扫呗验签失败");
                }
                // The original key_sign is put back, so the caller gets the reply with its
                // signature field intact.
                paydata.SetValue("key_sign", paySign);
            }
            return paydata;
        }
    }
}
