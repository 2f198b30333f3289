/*
 * Places a WeChat Pay H5 (MWEB) order for payment from a mobile browser. Run checks the required
 * fields, copies them into a new request with a 30-minute time window, and sends it through
 * WxPayApi.UnifiedOrder signed with the caller's key. A SYSTEMERROR reply gets one retry; the
 * final reply must carry appid, mweb_url and a non-blank prepay_id, or an exception with the
 * reply's content is thrown.
 */
using System;
using JALVIVIK.Common;


namespace JALVIVIK.Pay
{
    public class WxH5Pay
    {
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
            else if (!data.IsSet("scene_info"))
                throw new Exception("缺少接口必填参数scene_info！");


            //关联参数
            PayData dataParam = new PayData();
            dataParam.SetValue("appid", data.GetValue("appid"));
            dataParam.SetValue("mch_id", data.GetValue("mch_id"));
            dataParam.SetValue("body", data.GetValue("body"));
            dataParam.SetValue("out_trade_no", data.GetValue("out_trade_no"));
            dataParam.SetValue("total_fee", data.GetValue("total_fee"));
            dataParam.SetValue("notify_url", data.GetValue("notify_url"));
            dataParam.SetValue("time_start", DateTime.Now.ToString("yyyyMMddHHmmss"));
            // H5 orders get a 30-minute window, against the 10 minutes that NativePay.Run uses.
            dataParam.SetValue("time_expire", DateTime.Now.AddMinutes(30).ToString("yyyyMMddHHmmss"));
            dataParam.SetValue("trade_type", "MWEB");
            dataParam.SetValue("spbill_create_ip", data.GetValue("spbill_create_ip"));
            dataParam.SetValue("nonce_str", PayUtils.GenerateNonceStr());
            dataParam.SetValue("scene_info", data.GetValue("scene_info"));

            if (data.IsSet("attach"))
                dataParam.SetValue("attach", data.GetValue("attach"));
            if (data.IsSet("goods_tag"))
                dataParam.SetValue("goods_tag", data.GetValue("goods_tag"));
            if (data.IsSet("openid"))
                dataParam.SetValue("openid", data.GetValue("openid"));
            //签名
            WxPayApi wxPayApi = new WxPayApi(data.GetValue("key").ToString());
            PayData xmlPayData = wxPayApi.UnifiedOrder(dataParam, 6);
            // Only the SYSTEMERROR code gets a retry, exactly once, after a 100 ms pause and with
            // the same dataParam; the second reply is used whatever it says.
            if (xmlPayData.IsSet("err_code") && xmlPayData.GetValue("err_code").ToString() == "SYSTEMERROR")
            {
                System.Threading.Thread.Sleep(100);
                xmlPayData = wxPayApi.UnifiedOrder(dataParam, 6);
            }

            // mweb_url is the field H5 payment needs, so its absence fails the call just as a
            // missing prepay_id does.
            if (!xmlPayData.IsSet("appid") || !xmlPayData.IsSet("mweb_url") || !xmlPayData.IsSet("prepay_id") || String.IsNullOrWhiteSpace(xmlPayData.GetValue("prepay_id").ToString()))
            {
                throw new Exception("UnifiedOrder response error!" + xmlPayData.GetQueryContent());
            }


            return xmlPayData;
        }
    }
}
