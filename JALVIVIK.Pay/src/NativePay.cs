/*
 * Places WeChat Pay orders for QR-code payment and builds the payment links those codes carry. Run
 * validates the caller's PayData, copies the allowed fields into a new request, sends it through
 * WxPayApi.UnifiedOrder and returns the response, which must hold a code_url. RunShortUrl and
 * GetPrePayUrl both sign a product link themselves: MD5 over the query content with "&key=" and
 * the merchant key appended. RunShortUrl then has WxPayApi.ShortUrl shorten that link, while
 * GetPrePayUrl returns it as it is. ToUrlParams joins the signed fields into the link's query
 * string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JALVIVIK.Common;


namespace JALVIVIK.Pay
{
    public class NativePay
    {
        /// <summary>
        /// Checks the required keys in a fixed order and throws for the first one missing, so a
        /// caller lacking both body and total_fee only hears about body.
        /// </summary>
        public static PayData Run(PayData data)
        {
            //检测必填参数
            if (!data.IsSet("appid"))
                throw new Exception("缺少接口必填参数appid！");
            else if (!data.IsSet("mch_id"))
                throw new Exception("缺少接口必填参数mch_id！");
            else if (!data.IsSet("key"))
                throw new Exception("缺少接口必填参数key！");


            else if (!data.IsSet("body"))
                throw new Exception("缺少统一支付接口必填参数body！");
            else if (!data.IsSet("out_trade_no"))
                throw new Exception("缺少统一支付接口必填参数out_trade_no！");
            else if (!data.IsSet("total_fee"))
                throw new Exception("缺少统一支付接口必填参数total_fee！");
            else if (!data.IsSet("notify_url"))
                throw new Exception("缺少接口必填参数notify_url！");
            else if (!data.IsSet("spbill_create_ip"))
                throw new Exception("缺少接口必填参数spbill_create_ip！");
            else if (!data.IsSet("product_id"))
                throw new Exception("缺少接口必填参数product_id！");

            // A new PayData is built rather than forwarding the input, so only the listed fields
            // go out; in particular the merchant key in data is never sent, and is used only to
            // construct WxPayApi.
            PayData dataParam = new PayData();
            dataParam.SetValue("appid", data.GetValue("appid"));
            dataParam.SetValue("mch_id", data.GetValue("mch_id"));
            dataParam.SetValue("body", data.GetValue("body"));
            dataParam.SetValue("out_trade_no", data.GetValue("out_trade_no"));
            dataParam.SetValue("total_fee", data.GetValue("total_fee"));
            dataParam.SetValue("product_id", data.GetValue("product_id"));
            dataParam.SetValue("notify_url", data.GetValue("notify_url"));
            dataParam.SetValue("time_start", DateTime.Now.ToString("yyyyMMddHHmmss"));
            // Both times come from separate DateTime.Now reads and give a 10-minute window, e.g.
            // time_start 20240101120000 gives time_expire 20240101121000.
            dataParam.SetValue("time_expire", DateTime.Now.AddMinutes(10).ToString("yyyyMMddHHmmss"));
            dataParam.SetValue("trade_type", "NATIVE");
            dataParam.SetValue("spbill_create_ip", data.GetValue("spbill_create_ip"));
            dataParam.SetValue("nonce_str", PayUtils.GenerateNonceStr());

            if (data.IsSet("attach"))
                dataParam.SetValue("attach", data.GetValue("attach"));
            if (data.IsSet("detail"))
                dataParam.SetValue("detail", data.GetValue("detail"));
            if (data.IsSet("goods_tag"))
                dataParam.SetValue("goods_tag", data.GetValue("goods_tag"));
            if (data.IsSet("openid"))
                dataParam.SetValue("openid", data.GetValue("openid"));
            if (data.IsSet("limit_pay"))
                dataParam.SetValue("limit_pay", data.GetValue("limit_pay"));
            if (data.IsSet("openid"))
                dataParam.SetValue("openid", data.GetValue("openid"));

            //签名
            WxPayApi wxPayApi = new WxPayApi(data.GetValue("key").ToString());
            // The second argument, 6, is passed straight to UnifiedOrder; the key given to the
            // WxPayApi constructor is what that class signs with.
            PayData xmlPayData = wxPayApi.UnifiedOrder(dataParam, 6);
            // A reply missing appid, code_url or prepay_id, or with a blank prepay_id, is treated
            // as failure, and the whole reply is appended to the exception message for diagnosis.
            if (!xmlPayData.IsSet("appid") || !xmlPayData.IsSet("code_url") || !xmlPayData.IsSet("prepay_id") || String.IsNullOrWhiteSpace(xmlPayData.GetValue("prepay_id").ToString()))
            {
                throw new Exception("UnifiedOrder response error!" + xmlPayData.GetQueryContent());
            }

            return xmlPayData;
        }


        /// <summary>
        /// Unlike Run, this is an instance method and needs only appid, mch_id, key and product_id;
        /// no order is created, only a product link.
        /// </summary>
        public PayData RunShortUrl(PayData data)
        {
            //检测必填参数
            if (!data.IsSet("appid"))
                throw new Exception("缺少接口必填参数appid！");
            else if (!data.IsSet("mch_id"))
                throw new Exception("缺少接口必填参数mch_id！");
            else if (!data.IsSet("key"))
                throw new Exception("缺少接口必填参数key！");
            else if (!data.IsSet("product_id"))
                throw new Exception("缺少接口必填参数product_id！");

            PayData queryData = new PayData();
            queryData.SetValue("appid", data.GetValue("appid"));
            queryData.SetValue("mch_id", data.GetValue("mch_id"));
            queryData.SetValue("product_id", data.GetValue("product_id"));
            queryData.SetValue("time_stamp", PayUtils.GenerateTimeStamp(0));
            queryData.SetValue("nonce_str", PayUtils.GenerateNonceStr());
            // The sign is computed after time_stamp and nonce_str are set, so both are covered by
            // it, and it is stored in queryData before the link is built.
            queryData.SetValue("sign", MD5Signature.MakeSign(String.Format("{0}&key={1}", queryData.GetQueryContent(true), data.GetValue("key").ToString())));

            // The long link embeds every field of queryData, sign included.
            String prestrUrl = "weixin://wxpay/bizpayurl?" + ToUrlParams(queryData.GetValues());



            PayData shortData = new PayData();
            shortData.SetValue("appid", data.GetValue("appid"));
            shortData.SetValue("mch_id", data.GetValue("mch_id"));
            shortData.SetValue("long_url", prestrUrl);
            //签名
            WxPayApi wxPayApi = new WxPayApi(data.GetValue("key").ToString());
            // The shortening request carries only appid, mch_id and long_url; WxPayApi adds
            // whatever else it sends.
            PayData xmlPayData = wxPayApi.ShortUrl(shortData, 6);
            if (!xmlPayData.IsSet("appid") || !xmlPayData.IsSet("short_url"))
            {
                throw new Exception("shorturl response error!" + xmlPayData.GetQueryContent());
            }

            return xmlPayData;
        }
        /// <summary>
        /// Writes time_stamp, nonce_str and sign into the caller's own PayData, so the object
        /// passed in is changed; the key is a separate argument and is not placed in the link.
        /// </summary>
        public string GetPrePayUrl(PayData data, string key)
        {
            //检测必填参数
            if (!data.IsSet("appid"))
            {
                throw new Exception("统一支付接口中，缺少必填参数appid！");
            }
            else if (!data.IsSet("mch_id"))
            {
                throw new Exception("统一支付接口，缺少必填参数mch_id！");
            }

            else if (!data.IsSet("product_id"))
            {
                throw new Exception("统一支付接口中，缺少必填参数product_id！trade_type为JSAPI时，product_id为必填参数！");
            }

            data.SetValue("time_stamp", PayUtils.GenerateTimeStamp(0));
            data.SetValue("nonce_str", PayUtils.GenerateNonceStr());
            data.SetValue("sign", MD5Signature.MakeSign(String.Format("{0}&key={1}", data.GetQueryContent(true), key)));
            string prestrUrl = ToUrlParams(data.GetValues());
            return "weixin://wxpay/bizpayurl?" + prestrUrl;
        }

        /// <summary>
        /// Values are written as they are, with no URL encoding. Example: {appid=a, mch_id=1}
        /// becomes "appid=a&amp;mch_id=1&amp;", then Trim drops the trailing '&amp;' to give
        /// "appid=a&amp;mch_id=1"; an empty map gives "".
        /// </summary>
        private string ToUrlParams(IDictionary<string, Object> map)
        {
            var buff = new StringBuilder();

            foreach (KeyValuePair<string, Object> pair in map)
            {
                buff.AppendFormat("{0}={1}&", pair.Key, pair.Value);
            }

            return buff.ToString().Trim('&');
        }

    }
}
