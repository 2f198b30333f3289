// Stands in for the ICBC SDK's DefaultIcbcClient: signs a request's parameters (RSA: SHA1withRSA,
// RSA2 and CA: SHA256withRSA, over "<path>?<sorted k=v>"), optionally AES-encrypts biz_content,
// posts the form to the service address, verifies the reply's sign over the raw
// response_biz_content with the ICBC public key, and reads the reply into the request's reply type.
// The appSettings key IcbcGatewayUrl, when set, replaces the scheme and host of every service address.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using JALVIVIK.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JALVIVIK.Pay
{
    public class DefaultIcbcClient
    {
        protected string appId;
        protected string signType;
        protected string privateKey;
        protected string charset;
        protected string format;
        protected string icbcPulicKey;
        protected string encryptType;
        protected string encryptKey;
        protected string ca;
        protected string password;

        public DefaultIcbcClient(string appId, string signType, string privateKey, string charset, string format, string icbcPulicKey,
            string encryptType, string encryptKey, string ca, string password)
        {
            this.appId = appId;
            this.signType = signType;
            this.privateKey = privateKey;
            this.charset = charset ?? "UTF-8";
            this.format = format ?? "json";
            this.icbcPulicKey = icbcPulicKey;
            this.encryptType = encryptType;
            this.encryptKey = encryptKey;
            this.ca = ca;
            this.password = password;
        }

        public T execute<T>(AbstractIcbcRequest<T> request) where T : IcbcResponse
        {
            return execute(request, Guid.NewGuid().ToString("N"));
        }

        public T execute<T>(AbstractIcbcRequest<T> request, string msgId) where T : IcbcResponse
        {
            Dictionary<string, object> parameters = prepareParams(request, msgId, null);
            string body = string.Join("&", parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(Convert.ToString(p.Value))));
            string reply = WebUtil.DoPost(GatewayUrl(request.getServiceUrl()), body, null, null, charset, "application/x-www-form-urlencoded", 30);

            // The signed text is response_biz_content exactly as it stands in the reply.
            const string bizKey = "\"response_biz_content\":";
            int start = reply.IndexOf(bizKey, StringComparison.Ordinal);
            int end = reply.LastIndexOf(",\"sign\"", StringComparison.Ordinal);
            if (start < 0 || end < start)
                throw new Exception("工行应答格式错误: " + reply);
            string bizText = reply.Substring(start + bizKey.Length, end - start - bizKey.Length);
            JObject replyObj = JObject.Parse(reply);
            if (!string.IsNullOrEmpty(icbcPulicKey) && !Verify(bizText, (string)replyObj["sign"]))
                throw new Exception("工行应答验签失败");

            string bizJson = replyObj["response_biz_content"].Type == JTokenType.String
                ? Decrypt((string)replyObj["response_biz_content"]) : bizText;
            JObject biz = JObject.Parse(bizJson);
            T response = (T)JsonConvert.DeserializeObject(bizJson, request.getResponseClass());
            // Replies may redeclare these fields; the base copies drive isSuccess().
            IcbcResponse common = response;
            common.return_code = (int?)biz["return_code"] ?? -1;
            common.return_msg = (string)biz["return_msg"];
            common.msg_id = (string)biz["msg_id"];
            return response;
        }

        /// <summary>
        /// The signed request parameters, sign included.
        /// </summary>
        public Dictionary<string, object> prepareParams<T>(AbstractIcbcRequest<T> request, string msgId, string appAuthToken) where T : IcbcResponse
        {
            object content = request.getBizContent();
            string biz = content as string ?? JsonConvert.SerializeObject(content ?? new object());
            var parameters = new Dictionary<string, object>
            {
                ["app_id"] = appId,
                ["msg_id"] = msgId,
                ["format"] = format,
                ["charset"] = charset,
                ["sign_type"] = signType,
                ["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            };
            if (request.isNeedEncrypt())
            {
                parameters["encrypt_type"] = encryptType;
                biz = Encrypt(biz);
            }
            parameters["biz_content"] = biz;
            if (!string.IsNullOrEmpty(appAuthToken))
                parameters["app_auth_token"] = appAuthToken;
            if (!string.IsNullOrEmpty(ca))
                parameters["ca"] = ca;

            string path = new Uri(request.getServiceUrl()).AbsolutePath;
            string signText = path + "?" + string.Join("&", parameters.Where(p => !string.IsNullOrEmpty(Convert.ToString(p.Value)))
                .OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value));
            // This stub signs every sign type except RSA, including CA, with SHA256withRSA over
            // the private key and never uses the password field; the ICBC SDK signs CA requests
            // with its CA routine, which takes that password.
            parameters["sign"] = signType == "RSA" ? RSAFromPkcs8.sign(signText, privateKey, charset)
                : RSAFromPkcs8.signWithRSASHA256(signText, privateKey, charset);
            return parameters;
        }

        private bool Verify(string text, string sign)
        {
            return signType == "RSA" ? RSAFromPkcs8.VerifySHA1(text, sign, icbcPulicKey, charset)
                : RSAFromPkcs8.VerifySHA256(text, sign, icbcPulicKey, charset);
        }

        private static string GatewayUrl(string serviceUrl)
        {
            string gateway = ConfigurationManager.AppSettings["IcbcGatewayUrl"];
            if (string.IsNullOrEmpty(gateway))
                return serviceUrl;
            return gateway.TrimEnd('/') + new Uri(serviceUrl).PathAndQuery;
        }

        #region AES（encrypt_type AES：Base64 密钥，CBC，零向量）
        private string Encrypt(string text)
        {
            using (Aes aes = NewAes())
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private string Decrypt(string text)
        {
            using (Aes aes = NewAes())
            using (ICryptoTransform transform = aes.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private Aes NewAes()
        {
            if (encryptType != "AES" || string.IsNullOrEmpty(encryptKey))
                throw new Exception("未配置工行报文加密方式或密钥");
            Aes aes = Aes.Create();
            aes.Key = Convert.FromBase64String(encryptKey);
            aes.IV = new byte[16];
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
        #endregion
    }
}
