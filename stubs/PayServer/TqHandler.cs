// Stands in for the TQ (Tianque) aggregate payment server: checks the RSA/RSA2 sign of
// orgId..reqData with the app's public key (setting TqAppPublicKey) and answers reverseScan,
// activeScan, jsapiScan, tradeQuery, cancel, close, refund and refundQuery in TQ's JSON, signed with
// the server key (setting TqPrivateKey). An unpaid reverseScan answers bizCode 2002 (paying) and
// then queries as PAYING.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using JALVIVIK.Common;
using Newtonsoft.Json.Linq;

namespace PayServer
{
    public static class TqHandler
    {
        /// <summary>
        /// Refunds by refund order number and by refund uuid.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> refunds = new ConcurrentDictionary<string, string>();

        public static Reply Handle(string path, Request request)
        {
            PayData req = new PayData();
            req.FromJson(request.Body);
            string sign = Convert.ToString(req.GetValue("sign"));
            req.Remove("sign");
            string signType = Convert.ToString(req.GetValue("signType"));
            string content = req.GetQueryContent(true, false, false, false);
            bool ok;
            try
            {
                string publicKey = Program.Setting("TqAppPublicKey");
                ok = signType == "RSA2" ? RSAFromPkcs8.VerifySHA256(content, sign, publicKey, "UTF-8") : RSAFromPkcs8.VerifySHA1(content, sign, publicKey, "UTF-8");
            }
            catch (Exception)
            {
                ok = false;
            }
            PayData res = new PayData();
            res.SetValue("orgId", req.GetValue("orgId"));
            res.SetValue("reqId", req.GetValue("reqId"));
            res.SetValue("signType", signType);
            res.SetValue("timestamp", DateTime.Now.ToString("yyyyMMddHHmmss"));
            if (!ok)
            {
                res.SetValue("code", "0001");
                res.SetValue("msg", "验签失败");
                return Reply.Json(res.ToJson());
            }

            JObject data = req.GetValue("reqData") as JObject ?? new JObject();
            var resp = new Dictionary<string, object> { ["bizCode"] = "0000", ["bizMsg"] = "操作成功" };
            string ordNo = (string)data["ordNo"];
            Order order = Orders.Find(ordNo) ?? Orders.Find((string)data["uuid"]) ?? Orders.Find((string)data["origOrderNo"]) ?? Orders.Find((string)data["origUuid"]);
            switch (path)
            {
                case "order/reverseScan":
                case "order/activeScan":
                case "order/jsapiScan":
                    order = Orders.Get(ordNo);
                    if (order.AmountFen == 0)
                        order.AmountFen = Orders.ToFen((string)data["amt"]);
                    if (path != "order/reverseScan")
                        resp["payUrl"] = "https://openapi.tianquetech.com/pay/" + order.TradeNo;
                    else if (!order.Paid)
                        resp = new Dictionary<string, object> { ["bizCode"] = "2002", ["bizMsg"] = "交易处理中" };
                    Trade(resp, order);
                    break;
                case "query/tradeQuery":
                    if (order == null)
                    {
                        resp = new Dictionary<string, object> { ["bizCode"] = "2001", ["bizMsg"] = "订单不存在" };
                        break;
                    }
                    Trade(resp, order);
                    resp["tranSts"] = order.Paid ? "SUCCESS" : order.Closed ? "CLOSED" : "PAYING";
                    break;
                case "query/cancel":
                case "query/close":
                    if (order == null || order.Paid)
                    {
                        resp = new Dictionary<string, object> { ["bizCode"] = "2001", ["bizMsg"] = order == null ? "订单不存在" : "订单已支付" };
                        break;
                    }
                    order.Closed = true;
                    resp["tranSts"] = "CLOSED";
                    break;
                case "order/refund":
                    if (order == null || !Orders.Refund(order, Orders.ToFen((string)data["amt"])))
                    {
                        resp = new Dictionary<string, object> { ["bizCode"] = "2001", ["bizMsg"] = "原交易未支付或退款金额超出" };
                        break;
                    }
                    string uuid = Guid.NewGuid().ToString("N");
                    refunds[ordNo ?? uuid] = uuid;
                    refunds[uuid] = uuid;
                    resp["ordNo"] = ordNo;
                    resp["uuid"] = uuid;
                    resp["amt"] = (string)data["amt"];
                    resp["tranSts"] = "REFUNDSUC";
                    break;
                case "query/refundQuery":
                    string refund;
                    if (!refunds.TryGetValue((string)data["uuid"] ?? ordNo ?? "", out refund))
                    {
                        resp = new Dictionary<string, object> { ["bizCode"] = "2001", ["bizMsg"] = "退款订单不存在" };
                        break;
                    }
                    resp["uuid"] = refund;
                    resp["tranSts"] = "REFUNDSUC";
                    break;
                default:
                    res.SetValue("code", "0001");
                    res.SetValue("msg", "接口不存在");
                    return Reply.Json(res.ToJson());
            }
            res.SetValue("code", "0000");
            res.SetValue("msg", "操作成功");
            res.SetValue("respData", resp);
            string privateKey = Program.Setting("TqPrivateKey");
            content = res.GetQueryContent(true, false, false, false);
            res.SetValue("sign", signType == "RSA2" ? RSAFromPkcs8.signWithRSASHA256(content, privateKey, "UTF-8") : RSAFromPkcs8.sign(content, privateKey, "UTF-8"));
            return Reply.Json(res.ToJson());
        }

        private static void Trade(Dictionary<string, object> resp, Order order)
        {
            resp["ordNo"] = order.OrderNo;
            resp["uuid"] = order.TradeNo;
            resp["oriTranAmt"] = Orders.ToYuan(order.AmountFen);
            if (order.Paid)
            {
                resp["tranSts"] = "SUCCESS";
                resp["payTime"] = order.PayTime.ToString("yyyyMMddHHmmss");
            }
        }
    }
}
