/*
 * Builds the values a web page needs to configure the WeChat JS-SDK and to start a JSAPI payment.
 * GetJsApiList signs a nonce, a timestamp, the ticket and the page URL with MD5Signature.MakeSHA1.
 * It returns that signature with the app id and a fixed list of API names. Run checks the caller's
 * fields and places a unified order through WxPayApi with the merchant key. From the returned
 * prepay_id it builds the signed package that the page passes to chooseWXPay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVIVIK.Common;
using System.Web;
using Newtonsoft.Json;

namespace JALVIVIK.Pay
{
    public class WxJSPay
    {

        /// <summary>
        /// The result keeps the camel-cased names nonceStr and timestamp, while the signed string
        /// uses lowercase keys in the fixed order jsapi_ticket, noncestr, timestamp, url.
        /// </summary>
        public static PayData GetJsApiList(string jsapi_ticket, string url, string appid)
        {
            PayData result = new PayData();

            //生成签名的随机串
            result.SetValue("nonceStr", PayUtils.GenerateNonceStr());

            //生成签名的时间戳
            result.SetValue("timestamp", PayUtils.GenerateTimeStamp());

            //签名
            var str= string.Format("jsapi_ticket={0}&noncestr={1}&timestamp={2}&url={3}",
                jsapi_ticket, result.GetValue("nonceStr"), result.GetValue("timestamp"), url);
            // The nonce and timestamp are read back from result, so the signed values are exactly
            // the ones returned to the page.
            var sign = MD5Signature.MakeSHA1(str);


            result.SetValue("signature", sign);

            result.SetValue("appId", appid);

            result.SetValue("debug", false);

            // These are the JS-SDK API names the page config requests; adding or removing one
            // changes what the page may call.
            var list = new List<string> {"chooseWXPay","chooseImage", "getLocalImgData", "scanQRCode", "getLocation", "openLocation", "getNetworkType"};
            result.SetValue("jsApiList",list.ToArray());
            return result;
        }


        /// <summary>
        /// The required fields are checked in the listed order and the first missing one throws, so
        /// each call reports at most one missing field. openid is required because trade_type is
        /// fixed to JSAPI below.
        /// </summary>
        public static PayData Run(PayData data)
        {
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
            else if (!data.IsSet("openid"))
                throw new Exception("缺少统一支付接口必填参数openid！trade_type为JSAPI时，openid为必填参数！");
            else if (!data.IsSet("notify_url"))
                throw new Exception("缺少接口必填参数notify_url！");
            else if (!data.IsSet("spbill_create_ip"))
                throw new Exception("缺少接口必填参数spbill_create_ip！");

            // outdata collects the fields the page receives and that are later signed together.
            PayData outdata = new PayData();


            //生成签名必须字段
            outdata.SetValue("appId", data.GetValue("appid"));
            outdata.SetValue("timeStamp", PayUtils.GenerateTimeStamp());
            outdata.SetValue("nonceStr", PayUtils.GenerateNonceStr());
            outdata.SetValue("signType", "MD5");



            #region 组建统一下单参数  Step1
            PayData orderData = new PayData();
            orderData.SetValue("appid", data.GetValue("appid"));
            orderData.SetValue("mch_id", data.GetValue("mch_id"));
            orderData.SetValue("body", data.GetValue("body"));
            orderData.SetValue("out_trade_no", data.GetValue("out_trade_no"));
            orderData.SetValue("total_fee", data.GetValue("total_fee"));
            orderData.SetValue("openid", data.GetValue("openid"));
            orderData.SetValue("notify_url", data.GetValue("notify_url"));
            // Both times use local time in yyyyMMddHHmmss form, and the order expires ten minutes
            // after creation; for example, a time part of 093000 gives an expiry of 094000.
            orderData.SetValue("time_start", DateTime.Now.ToString("yyyyMMddHHmmss"));
            orderData.SetValue("time_expire", DateTime.Now.AddMinutes(10).ToString("yyyyMMddHHmmss"));
            orderData.SetValue("trade_type", "JSAPI");
            orderData.SetValue("spbill_create_ip", data.GetValue("spbill_create_ip"));
            // The order gets its own nonce, separate from the one in outdata.
            orderData.SetValue("nonce_str", PayUtils.GenerateNonceStr());

            // attach and goods_tag are optional and are copied only when the caller set them.
            if (data.IsSet("attach"))
                orderData.SetValue("attach", data.GetValue("attach"));
            if (data.IsSet("goods_tag"))
                orderData.SetValue("goods_tag", data.GetValue("goods_tag"));
            #endregion

            // The merchant key goes to WxPayApi and is never placed in orderData.
            WxPayApi pay = new WxPayApi(data.GetValue("key").ToString());
            PayData orderResultData = pay.UnifiedOrder(orderData);

            // The call succeeds only if the response carries appid and a non-blank prepay_id;
            // otherwise the whole response is thrown as query text.
            if (orderResultData.IsSet("appid") && orderResultData.IsSet("prepay_id") && !string.IsNullOrWhiteSpace(orderResultData.GetValue("prepay_id").ToString()))
            {
                outdata.SetValue("package", "prepay_id=" + orderResultData.GetValue("prepay_id"));
                // package is set first because GetQueryContent(true) serializes outdata's current
                // fields. paySign and prepay_id are added afterwards, so they are not part of the
                // signed content.
                string sign = MD5Signature.MakeSign(string.Format("{0}&key={1}", outdata.GetQueryContent(true), data.GetValue("key").ToString()));
                outdata.SetValue("paySign", sign);
                outdata.SetValue("prepay_id", orderResultData.GetValue("prepay_id"));

                return outdata;
            }
            else
                throw new Exception("UnifiedOrder response error!" + orderResultData.GetQueryContent());

        }


        /// <summary>
        /// JsApi 支付
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static PayData JsPay(PayData data)
        {
            // This is a plain pass-through to Run.
            return WxJSPay.Run(data);

        }
    }
}
