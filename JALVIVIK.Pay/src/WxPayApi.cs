/*
 * Client for a V2 XML payment API. Each public call checks its required fields, fills defaults
 * from WxParams and hands the PayData to Request. Request adds a fresh nonce_str and MD5 sign,
 * posts the XML to PayHost plus the path, and parses the reply. Missing fields throw before any
 * network call, transport errors come back as a FAIL result, and a SUCCESS reply with a wrong sign
 * throws.
 */
using System;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 微信支付接口（商户平台 V2，XML 报文，MD5 签名）
    /// 请求与应答的签名：参数名排序、跳过空值与 sign，拼接 key=value&amp;... 后加 &amp;key=商户密钥，MD5 大写
    /// </summary>
    public class WxPayApi
    {
        /// <summary>
        /// 接口地址，可用 appSettings 的 WxPayUrl 指向其他服务器
        /// </summary>
        private static readonly string PayHost = SysHelper.GetAppSettingsValue("WxPayUrl", "https://api.mch.weixin.qq.com").TrimEnd('/');

        /// <summary>
        /// 商户平台 API 密钥
        /// </summary>
        private readonly string key;

        /// <summary>
        /// MakeSign is the only user of the key, both to sign requests and to recheck replies.
        /// </summary>
        public WxPayApi(string key)
        {
            this.key = key;
        }

        #region 接口
        /// <summary>
        /// 提交被扫支付（刷卡支付）
        /// </summary>
        public PayData Micropay(PayData inputObj, int timeOut = 10)
        {
            // The checks run in order, so only the first missing field is reported. inputObj is
            // changed in place when defaults are filled.
            if (!inputObj.IsSet("body"))
                throw new Exception("提交被扫支付API接口中，缺少必填参数body！");
            if (!inputObj.IsSet("out_trade_no"))
                throw new Exception("提交被扫支付API接口中，缺少必填参数out_trade_no！");
            if (!inputObj.IsSet("total_fee"))
                throw new Exception("提交被扫支付API接口中，缺少必填参数total_fee！");
            if (!inputObj.IsSet("auth_code"))
                throw new Exception("提交被扫支付API接口中，缺少必填参数auth_code！");
            if (!inputObj.IsSet("spbill_create_ip"))
                inputObj.SetValue("spbill_create_ip", WxParams.Ip);
            return Request("/pay/micropay", inputObj, timeOut, null, null);
        }

        /// <summary>
        /// 查询订单（out_trade_no 与 transaction_id 至少一个）
        /// </summary>
        public PayData OrderQuery(PayData inputObj, int timeOut = 6)
        {
            if (!inputObj.IsSet("out_trade_no") && !inputObj.IsSet("transaction_id"))
                throw new Exception("订单查询接口中，out_trade_no、transaction_id至少填一个！");
            // Builds a fresh PayData with only appid, mch_id and one id, so no other field on
            // inputObj is sent.
            PayData query = new PayData();
            query.SetValue("appid", inputObj.GetValue("appid"));
            query.SetValue("mch_id", inputObj.GetValue("mch_id"));
            // transaction_id wins when both ids are set.
            if (inputObj.IsSet("transaction_id"))
                query.SetValue("transaction_id", inputObj.GetValue("transaction_id"));
            else
                query.SetValue("out_trade_no", inputObj.GetValue("out_trade_no"));
            return Request("/pay/orderquery", query, timeOut, null, null);
        }

        /// <summary>
        /// 撤销订单（需要商户证书）
        /// </summary>
        public PayData Reverse(PayData inputObj, string sslcert_path, string certpassword, int timeOut = 6)
        {
            if (!inputObj.IsSet("out_trade_no") && !inputObj.IsSet("transaction_id"))
                throw new Exception("撤销订单API接口中，参数out_trade_no和transaction_id必须填写一个！");
            // The certificate is used only when sslcert_path is non-empty, so passing null sends
            // the request without one.
            return Request("/secapi/pay/reverse", inputObj, timeOut, sslcert_path, certpassword);
        }

        /// <summary>
        /// 申请退款（需要商户证书）
        /// </summary>
        public PayData Refund(PayData inputObj, string sslcert_path, string certpassword, int timeOut = 6)
        {
            if (!inputObj.IsSet("out_trade_no") && !inputObj.IsSet("transaction_id"))
                throw new Exception("退款申请接口中，out_trade_no、transaction_id至少填一个！");
            if (!inputObj.IsSet("out_refund_no"))
                throw new Exception("退款申请接口中，缺少必填参数out_refund_no！");
            if (!inputObj.IsSet("total_fee"))
                throw new Exception("退款申请接口中，缺少必填参数total_fee！");
            if (!inputObj.IsSet("refund_fee"))
                throw new Exception("退款申请接口中，缺少必填参数refund_fee！");
            return Request("/secapi/pay/refund", inputObj, timeOut, sslcert_path, certpassword);
        }

        /// <summary>
        /// 统一下单（trade_type 为 JSAPI、NATIVE、MWEB、APP）
        /// </summary>
        public PayData UnifiedOrder(PayData inputObj, int timeOut = 6)
        {
            if (!inputObj.IsSet("out_trade_no"))
                throw new Exception("缺少统一支付接口必填参数out_trade_no！");
            if (!inputObj.IsSet("body"))
                throw new Exception("缺少统一支付接口必填参数body！");
            if (!inputObj.IsSet("total_fee"))
                throw new Exception("缺少统一支付接口必填参数total_fee！");
            if (!inputObj.IsSet("trade_type"))
                throw new Exception("缺少统一支付接口必填参数trade_type！");
            // notify_url and spbill_create_ip are taken from WxParams only when the caller left
            // them unset.
            if (!inputObj.IsSet("notify_url"))
                inputObj.SetValue("notify_url", WxParams.NotifyUrl);
            if (!inputObj.IsSet("spbill_create_ip"))
                inputObj.SetValue("spbill_create_ip", WxParams.Ip);
            return Request("/pay/unifiedorder", inputObj, timeOut, null, null);
        }

        /// <summary>
        /// 转换短链接
        /// </summary>
        public PayData ShortUrl(PayData inputObj, int timeOut = 6)
        {
            if (!inputObj.IsSet("long_url"))
                throw new Exception("需要转换的URL，签名用原串，传输需URL encode！");
            return Request("/tools/shorturl", inputObj, timeOut, null, null);
        }
        #endregion

        #region 签名与请求
        /// <summary>
        /// 签名值（MD5 大写）
        /// </summary>
        public string MakeSign(PayData data)
        {
            // Example: with query content a=1&b=2 and key K, the sign is the uppercase MD5 of
            // a=1&b=2&key=K.
            return MD5Signature.MakeSign(string.Format("{0}&key={1}", data.GetQueryContent(true, false, true, true), key));
        }

        /// <summary>
        /// 补齐随机串与签名后以 XML 提交，应答 return_code 为 SUCCESS 时校验签名；
        /// 通讯失败返回 return_code=FAIL 与原因，不抛出
        /// </summary>
        private PayData Request(string path, PayData inputObj, int timeOut, string sslcert_path, string certpassword)
        {
            // A new nonce is set on every call, so a retried PayData gets a different sign.
            inputObj.SetValue("nonce_str", PayUtils.GenerateNonceStr());
            // The old sign is removed first, so a reused PayData never carries a stale one into
            // the XML.
            inputObj.Remove("sign");
            inputObj.SetValue("sign", MakeSign(inputObj));
            string xml = inputObj.ToXml();
            // The request XML, sign included, is logged at debug level.
            LogHelper.Debug("WxPayApi", path + " request : " + xml);

            PayData result = new PayData();
            string response;
            try
            {
                bool isUseCert = !string.IsNullOrEmpty(sslcert_path);
                response = WebUtil.DoPost(PayHost + path, xml, null, null, "UTF-8", "text/xml", timeOut, isUseCert, sslcert_path, certpassword, WxParams.ProxyUrl);
            }
            catch (Exception ex)
            {
                // Transport exceptions are logged and turned into return_code FAIL with the
                // exception message, so callers check return_code rather than catch.
                LogHelper.Error("WxPayApi", path + " 通讯失败 : " + ex.Message);
                result.SetValue("return_code", "FAIL");
                result.SetValue("return_msg", ex.Message);
                return result;
            }
            LogHelper.Debug("WxPayApi", path + " response : " + response);

            result.FromXml(response);
            // Only SUCCESS replies are verified: the sign is recomputed over the reply with the
            // same key and compared case-insensitively. A missing sign compares as empty and
            // fails.
            if (result.IsSet("return_code") && result.GetValue("return_code").ToString() == "SUCCESS"
                && !MakeSign(result).Equals(Convert.ToString(result.GetValue("sign")), StringComparison.OrdinalIgnoreCase))
            {
                // Unlike a transport failure, a sign mismatch throws instead of returning a
                // result.
                throw new Exception("WxPayData签名验证错误!");
            }
            return result;
        }
        #endregion
    }
}
