/*
 * Client for the PaiDuiPay order query. QueryOrder stamps the merchant code and a signature onto
 * the request, posts it as UTF-8 Json to order/query under the base URL, and parses the reply.
 * MakeSign reflects over the request's properties, so any new read/write property is signed
 * automatically.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using JALVIVIK.Common;
using JALVIVIK.Pay.PaiDuiPay.Models;
using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay
{
    /// <summary>
    /// 排队聚好付接口客户端：请求以 Json 提交到 服务地址/order/query，签名规则同支付回调
    /// </summary>
    public class PaymentHelper
    {
        private const string IV = "PAIDUIJFPAIDUIJF";
        private readonly string merchantCode;
        private readonly string serviceBaseUrl;
        private readonly string aesKey;
        /// <summary>
        /// 平台 RSA 密钥（订单查询不使用）
        /// </summary>
        private readonly string rsaKey;

        public PaymentHelper(string merchantCode, string serviceBaseUrl, string aesKey, string rsaKey)
        {
            this.merchantCode = merchantCode;
            this.serviceBaseUrl = serviceBaseUrl;
            this.aesKey = aesKey;
            this.rsaKey = rsaKey;
        }

        /// <summary>
        /// 查询订单；通讯或解析失败时 OrderStatus 为 null
        /// </summary>
        public QueryResponse QueryOrder(QueryOrderRequest request)
        {
            // This changes the caller's request object. The merchant code is set before signing so
            // that it is part of the signed text.
            request.MerchantCode = merchantCode;
            request.Sign = null;
            request.Sign = MakeSign(request);
            string json = JsonConvert.SerializeObject(request);
            int errCode;
            string result = HttpClient.SendData(serviceBaseUrl, "order/query", Encoding.UTF8.GetBytes(json), 10, out errCode);
            LogHelper.Debug(GetType().Name, "query_order request : " + json + " response : " + result);
            QueryResponse response = new QueryResponse();
            // A non-zero errCode or an empty body leaves OrderStatus null. Only JsonException is
            // caught; other exception types are not caught here.
            if (errCode == 0 && !string.IsNullOrEmpty(result))
            {
                try
                {
                    response.OrderStatus = result.ToObject<QueryOrderResponse>();
                }
                catch (JsonException ex)
                {
                    LogHelper.Error(GetType().Name, "query_order 应答解析失败 : " + ex.Message);
                }
            }
            return response;
        }

        /// <summary>
        /// 非空参数（Json 名）排序拼接后 SHA1 大写十六进制，再 AES-CBC 加密为 Base64
        /// </summary>
        private string MakeSign(BaseRequest request)
        {
            // Ordinal order puts uppercase before lowercase: keys b, A, a sort as A, a, b, giving
            // A=..&a=..&b=..
            var values = new SortedDictionary<string, string>(StringComparer.Ordinal);
            foreach (var p in request.GetType().GetProperties().Where(c => c.CanRead && c.CanWrite))
            {
                // The key is the JsonProperty name when one is given, otherwise the C# name, so
                // the signed names match the serialised Json.
                var attribute = p.GetCustomAttributes(typeof(JsonPropertyAttribute), true).OfType<JsonPropertyAttribute>().FirstOrDefault();
                // Convert.ToString formats numbers and dates with the current culture. Null and
                // empty values are skipped.
                string value = Convert.ToString(p.GetValue(request, null));
                if (!string.IsNullOrEmpty(value))
                    values[attribute?.PropertyName ?? p.Name] = value;
            }
            values.Remove("sign");
            string text = string.Join("&", values.Select(v => v.Key + "=" + v.Value));
            // aesKey as UTF-8 must be 16, 24 or 32 bytes and the IV 16 bytes, or setting them
            // throws. The defaults are CBC mode with PKCS7 padding.
            using (SHA1 sha1 = SHA1.Create())
            using (RijndaelManaged aes = new RijndaelManaged { Key = Encoding.UTF8.GetBytes(aesKey), IV = Encoding.UTF8.GetBytes(IV) })
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                string hash = string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
                byte[] data = Encoding.UTF8.GetBytes(hash);
                // The 40-character hex digest pads to 48 bytes, so the Base64 sign is 64
                // characters long.
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
