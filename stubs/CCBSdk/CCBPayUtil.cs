// Stands in for the CCB SDK's CCB_B2CPay_Util.CCBPayUtil: makeCCBParam appends "&SIGN=<MD5 hex>"
// to the plain parameters and 3DES-encrypts them with the last 30 characters of the merchant
// public key; verifyNotifySign checks a reply's hex MD5withRSA signature with that public key
// (hex or Base64 of its X.509 DER form).
using System;
using System.Security.Cryptography;
using System.Text;
using COM.CCB.EnDecryptAlgorithm;
using JALVIVIK.Common;

namespace CCB_B2CPay_Util
{
    public class CCBPayUtil
    {
        public string makeCCBParam(string param, string pubKey)
        {
            string key = pubKey.Length > 30 ? pubKey.Substring(pubKey.Length - 30) : pubKey;
            return new MCipherEncryptor(key).doEncrypt(param + "&SIGN=" + MD5Signature.MakeMd5(param));
        }

        public bool verifyNotifySign(string src, string sign, string pubKey)
        {
            if (string.IsNullOrEmpty(sign) || sign.Length % 2 != 0)
                return false;
            byte[] signature = new byte[sign.Length / 2];
            for (int i = 0; i < signature.Length; i++)
                signature[i] = Convert.ToByte(sign.Substring(i * 2, 2), 16);
            using (RSACryptoServiceProvider rsa = RSAFromPkcs8.DecodePublicKey(ToBase64(pubKey)))
            {
                return rsa.VerifyData(Encoding.UTF8.GetBytes(src), new MD5CryptoServiceProvider(), signature);
            }
        }

        /// <summary>
        /// Hex DER to Base64; other text is taken as Base64 already.
        /// </summary>
        private static string ToBase64(string key)
        {
            foreach (char c in key)
            {
                if (!Uri.IsHexDigit(c))
                    return key;
            }
            byte[] der = new byte[key.Length / 2];
            for (int i = 0; i < der.Length; i++)
                der[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);
            return Convert.ToBase64String(der);
        }
    }
}
