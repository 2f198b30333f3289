// Stands in for the Alipay open-platform gateway (gateway.do): checks the request's RSA/RSA2 sign
// with the app's public key (setting AliAppPublicKey) and answers alipay.trade.pay / query /
// cancel / refund in Alipay's JSON, the <method>_response node signed with the gateway key
// (setting AliPrivateKey). An unpaid barcode payment answers 10003 (waiting for the payer).
using System;
using System.Collections.Specialized;
using System.Linq;
using JALVIVIK.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PayServer
{
    public static class AliHandler
    {
        public static Reply Handle(Request request)
        {
            // Only the sign is checked here. Unlike the Alipay gateway, app_id, timestamp and the
            // other common parameters are not validated, so any app_id is accepted.
            NameValueCollection form = request.Form;
            string method = form["method"] ?? "";
            string signType = form["sign_type"] ?? "RSA2";
            PayData signed = new PayData();
            foreach (string key in form.AllKeys.Where(k => k != "sign"))
                signed.SetValue(key, form[key]);
            string content = signed.GetQueryContent(true, false, true, false);
            bool ok;
            try
            {
                string publicKey = Program.Setting("AliAppPublicKey");
                ok = signType == "RSA" ? RSAFromPkcs8.VerifySHA1(content, form["sign"], publicKey, "utf-8")
                    : RSAFromPkcs8.VerifySHA256(content, form["sign"], publicKey, "utf-8");
            }
            catch (Exception)
            {
                ok = false;
            }
            string nodeName = method.Replace('.', '_') + "_response";
            if (!ok)
                return Reply.Json(new JObject { [nodeName] = Error("40002", "Invalid Arguments", "isv.invalid-signature", "验签出错") }.ToString(Formatting.None));

            JObject biz = JObject.Parse(form["biz_content"] ?? "{}");
            Order order = Orders.Find((string)biz["out_trade_no"]) ?? Orders.Find((string)biz["trade_no"]);
            JObject node;
            switch (method)
            {
                case "alipay.trade.pay":
                    order = Orders.Get((string)biz["out_trade_no"]);
                    if (order.AmountFen == 0)
                        order.AmountFen = Orders.ToFen((string)biz["total_amount"]);
                    // Unlike the real gateway, where the payer's action settles the trade, every
                    // pay request answers 10003 until the test hook marks the order paid, and only
                    // the first pay request that carries total_amount sets the amount.
                    node = order.Paid ? Trade(order) : Error("10003", "等待用户付款", null, null);
                    node["out_trade_no"] = order.OrderNo;
                    break;
                case "alipay.trade.query":
                    if (order == null)
                    {
                        node = Error("40004", "Business Failed", "ACQ.TRADE_NOT_EXIST", "交易不存在");
                        break;
                    }
                    node = Trade(order);
                    node["trade_status"] = order.Paid ? "TRADE_SUCCESS" : order.Closed ? "TRADE_CLOSED" : "WAIT_BUYER_PAY";
                    break;
                case "alipay.trade.cancel":
                    if (order == null)
                    {
                        node = Error("40004", "Business Failed", "ACQ.TRADE_NOT_EXIST", "交易不存在");
                        break;
                    }
                    if (!order.Paid)
                        order.Closed = true;
                    node = new JObject { ["code"] = "10000", ["msg"] = "Success", ["trade_no"] = order.TradeNo, ["out_trade_no"] = order.OrderNo, ["retry_flag"] = "N", ["action"] = order.Paid ? "refund" : "close" };
                    if (order.Paid)
                        Orders.Refund(order, order.AmountFen - order.RefundedFen);
                    break;
                case "alipay.trade.refund":
                    long fee = Orders.ToFen((string)biz["refund_amount"]);
                    if (order == null || !Orders.Refund(order, fee))
                    {
                        node = Error("40004", "Business Failed", "ACQ.TRADE_STATUS_ERROR", "交易状态不合法或退款金额超出");
                        break;
                    }
                    node = Trade(order);
                    node["fund_change"] = "Y";
                    node["refund_fee"] = Orders.ToYuan(order.RefundedFen);
                    node["gmt_refund_pay"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                default:
                    node = Error("40004", "Business Failed", "isv.invalid-method", "不存在的方法名");
                    break;
            }
            string nodeText = node.ToString(Formatting.None);
            string privateKey = Program.Setting("AliPrivateKey");
            string sign = signType == "RSA" ? RSAFromPkcs8.sign(nodeText, privateKey, "utf-8") : RSAFromPkcs8.signWithRSASHA256(nodeText, privateKey, "utf-8");
            return Reply.Json("{\"" + nodeName + "\":" + nodeText + ",\"sign\":" + JsonConvert.ToString(sign) + "}");
        }

        private static JObject Trade(Order order)
        {
            // buyer_logon_id is the same fixed masked value for every order, not the payer's
            // account as Alipay returns it.
            JObject node = new JObject
            {
                ["code"] = "10000",
                ["msg"] = "Success",
                ["trade_no"] = order.TradeNo,
                ["out_trade_no"] = order.OrderNo,
                ["buyer_logon_id"] = "tes***@example.com",
                ["total_amount"] = Orders.ToYuan(order.AmountFen)
            };
            if (order.Paid)
                node["gmt_payment"] = order.PayTime.ToString("yyyy-MM-dd HH:mm:ss");
            return node;
        }

        private static JObject Error(string code, string msg, string subCode, string subMsg)
        {
            JObject node = new JObject { ["code"] = code, ["msg"] = msg };
            if (subCode != null)
            {
                node["sub_code"] = subCode;
                node["sub_msg"] = subMsg;
            }
            return node;
        }
    }
}
