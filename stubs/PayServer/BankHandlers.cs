// Stands in for the ICBC open-platform gateway, the CCB BEPAY / wallet gateway and the PaiDuiPay
// order query. Each checks what it is sent (ICBC: RSA sign of "<path>?<sorted params>" with the
// app's public key, setting IcbcAppPublicKey; CCB: 3DES ccbParam under the last 30 characters of
// setting CcbPubKey and its MD5 SIGN; PaiDui: AES-wrapped SHA1 sign with setting PaiDuiAesKey) and
// answers in that bank's format: ICBC replies signed with IcbcPrivateKey (AES biz_content with
// IcbcAesKey when the request was encrypted), CCB replies signed MD5withRSA (hex) with CcbPrivateKey.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using COM.CCB.EnDecryptAlgorithm;
using JALVIVIK.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PayServer
{
    public static class BankHandlers
    {
        /// <summary>
        /// CCB gateway orders by payer auth code (a query names only the auth code).
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> ccbAuthOrders = new ConcurrentDictionary<string, string>();

        #region ICBC
        /// <summary>
        /// Only the RSA sign is checked. app_id is not looked up, so a request under any app id is
        /// answered.
        /// </summary>
        public static Reply Icbc(string path, Request request)
        {
            NameValueCollection form = request.Form;
            string signType = form["sign_type"] ?? "RSA2";
            string text = path + "?" + string.Join("&", form.AllKeys.Where(k => k != "sign" && !string.IsNullOrEmpty(form[k]))
                .OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + form[k]));
            JObject biz = new JObject { ["return_code"] = 0, ["return_msg"] = "success", ["msg_id"] = form["msg_id"] };
            string publicKey = Program.Setting("IcbcAppPublicKey");
            if (!Try(() => signType == "RSA" ? RSAFromPkcs8.VerifySHA1(text, form["sign"], publicKey, "UTF-8") : RSAFromPkcs8.VerifySHA256(text, form["sign"], publicKey, "UTF-8")))
            {
                biz["return_code"] = 400017;
                biz["return_msg"] = "sign verify failed";
                return IcbcReply(biz, signType, false);
            }
            bool encrypted = !string.IsNullOrEmpty(form["encrypt_type"]);
            JObject content = JObject.Parse(encrypted ? Aes(form["biz_content"], false) : form["biz_content"] ?? "{}");
            // The order number stands in the business fields, or inside trade_info for the B2C APIs.
            JObject trade = content["trade_info"] != null ? JObject.Parse((string)content["trade_info"]) : content;
            string orderNo = (string)trade["out_trade_no"] ?? (string)trade["order_id"] ?? (string)trade["orderid"] ?? (string)trade["orderId"];
            Order order = Orders.Find(orderNo);
            // Any path containing merrefund is booked as a refund of ret_total_amt in fen. Every
            // other path, whatever API it names, gets the same order-status answer with pay_status
            // 1 or 0.
            if (path.Contains("merrefund"))
            {
                if (order == null || !Orders.Refund(order, long.Parse((string)content["ret_total_amt"] ?? "0")))
                {
                    biz["return_code"] = 1;
                    biz["return_msg"] = "原订单未支付或退货金额超出";
                }
            }
            else if (orderNo != null)
            {
                biz["order_id"] = orderNo;
                biz["pay_status"] = order != null && order.Paid ? "1" : "0";
            }
            return IcbcReply(biz, signType, encrypted);
        }

        private static Reply IcbcReply(JObject biz, string signType, bool encrypted)
        {
            string bizText = encrypted ? JsonConvert.ToString(Aes(biz.ToString(Formatting.None), true)) : biz.ToString(Formatting.None);
            string privateKey = Program.Setting("IcbcPrivateKey");
            string sign = signType == "RSA" ? RSAFromPkcs8.sign(bizText, privateKey, "UTF-8") : RSAFromPkcs8.signWithRSASHA256(bizText, privateKey, "UTF-8");
            return Reply.Json("{\"response_biz_content\":" + bizText + ",\"sign\":" + JsonConvert.ToString(sign) + "}");
        }

        /// <summary>
        /// AES-CBC with a zero IV under the Base64 key IcbcAesKey.
        /// </summary>
        private static string Aes(string text, bool encrypt)
        {
            using (Aes aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = Convert.FromBase64String(Program.Setting("IcbcAesKey"));
                aes.IV = new byte[16];
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    byte[] data = encrypt ? Encoding.UTF8.GetBytes(text) : Convert.FromBase64String(text);
                    byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                    return encrypt ? Convert.ToBase64String(result) : Encoding.UTF8.GetString(result);
                }
            }
        }
        #endregion

        #region CCB
        public static Reply Ccb(Request request)
        {
            string pubKey = Program.Setting("CcbPubKey");
            string key = pubKey.Length > 30 ? pubKey.Substring(pubKey.Length - 30) : pubKey;
            string plain = null;
            Try(() => (plain = new MCipherDecryptor(key).doDecrypt(request.Query["ccbParam"] ?? "")) != null);
            PayData res = new PayData();
            if (plain == null)
                return CcbReply(res, "0130Z1", "ccbParam解密失败");
            int signPos = plain.IndexOf("&SIGN=", StringComparison.Ordinal);
            bool wallet = request.Query["ECARDEVID"] != null;
            // The wallet gateway's ccbParam carries no SIGN; the BEPAY one must carry a matching MD5.
            if (!wallet && (signPos < 0 || !MD5Signature.MakeMd5(plain.Substring(0, signPos)).Equals(plain.Substring(signPos + 6), StringComparison.OrdinalIgnoreCase)))
                return CcbReply(res, "0130Z2", "签名错误");
            NameValueCollection fields = System.Web.HttpUtility.ParseQueryString(signPos < 0 ? plain : plain.Substring(0, signPos));

            string orderNo = fields["ORDERID"];
            string authNo = fields["AUTHNO"];
            if (orderNo != null && authNo != null)
                ccbAuthOrders[authNo] = orderNo;
            else if (orderNo == null && authNo != null)
                ccbAuthOrders.TryGetValue(authNo, out orderNo);
            // TXCODE only decides whether an unknown order number creates an order. Every CCB
            // transaction gets the same RESULT Y, U or N status reply, whatever the transaction
            // asks for.
            Order order = fields["TXCODE"] == "WGZF00" || fields["TXCODE"] == "YXY600" ? Orders.Get(orderNo) : Orders.Find(orderNo);
            if (order != null && order.AmountFen == 0)
                order.AmountFen = Orders.ToFen(fields["AMOUNT"]);
            res.SetValue("RESULT", order == null ? "N" : order.Paid ? "Y" : "U");
            res.SetValue("ORDERID", orderNo ?? "");
            res.SetValue("AMOUNT", order == null ? "" : Orders.ToYuan(order.AmountFen));
            res.SetValue("TRACEID", order == null ? "" : order.TradeNo);
            return CcbReply(res, "", order == null ? "订单不存在" : order.Paid ? "交易成功" : "等待客户支付");
        }

        /// <summary>
        /// The fields in order, then SIGN: MD5withRSA in hex over "K=V&amp;..." of the fields before it.
        /// </summary>
        private static Reply CcbReply(PayData res, string errCode, string errMsg)
        {
            res.SetValue("ERRCODE", errCode);
            res.SetValue("ERRMSG", errMsg);
            using (RSACryptoServiceProvider rsa = RSAFromPkcs8.DecodePrivateKey(Program.Setting("CcbPrivateKey")))
            {
                byte[] sign = rsa.SignData(Encoding.UTF8.GetBytes(res.GetQueryContent(false, false, false, false)), new MD5CryptoServiceProvider());
                res.SetValue("SIGN", string.Concat(sign.Select(b => b.ToString("x2"))));
            }
            return Reply.Json(res.ToJson());
        }
        #endregion

        #region PaiDuiPay
        public static Reply PaiDui(Request request)
        {
            JObject req = JObject.Parse(request.Body);
            string text = string.Join("&", req.Properties().Where(p => p.Name != "sign" && !string.IsNullOrEmpty((string)p.Value))
                .OrderBy(p => p.Name, StringComparer.Ordinal).Select(p => p.Name + "=" + (string)p.Value));
            string hash;
            using (SHA1 sha1 = SHA1.Create())
                hash = string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            string sign = null;
            Try(() => (sign = PaiDuiAes(hash)) != null);
            if (sign == null || !sign.Equals((string)req["sign"], StringComparison.OrdinalIgnoreCase))
                return new Reply { Status = 400, Body = "{\"code\":\"SIGN_ERROR\",\"msg\":\"签名错误\"}" };
            // merchant_code is echoed back without being checked, and pay_way is always empty.
            Order order = Orders.Find((string)req["out_trade_no"]);
            return Reply.Json(new JObject
            {
                ["merchant_code"] = req["merchant_code"],
                ["order_no"] = order?.TradeNo,
                ["out_trade_no"] = req["out_trade_no"],
                ["pay_time"] = order != null && order.Paid ? order.PayTime.ToString("yyyy-MM-dd HH:mm:ss") : "",
                ["status"] = order != null && order.Paid ? 1 : 0,
                ["amount"] = order == null ? "0" : Orders.ToYuan(order.AmountFen),
                ["pay_way"] = ""
            }.ToString(Formatting.None));
        }

        private static string PaiDuiAes(string text)
        {
            using (RijndaelManaged aes = new RijndaelManaged { Key = Encoding.UTF8.GetBytes(Program.Setting("PaiDuiAesKey")), IV = Encoding.UTF8.GetBytes("PAIDUIJFPAIDUIJF") })
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
        #endregion

        /// <summary>
        /// False when the check throws (a missing or malformed key reads as a failed check).
        /// </summary>
        private static bool Try(Func<bool> check)
        {
            try
            {
                return check();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
