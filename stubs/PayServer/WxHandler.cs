// Stands in for the WeChat Pay merchant API (V2, XML): checks the MD5 sign with the merchant key
// (setting WxKey) and answers micropay, orderquery, unifiedorder, reverse, refund and shorturl
// in WeChat's XML, signed the same way. An unpaid micropay answers USERPAYING and the order then
// queries as NOTPAY.
using System;
using JALVIVIK.Common;

namespace PayServer
{
    public static class WxHandler
    {
        public static Reply Handle(string path, Request request)
        {
            PayData req = new PayData();
            req.FromXml(request.Body);
            string key = Program.Setting("WxKey");
            if (!req.IsSet("sign") || !Sign(req, key).Equals(req.GetValue("sign").ToString(), StringComparison.OrdinalIgnoreCase))
                return Fail("签名错误");

            PayData res = new PayData();
            res.SetValue("return_code", "SUCCESS");
            res.SetValue("return_msg", "OK");
            res.SetValue("appid", req.GetValue("appid"));
            res.SetValue("mch_id", req.GetValue("mch_id"));
            res.SetValue("nonce_str", Guid.NewGuid().ToString("N"));
            Order order = Orders.Find(Text(req, "out_trade_no")) ?? Orders.Find(Text(req, "transaction_id"));
            switch (path)
            {
                case "/pay/micropay":
                    order = Orders.Get(Text(req, "out_trade_no"));
                    if (order.AmountFen == 0)
                        order.AmountFen = long.Parse(Text(req, "total_fee"));
                    if (order.Paid)
                        Paid(res, order, "MICROPAY");
                    else
                        Error(res, "USERPAYING", "需要用户输入支付密码");
                    break;
                case "/pay/orderquery":
                    if (order == null)
                    {
                        Error(res, "ORDERNOTEXIST", "此交易订单号不存在");
                        break;
                    }
                    if (order.Paid)
                    {
                        Paid(res, order, "MICROPAY");
                        res.SetValue("trade_state", order.RefundedFen > 0 ? "REFUND" : "SUCCESS");
                        res.SetValue("trade_state_desc", "支付成功");
                        break;
                    }
                    res.SetValue("device_info", "");
                    res.SetValue("result_code", "SUCCESS");
                    res.SetValue("total_fee", order.AmountFen);
                    res.SetValue("out_trade_no", order.OrderNo);
                    res.SetValue("trade_state", order.Closed ? "REVOKED" : "NOTPAY");
                    res.SetValue("trade_state_desc", order.Closed ? "订单已撤销" : "订单未支付");
                    break;
                case "/pay/unifiedorder":
                    order = Orders.Get(Text(req, "out_trade_no"));
                    order.AmountFen = long.Parse(Text(req, "total_fee"));
                    res.SetValue("result_code", "SUCCESS");
                    res.SetValue("trade_type", req.GetValue("trade_type"));
                    res.SetValue("prepay_id", "wx" + order.TradeNo);
                    res.SetValue("code_url", "weixin://wxpay/bizpayurl?pr=" + order.TradeNo);
                    res.SetValue("mweb_url", "https://wx.tenpay.com/cgi-bin/mmpayweb-bin/checkmweb?prepay_id=wx" + order.TradeNo);
                    break;
                case "/secapi/pay/reverse":
                    // A paid order is left as it is and still answers SUCCESS with recall N, while
                    // WeChat Pay's reverse of a paid order also returns the money to the payer.
                    if (order != null && !order.Paid)
                        order.Closed = true;
                    res.SetValue("result_code", "SUCCESS");
                    res.SetValue("recall", "N");
                    break;
                case "/secapi/pay/refund":
                    long fee = long.Parse(Text(req, "refund_fee"));
                    // Each call refunds again and gets a fresh refund_id, even when out_refund_no
                    // was already used, while WeChat Pay refunds only once for one out_refund_no.
                    if (order == null || !Orders.Refund(order, fee))
                    {
                        Error(res, order == null ? "ORDERNOTEXIST" : "TRADE_STATE_ERROR", "订单状态错误或退款金额超出");
                        break;
                    }
                    res.SetValue("result_code", "SUCCESS");
                    res.SetValue("transaction_id", order.TradeNo);
                    res.SetValue("out_trade_no", order.OrderNo);
                    res.SetValue("out_refund_no", req.GetValue("out_refund_no"));
                    res.SetValue("refund_id", "50" + Guid.NewGuid().ToString("N").Substring(0, 20));
                    res.SetValue("refund_fee", fee);
                    res.SetValue("total_fee", order.AmountFen);
                    res.SetValue("cash_fee", order.AmountFen);
                    break;
                case "/tools/shorturl":
                    res.SetValue("result_code", "SUCCESS");
                    res.SetValue("short_url", "weixin://wxpay/s/" + MD5Signature.MakeMd5(Text(req, "long_url")).Substring(0, 8));
                    break;
                default:
                    return Fail("接口不存在");
            }
            res.SetValue("sign", Sign(res, key));
            return new Reply { ContentType = "text/xml", Body = res.ToXml() };
        }

        private static void Paid(PayData res, Order order, string tradeType)
        {
            res.SetValue("result_code", "SUCCESS");
            res.SetValue("openid", "oTest" + order.TradeNo.Substring(14));
            res.SetValue("is_subscribe", "N");
            res.SetValue("trade_type", tradeType);
            res.SetValue("bank_type", "CFT");
            res.SetValue("fee_type", "CNY");
            res.SetValue("total_fee", order.AmountFen);
            res.SetValue("cash_fee", order.AmountFen);
            res.SetValue("transaction_id", order.TradeNo);
            res.SetValue("out_trade_no", order.OrderNo);
            res.SetValue("time_end", order.PayTime.ToString("yyyyMMddHHmmss"));
        }

        private static void Error(PayData res, string code, string description)
        {
            res.SetValue("result_code", "FAIL");
            res.SetValue("err_code", code);
            res.SetValue("err_code_des", description);
        }

        private static Reply Fail(string message)
        {
            PayData res = new PayData();
            res.SetValue("return_code", "FAIL");
            res.SetValue("return_msg", message);
            return new Reply { ContentType = "text/xml", Body = res.ToXml() };
        }

        private static string Text(PayData data, string key)
        {
            return Convert.ToString(data.GetValue(key));
        }

        /// <summary>
        /// Sorted non-empty fields but sign, then &amp;key=, MD5 upper case.
        /// </summary>
        private static string Sign(PayData data, string key)
        {
            // sign_type is never read, so the sign is always MD5, while WeChat Pay also accepts
            // HMAC-SHA256 signs when sign_type asks for them.
            return MD5Signature.MakeSign(data.GetQueryContent(true, false, true, true) + "&key=" + key);
        }
    }
}
