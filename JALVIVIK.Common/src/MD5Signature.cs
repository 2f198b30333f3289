/*
 * Computes MD5 and SHA1 digests of UTF-8 text as hexadecimal strings. MakeSign is the uppercase
 * form of MakeMd5, and both digests share the ToHex encoder.
 */
using System.Security.Cryptography;
using System.Text;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 摘要签名（UTF-8编码）
    /// </summary>
    public static class MD5Signature
    {
        /// <summary>
        /// MD5摘要，32位小写十六进制（登录密码等）
        /// </summary>
        public static string MakeMd5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Null text is hashed as the empty string, so null and "" give the same digest.
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)));
            }
        }

        /// <summary>
        /// 支付签名：MD5摘要，32位大写十六进制
        /// </summary>
        public static string MakeSign(string text)
        {
            // Same digest as MakeMd5, with only the letter case changed, so the two results
            // compare equal when case is ignored.
            return MakeMd5(text).ToUpperInvariant();
        }

        /// <summary>
        /// SHA1摘要，40位小写十六进制
        /// </summary>
        public static string MakeSHA1(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return ToHex(sha1.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)));
            }
        }

        private static string ToHex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                // "x2" keeps a leading zero for each byte, e.g. 0x0A becomes "0a", so an MD5
                // result is always 32 characters and a SHA1 result 40.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
