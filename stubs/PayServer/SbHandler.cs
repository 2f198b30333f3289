// Stands in for the Saobei (lcsw) merchant and pay servers: terminal/100/query checks the
// institution key (setting SbInstKey) and hands out the terminal's access_token; pay/100/barcodepay,
// query and refund check key_sign over the request's fields plus that token and answer JSON signed
// the way JALVIVIK.Pay SBPayApi verifies it. An unpaid barcode payment answers result_code 03 (paying) and
// then queries as NOTPAY.
using System;
using System.Linq;
using System.Text;
using JALVIVIK.Common;

namespace PayServer
{
    public static class SbHandler
    {
        /// <summary>
        /// Signed request fields per endpoint, in signing order (access_token follows).
        /// </summary>
        private static readonly string[] PayFields = { "pay_ver", "pay_type", "service_id", "merchant_no", "terminal_id", "terminal_trace", "terminal_time" };

        /// <summary>
        /// Reply fields in the order JALVIVIK.Pay verifies them.
        /// </summary>
        private static readonly string[] ReplyFields = { "return_code", "return_msg", "result_code", "pay_type", "merchant_name", "merchant_no", "terminal_id",
            "terminal_trace", "terminal_time", "total_fee", "refund_fee", "end_time", "out_trade_no", "out_refund_no" };

        public static Reply Handle(string path, Request request)
        {
            PayData req = new PayData();
            req.FromJson(request.Body);
            if (path == "/terminal/100/query")
                return TerminalQuery(req);

            string[] extra = path == "/pay/100/barcodepay" ? new[] { "auth_no", "total_fee" }
                : path == "/pay/100/query" ? new[] { "out_trade_no" }
                : path == "/pay/100/refund" ? new[] { "refund_fee", "out_trade_no" } : null;
            if (extra == null)
                return Fail("接口不支持");
            string token = Token(Text(req, "merchant_no"), Text(req, "terminal_id"));
            string text = string.Join("&", PayFields.Concat(extra).Select(k => k + "=" + Text(req, k))) + "&access_token=" + token;
            if (!MD5Signature.MakeSign(text).Equals(Text(req, "key_sign"), StringComparison.OrdinalIgnoreCase))
                return Fail("签名错误");

            PayData res = new PayData();
            res.SetValue("return_code", "01");
            res.SetValue("return_msg", "请求成功");
            res.SetValue("pay_type", req.GetValue("pay_type"));
            res.SetValue("merchant_no", req.GetValue("merchant_no"));
            res.SetValue("terminal_id", req.GetValue("terminal_id"));
            res.SetValue("terminal_trace", req.GetValue("terminal_trace"));
            res.SetValue("terminal_time", req.GetValue("terminal_time"));
            Order order;
            switch (path)
            {
                case "/pay/100/barcodepay":
                    order = Orders.Get(Text(req, "terminal_trace"));
                    if (order.AmountFen == 0)
                        order.AmountFen = long.Parse(Text(req, "total_fee"));
                    // A barcode payment never completes on its own here. It stays 03 (paying) and
                    // queries as NOTPAY until the test hook marks the order paid.
                    res.SetValue("result_code", order.Paid ? "01" : "03");
                    res.SetValue("return_msg", order.Paid ? "支付成功" : "支付中，请稍候查询");
                    Trade(res, order);
                    break;
                case "/pay/100/query":
                    order = Orders.Find(Text(req, "out_trade_no")) ?? Orders.Find(Text(req, "pay_trace"));
                    if (order == null)
                        return Fail("订单不存在");
                    res.SetValue("result_code", "01");
                    Trade(res, order);
                    res.SetValue("trade_state", order.Paid ? (order.RefundedFen > 0 ? "REFUND" : "SUCCESS") : order.Closed ? "REVOKED" : "NOTPAY");
                    break;
                case "/pay/100/refund":
                    order = Orders.Find(Text(req, "out_trade_no"));
                    long fee = long.Parse(Text(req, "refund_fee"));
                    if (order == null || !Orders.Refund(order, fee))
                    {
                        res.SetValue("result_code", "02");
                        res.SetValue("return_msg", "订单未支付或退款金额超出");
                        break;
                    }
                    res.SetValue("result_code", "01");
                    res.SetValue("return_msg", "退款成功");
                    res.SetValue("refund_fee", fee);
                    res.SetValue("end_time", DateTime.Now.ToString("yyyyMMddHHmmss"));
                    res.SetValue("out_trade_no", order.TradeNo);
                    res.SetValue("out_refund_no", "R" + Guid.NewGuid().ToString("N").Substring(0, 20));
                    break;
            }
            StringBuilder reply = new StringBuilder();
            foreach (string key in ReplyFields.Where(res.IsSet))
                reply.AppendFormat("{0}={1}&", key, res.GetValue(key));
            res.SetValue("key_sign", MD5Signature.MakeSign(reply + "access_token=" + token).ToLower());
            return Reply.Json(res.ToJson());
        }

        /// <summary>
        /// Merchant server: checks the institution's sign and answers the terminal's token.
        /// </summary>
        private static Reply TerminalQuery(PayData req)
        {
            string key = Program.Setting("SbInstKey");
            PayData signed = new PayData();
            foreach (string name in new[] { "inst_no", "trace_no", "terminal_id" })
                signed.SetValue(name, req.GetValue(name));
            if (!MD5Signature.MakeSign(signed.GetQueryContent(true) + "&key=" + key).Equals(Text(req, "key_sign"), StringComparison.OrdinalIgnoreCase))
                return Fail("签名错误");
            PayData res = new PayData();
            res.SetValue("return_code", "01");
            res.SetValue("return_msg", "查询成功");
            res.SetValue("result_code", "01");
            res.SetValue("trace_no", req.GetValue("trace_no"));
            res.SetValue("merchant_no", req.GetValue("merchant_no"));
            res.SetValue("terminal_id", req.GetValue("terminal_id"));
            res.SetValue("access_token", Token(Text(req, "merchant_no"), Text(req, "terminal_id")));
            res.SetValue("key_sign", MD5Signature.MakeSign(string.Format("return_code=01&return_msg=查询成功&trace_no={0}&key={1}", req.GetValue("trace_no"), key)).ToLower());
            return Reply.Json(res.ToJson());
        }

        private static void Trade(PayData res, Order order)
        {
            res.SetValue("total_fee", order.AmountFen);
            res.SetValue("out_trade_no", order.TradeNo);
            if (order.Paid)
            {
                res.SetValue("end_time", order.PayTime.ToString("yyyyMMddHHmmss"));
                res.SetValue("channel_trade_no", "4200" + order.TradeNo);
            }
        }

        /// <summary>
        /// A terminal's token, the same across restarts (JALVIVIK.Pay keeps it in sbtoken.xml).
        /// </summary>
        private static string Token(string merchantNo, string terminalId)
        {
            return MD5Signature.MakeMd5(merchantNo + "|" + terminalId + "|" + Program.Setting("SbInstKey"));
        }

        private static Reply Fail(string message)
        {
            PayData res = new PayData();
            res.SetValue("return_code", "02");
            res.SetValue("return_msg", message);
            return Reply.Json(res.ToJson());
        }

        private static string Text(PayData data, string key)
        {
            return Convert.ToString(data.GetValue(key));
        }
    }
}
