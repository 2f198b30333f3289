/*
 * Builds, signs and posts one request to the gateway and unpacks its reply. Callers fill Appid,
 * RequestUrl, Sign_Type, Biz_Data and TimeOut, call GenRequestJson, then call SendAndRecv, which
 * refuses to run until GenRequestJson has set Sign. GenRequestJson gets the JSON body from
 * CheckBeforSend, which AES-encrypts the business data, signs it through RawSignService and stores
 * the text in RequestContent. SendAndRecv posts that text, wraps the reply in
 * OpenBankHttpResponse, verifies its signature and returns the business JSON, decrypting it with
 * AESCrypt when it arrives encrypted. AESCrypt and RawSignService both need their static Init
 * methods called first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Net;
using Newtonsoft.Json;

namespace ObdeVo
{
    public class OpenBankHttpRequest
    {
        private string appid;

        public string Appid
        {
            get { return appid; }
            set { appid = value; }
        }
        private string signType;

        public string Sign_Type
        {
            get { return signType; }
            set { signType = value; }
        }
        private string sign;

        private string Sign
        {
            get { return sign; }
            set { sign = value; }
        }
        private string encryptType;

        public string Encrypt_Type
        {
            get { return encryptType; }
            set { encryptType = value; }
        }
        private string bizData;

        public string Biz_Data
        {
            get { return bizData; }
            set { bizData = value; }
        }
        private string encryptData;

        public string Encrypt_Data
        {
            get { return encryptData; }
            set { encryptData = value; }
        }
        private string requestUrl;

        public string RequestUrl
        {
            get { return requestUrl; }
            set { requestUrl = value; }
        }
        private WebHeaderCollection headers;

        public WebHeaderCollection Headers
        {
            get { return headers; }
            set { headers = value; }
        
        }
        private string recvMsg;

        public string RecvMsg
        {
            get { return recvMsg; }
            set { recvMsg = value; }
        }
        private int timeOut;

        public int TimeOut
        {
            get { return timeOut; }
            set { timeOut = value; }
        }
        private string requestContent;

        public string RequestContent
        {
            get { return requestContent; }
            set { requestContent = value; }
        }
        public static string Version = "V1.0";

        /// <summary>
        /// Encryption is on by default; set Encrypt_Type to null or empty to send biz_data in
        /// clear.
        /// </summary>
        public OpenBankHttpRequest()
        {
            Encrypt_Type = "AES";
            Headers = new WebHeaderCollection();
        }

        public void GenRequestJson()
        {
            JObject reqJson = CheckBeforSend();
            RawSignService rssig = new RawSignService();
            // Equals is case-sensitive: only exactly "SHA256" signs the canonical text directly.
            // Any other value signs the string Utilities.ComputeSHA256 returns for it, which
            // SignData then hashes again with SHA-256.
            if (Sign_Type.Equals("SHA256"))
            {
                rssig.PlainTxt = Utilities.GetSignPlainText(reqJson);
            }
            else
            {
                rssig.PlainTxt = Utilities.ComputeSHA256(Utilities.GetSignPlainText(reqJson));
            }
            
            string failMsg = string.Empty;
            Sign = rssig.SignData(out failMsg);

            // Overwrites the sign entry that CheckBeforSend copied from Sign before signing, so
            // the sent JSON carries the new signature.
            reqJson["sign"] = Sign;

            RequestContent = reqJson.ToString();
        }

        public JObject SendAndRecv()
        {
            Utilities.IsNotNull(Sign, "Sign");

            // ContentLength must be the UTF-8 byte count, not the character count: one Chinese
            // character adds one char to the string but three bytes to the body.
            byte[] data = Encoding.UTF8.GetBytes(RequestContent);
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(RequestUrl);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            // HttpWebRequest.Timeout is in milliseconds; the field stays 0 unless the caller sets
            // it.
            req.Timeout = TimeOut;
            req.Headers = Headers;

            req.ContentLength = data.Length;

            using (System.IO.Stream sm = req.GetRequestStream())
            {
                sm.Write(data, 0, data.Length);
            }

            // GetResponse throws WebException for failed connections and error status codes, so
            // only a successful reply body is read below.
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            string resStr = string.Empty;

            using (System.IO.StreamReader sr = new System.IO.StreamReader(res.GetResponseStream(), Encoding.UTF8))
            {
                resStr = sr.ReadToEnd();
            }

            RecvMsg = resStr;

            JObject jObj = JObject.Parse(resStr);

            // The constructor throws unless the reply has code "0000" and the required fields, so
            // a failed call surfaces here as an exception.
            OpenBankHttpResponse resp = new OpenBankHttpResponse(jObj);
            // The request's signing and encryption settings are copied so the response object
            // carries the same ones when its signature is checked.
            resp.Sign_Type = Sign_Type;
            resp.Encrypt_Type = Encrypt_Type;
            
            if (resp.Code.Equals("0000"))
            {
                // Verification throws on a bad signature, so business data is returned only after
                // its signature has passed.
                resp.VerifySignData();
                if (!string.IsNullOrEmpty(resp.Biz_Encrypt))
                {
                    AESCrypt aes = new AESCrypt();
                    // The same static key and IV used for the request decrypt biz_encrypt. The
                    // decrypted text must be a JSON object, or JObject.Parse throws.
                    JObject retObj = JObject.Parse(aes.DecryptData(resp.Biz_Encrypt, ""));
                    return retObj;
                } 
                else
                {
                    JObject retObj = JObject.Parse(resp.Biz_Content);
                    return retObj;
                }
                     
            }
            return jObj;
            
        }

        /// <summary>
        /// Assembles the unsigned request JSON. Any non-empty Encrypt_Type means AES: biz_data is
        /// sent as an empty string and the Base64 ciphertext of Biz_Data goes into encrypt_data.
        /// Only a null or empty type sends Biz_Data as biz_data.
        /// </summary>
        private JObject CheckBeforSend()
        {
            Utilities.IsNotNull(Appid, "Appid");
            Utilities.IsNotNull(RequestUrl, "RequestUrl");
            Utilities.IsNotNull(Sign_Type, "Sign_Type");

            JObject jReq = new JObject();
            jReq.Add("appid", Appid);
            jReq.Add("encrypt_type", Encrypt_Type);
            
            string src = Biz_Data;

            if (string.IsNullOrEmpty(Encrypt_Type))
            {
                jReq.Add("biz_data", src);
            }
            else
            {
                // With encryption on, a null Biz_Data makes EncrytData throw ArgumentNullException
                // from Encoding.GetBytes.
                AESCrypt AES = new AESCrypt();
                jReq.Add("biz_data", "");
                jReq.Add("encrypt_data", AES.EncrytData(src, Encrypt_Type));
            }

            jReq.Add("sign_type", Sign_Type);
            jReq.Add("sign", Sign);
            // timestamp uses local time in the 24-hour yyyy-MM-dd HH:mm:ss form, and nonce is a
            // fresh GUID written as 32 hex digits without hyphens, so every call yields a
            // different body and signature.
            jReq.Add("timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            jReq.Add("nonce", Guid.NewGuid().ToString("N"));
            return jReq;
        }

        /// <summary>
        /// Biz_Data must be a JSON object whose values each convert to strings. A nested object or
        /// array value makes DeserializeObject throw, and a null Biz_Data throws
        /// NullReferenceException.
        /// </summary>
        public string BizDataSerialization()
        {
            Dictionary<string, string> srcDic = JsonConvert.DeserializeObject<Dictionary<string, string>>(this.Biz_Data.ToString());
            return AirApater.ToUnFlattenJsonString(srcDic);
        }

    }
}
