/*
 * Base for a payment-callback handler running inside an ASP.NET page. GetNotifyData reads the raw
 * UTF-8 request body and deserializes it into a PayCallBackRequest; on any problem it answers
 * "{FAILED}" and ends the response. CheckSign rebuilds the expected signature from the request's
 * own properties. QueryOrder asks the gateway for the order's status through PaymentHelper,
 * passing the protected configuration fields, which are empty strings until something assigns
 * them. ProcessNotify is an empty virtual hook for derived classes.
 */
using JALVIVIK.Common;
using JALVIVIK.Pay.PaiDuiPay.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI;

namespace JALVIVIK.Pay.PaiDuiPay
{
    public class Notify
    {
        /// <summary>
        /// Sixteen ASCII characters encode to 16 bytes, the AES block size that AesEncrypt needs
        /// for its IV.
        /// </summary>
        protected const string IV = "PAIDUIJFPAIDUIJF";

        /// <summary>
        /// 当前页面对象
        /// </summary>
        public Page page { get; set; }

        protected string AesKey = "";
        protected string Jhf_MerchantCode = "";
        protected string Jhf_ServiceBaseUrl = "";
        protected string Jhf_RSAKey = "";
        protected string MerchantID = "";
        protected string DomainName = "";

        public Notify(Page page)
        {
            this.page = page;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        public PayCallBackRequest GetNotifyData()
        {
            Stream st = page.Request.InputStream;
            int i = 0;
            byte[] b = new byte[1024];
            StringBuilder builder = new StringBuilder();
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // Sized for the most characters 1024 bytes can decode to, so GetChars cannot overrun
            // the buffer.
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(1024)];

            // One stateful Decoder is reused across reads, so a multi-byte UTF-8 character split
            // between two 1024-byte chunks still decodes as one character.
            while ((i = st.Read(b, 0, 1024)) > 0)
            {
                builder.Append(chars, 0, decoder.GetChars(b, 0, i, chars, 0));
            }
            st.Flush();
            st.Close();
            st.Dispose();

            LogHelper.Debug(GetType().ToString(), "排队聚好付支付结果 : " + builder.ToString());
            try
            {
                if (!string.IsNullOrEmpty(builder.ToString()))
                {
                    // A body of just null deserializes to null, and the MerchantCode check then
                    // throws; that exception, like malformed JSON, is handled by the catch below.
                    var _package = JsonConvert.DeserializeObject<PayCallBackRequest>(builder.ToString());
                    if (string.IsNullOrWhiteSpace(_package.MerchantCode))
                    {
                        throw new Exception("支付回调结果中商户号不存在");
                    }
                    return _package;
                }
                else
                {
                    throw new Exception("未获取到回调数据");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(GetType().ToString(), "数据处理异常: " + ex.Message);
                // Response.End stops the request here; the Status 0 fallback below is reached only
                // if End returns.
                page.Response.Write("{FAILED}");
                page.Response.End();
            }
            return new PayCallBackRequest { Status = 0 };
        }

        /// <summary>
        /// 这里处理消息业务逻辑，需要商户继承实现,这里是虚方法
        /// </summary>
        public virtual void ProcessNotify()
        {
        }

        /// <summary>
        /// 验证签名
        /// </summary>
        protected bool CheckSign<T>(T self, string aesKey) where T : BaseRequest
        {
            if (self == null || string.IsNullOrEmpty(self.Sign))
            {
                return false;
            }

            //将请求中所有非空的参数值转为字符串以key=value格式放入一个新的集合里
            IDictionary<string, string> nonEmptyValues = new SortedDictionary<string, string>();
            // Only properties with both a getter and a setter take part. Each is keyed by its
            // JsonProperty name when one is present, else by its C# name, and null values are
            // skipped. Two properties mapping to the same key make Add throw.
            foreach (var p in self.GetType().GetProperties().Where(c => c.CanRead && c.CanWrite))
            {
                var name = p.Name;
                var attributes = p.GetCustomAttributes(typeof(JsonPropertyAttribute), true);
                foreach (var attribute in attributes)
                {
                    if (attribute is JsonPropertyAttribute)
                    {
                        var jsonAttribute = attribute as JsonPropertyAttribute;
                        name = jsonAttribute.PropertyName;
                        break;
                    }
                }

                object value = p.GetValue(self, null);
                if (value != null)
                {
                    nonEmptyValues.Add(name, value.ToString());
                }
            }

            //将集合按参数名排列后拼接起来
            StringBuilder data = new StringBuilder();
            // The SortedDictionary yields keys in order, so the string is deterministic; the sign
            // entry and empty values are dropped. Example: a=1, sign=X, b=2, c="" gives "a=1&b=2".
            foreach (var value in nonEmptyValues)
            {
                if (value.Key != "sign" && !string.IsNullOrEmpty(value.Value))
                {
                    if (data.Length > 0)
                    {
                        data.Append("&");
                    }
                    data.AppendFormat("{0}={1}", value.Key, value.Value);
                }
            }
            string uncrypted = data.ToString();

            using (var sha1 = SHA1.Create())
            {
                // SHA-1 yields 20 bytes, written as 40 uppercase hex characters. That text is then
                // AES-encrypted, Base64-encoded and compared with Sign ignoring case.
                var sha1Bytes = sha1.ComputeHash(Encoding.UTF8.GetBytes(uncrypted));
                var builder = new StringBuilder();
                foreach (byte b in sha1Bytes)
                {
                    builder.Append(b.ToString("x2"));
                }
                var sha1Data = builder.ToString().ToUpper();
                var aesData = this.AesEncrypt(sha1Data, aesKey);
                return self.Sign.Equals(aesData, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        protected string AesEncrypt(string str, string aesKey)
        {
            // Empty input returns null, and null never equals a non-empty Sign in CheckSign.
            if (string.IsNullOrEmpty(str)) return null;
            Byte[] _ToEncrypt = Encoding.UTF8.GetBytes(str);

            using (RijndaelManaged rDel = new RijndaelManaged())
            {
                // The key is the UTF-8 bytes of aesKey and must be 16, 24 or 32 bytes long, or
                // setting Key throws. With the default CBC mode and PKCS7 padding, the
                // 40-character hash text pads to 48 bytes and encodes to 64 Base64 characters.
                rDel.Key = Encoding.UTF8.GetBytes(aesKey);
                rDel.IV = Encoding.UTF8.GetBytes(IV);
                ICryptoTransform cTransform = null;
                try
                {
                    cTransform = rDel.CreateEncryptor();
                    //对指定的数据进行加密
                    Byte[] resultArray = cTransform.TransformFinalBlock(_ToEncrypt, 0, _ToEncrypt.Length);
                    return Convert.ToBase64String(resultArray, 0, resultArray.Length);
                }
                finally
                {
                    if (cTransform != null) cTransform.Dispose();
                }
            }
        }


        /// <summary>
        /// 调用查询订单接口查询订单
        /// </summary>
        /// <param name="outtradeno"></param>
        /// <returns></returns>
        protected bool QueryOrder(string outtradeno)
        {
            var client = new PaymentHelper(Jhf_MerchantCode, Jhf_ServiceBaseUrl, AesKey, Jhf_RSAKey);
            QueryResponse result = client.QueryOrder(new QueryOrderRequest { OutTradeNo = outtradeno });
            // Only a non-null OrderStatus whose Status equals OrderStatus.PaySuccess counts as
            // paid; any other status returns false.
            if (result.OrderStatus != null && result.OrderStatus.Status == (int)OrderStatus.PaySuccess)
            {
                return true;
            }
            return false;
        }
    }
}
