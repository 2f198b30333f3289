/*
 * Creates a WeChat Pay App payment. Required inputs are checked first, then a unified order is
 * placed through WxPayApi, built with the merchant key, and retried once after a SYSTEMERROR. The
 * returned prepay_id goes into a new parameter set that is signed with MD5 and the same key, for
 * the App to open payment. The key is never copied into the order request; it is only given to
 * WxPayApi and used for the final signature.
 */
using JALVIVIK.Common;
using System;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// App 支付
    /// </summary>
    public class WxAppPay
    {
        /// <summary>
        /// App 支付
        /// </summary>
        /// <param name="data">请求参数：appid、mch_id、key（商户平台API密钥）、body、out_trade_no、total_fee（单位为分）、notify_url、spbill_create_ip</param>
        /// <returns>App 调起微信支付所需的参数</returns>
        public static PayData Run(PayData data)
        {
            #region 请求参数判断
            // Each missing required field throws before any request is sent.
            if (!data.IsSet("appid"))
                throw new Exception("缺少接口必填参数appid！");
            if (!data.IsSet("mch_id"))
                throw new Exception("缺少接口必填参数mch_id！");
            if (!data.IsSet("key"))
                throw new Exception("缺少接口必填参数key！");
            if (!data.IsSet("body"))
                throw new Exception("缺少统一支付接口必填参数body！");
            if (!data.IsSet("out_trade_no"))
                throw new Exception("缺少统一支付接口必填参数out_trade_no！");
            if (!data.IsSet("total_fee"))
                throw new Exception("缺少统一支付接口必填参数total_fee！");
            if (!data.IsSet("notify_url"))
                throw new Exception("缺少接口必填参数notify_url！");
            if (!data.IsSet("spbill_create_ip"))
                throw new Exception("缺少接口必填参数spbill_create_ip！");
            #endregion

            // Only the needed fields are copied into a fresh request, so the key and any other
            // caller-only entries are left out.
            PayData requestData = new PayData();
            requestData.SetValue("appid", data.GetValue("appid"));
            requestData.SetValue("mch_id", data.GetValue("mch_id"));
            requestData.SetValue("body", data.GetValue("body"));
            requestData.SetValue("out_trade_no", data.GetValue("out_trade_no"));
            requestData.SetValue("total_fee", data.GetValue("total_fee"));
            requestData.SetValue("notify_url", data.GetValue("notify_url"));
            // The order window is taken from the local clock and lasts 30 minutes: a start of
            // 10:00:00 gives an expiry of 10:30:00.
            requestData.SetValue("time_start", DateTime.Now.ToString("yyyyMMddHHmmss"));
            requestData.SetValue("time_expire", DateTime.Now.AddMinutes(30).ToString("yyyyMMddHHmmss"));
            requestData.SetValue("trade_type", "APP");
            requestData.SetValue("spbill_create_ip", data.GetValue("spbill_create_ip"));
            requestData.SetValue("nonce_str", PayUtils.GenerateNonceStr());
            requestData.SetValue("scene_info", data.GetValue("scene_info"));

            // Optional fields are added only when the caller set them.
            if (data.IsSet("attach"))
                requestData.SetValue("attach", data.GetValue("attach"));
            if (data.IsSet("goods_tag"))
                requestData.SetValue("goods_tag", data.GetValue("goods_tag"));

            //调用统一接口
            WxPayApi api = new WxPayApi(data.GetValue("key").ToString());
            PayData responseData = api.UnifiedOrder(requestData, 6);

            // Only SYSTEMERROR gets one retry, after a 100 ms pause; other errors, or a second
            // failure, are handled by the check below.
            if (responseData.IsSet("err_code") && responseData.GetValue("err_code").ToString() == "SYSTEMERROR")
            {
                System.Threading.Thread.Sleep(100);
                responseData = api.UnifiedOrder(requestData, 6);
            }

            // The order counts as placed only if appid is present and prepay_id is present and not
            // blank; otherwise the full response content goes into the exception message.
            if (!responseData.IsSet("appid") || !responseData.IsSet("prepay_id") || String.IsNullOrWhiteSpace(responseData.GetValue("prepay_id").ToString()))
            {
                throw new Exception("UnifiedOrder response error!" + responseData.GetQueryContent(false, false, false, false));
            }

            // The App needs these field names (partnerid, prepayid, noncestr) rather than the ones
            // the order request used, and it gets a new nonce and timestamp of its own.
            PayData result = new PayData();
            result.SetValue("appid", data.GetValue("appid"));
            result.SetValue("partnerid", data.GetValue("mch_id"));
            result.SetValue("prepayid", responseData.GetValue("prepay_id"));
            result.SetValue("package", "Sign=WXPay");
            result.SetValue("noncestr", PayUtils.GenerateNonceStr());
            result.SetValue("timestamp", PayUtils.GenerateTimeStamp(0));

            // The signature is the MD5 of the result's query string, taken before sign is added,
            // followed by "&key=" and the merchant key, so sign is not part of its own input.
            result.SetValue("sign", MD5Signature.MakeSign(String.Format("{0}&key={1}", result.GetQueryContent(true, false, false, false), data.GetValue("key").ToString())));

            return result;
        }
    }
}
