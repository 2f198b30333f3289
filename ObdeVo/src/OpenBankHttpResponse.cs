/*
 * Wraps one gateway reply: the constructor reads a parsed JSON object, checks that the required
 * fields are present and throws on any failure, including every code other than "0000". After
 * construction, VerifySignData checks the gateway's RSA signature through RawSignService, and
 * Decrypt can turn Biz_Encrypt into Biz_Content with the static AESCrypt key. The raw reply text
 * is kept so error messages can quote it.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ObdeVo
{
    public class OpenBankHttpResponse
    {
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string msg;

        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }
        private string biz_Encrypt;

        public string Biz_Encrypt
        {
            get { return biz_Encrypt; }
            set { biz_Encrypt = value; }
        }

        private string biz_Content;

        public string Biz_Content
        {
            get { return biz_Content; }
            set { biz_Content = value; }
        }
        private string sign;

        public string Sign
        {
            get { return sign; }
            set { sign = value; }
        }
        private string responseId;

        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }
        private string signType;

        public string Sign_Type
        {
            get { return signType; }
            set { signType = value; }
        }
        private string encryptType;

        public string Encrypt_Type
        {
            get { return encryptType; }
            set { encryptType = value; }
        }

        private String GateWayResponse { get; set; }

        public OpenBankHttpResponse(JObject json)
        {
            StringBuilder failMag = new StringBuilder();
            GateWayResponse = json.ToString();
            failMag.Append("网关返回报文==>"+json.ToString());
            // If the reply lacks a code key, json["code"] is null and ToString throws
            // NullReferenceException. A JSON null or "" value gives an empty string and reaches
            // this message instead.
            if (string.IsNullOrEmpty(json["code"].ToString()))
            {
                throw new Exception("返回报文code为空!"+failMag.ToString());
            }
            Code = json["code"].ToString();

            // msg is required before the code is examined, so an error reply without msg also
            // fails here, with a message that does not quote the reply.
            if (string.IsNullOrEmpty(json["msg"].ToString()))
            {
                throw new Exception("返回报文msg为空");
            }
            Msg = json["msg"].ToString();
            if (Code.Equals("0000"))
            {
                // At least one of biz_encrypt and biz_content must be non-empty. The ?. lets
                // either key be absent, unlike code, msg, sign and responseid.
                if (string.IsNullOrEmpty(json["biz_encrypt"]?.ToString()) && string.IsNullOrEmpty(json["biz_content"]?.ToString()))
                {
                    throw new Exception("返回报文业务字段和加密业务字段都为空!"+failMag.ToString());
                }
                Biz_Encrypt = json["biz_encrypt"]?.ToString();
                Biz_Content = json["biz_content"]?.ToString();

                if (string.IsNullOrEmpty(json["sign"].ToString()))
                {
                    throw new Exception("返回报文sign为空!"+failMag.ToString());
                }
                Sign = json["sign"].ToString();
                
                if (string.IsNullOrEmpty(json["responseid"].ToString()))
                {
                    throw new Exception("返回报文responseid为空"+failMag.ToString());
                }
                ResponseId = json["responseid"].ToString();
            }
            else
            {
                // Any code other than "0000" ends construction, with the whole reply in the
                // message.
                throw new Exception("调用网关失败，返回报文:" + json.ToString());
            }
               
        }


        public void VerifySignData()
        {
            RawSignService rssig = new RawSignService();
            rssig.PlainTxt = Utilities.GetSignPlainText(this);
            rssig.SignedTxt = Sign;

            // VerifyData returns false on a mismatch, which becomes an exception quoting the
            // rebuilt plain text and the raw reply.
            if (rssig.VerifyData() == false)
            {
                throw new Exception("验签失败,验签明文" + rssig.PlainTxt+"\r\n网关返回报文:"+GateWayResponse);
            }
        }

        public void Decrypt()
        {
            AESCrypt AES = new AESCrypt();
            // A null Biz_Encrypt makes Convert.FromBase64String throw ArgumentNullException inside
            // DecryptData.
            Biz_Content = AES.DecryptData(Biz_Encrypt, "AES");
        }
    }
}
