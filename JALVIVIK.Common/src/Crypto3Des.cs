/*
 * Encrypts and decrypts UTF-8 strings with Triple DES in ECB mode with PKCS7 padding, exchanging
 * ciphertext as Base64. The key is never used directly: Create hashes the key string with MD5, and
 * the 16-byte digest becomes a two-key 3DES key. Both directions must use the same key string.
 * Decryption turns bad Base64 and cryptographic failures into null instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 3DES加解密（ECB、PKCS7，密钥取MD5摘要，密文为Base64）
    /// </summary>
    public static class Crypto3Des
    {
        /// <summary>
        /// 加密，明文为 null 时返回 null
        /// </summary>
        public static string Encrypt(string text, string key)
        {
            // A null input returns null, but an empty string is encrypted normally and yields a
            // full padding block.
            if (text == null) return null;
            using (TripleDES des = Create(key))
            using (ICryptoTransform transform = des.CreateEncryptor())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(transform.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>
        /// 解密，密文为空或无法解密时返回 null
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            // Null or empty ciphertext returns null before any key work is done.
            if (string.IsNullOrEmpty(text)) return null;
            try
            {
                using (TripleDES des = Create(key))
                using (ICryptoTransform transform = des.CreateDecryptor())
                {
                    byte[] bytes = Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(transform.TransformFinalBlock(bytes, 0, bytes.Length));
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private static TripleDES Create(string key)
        {
            TripleDES des = TripleDES.Create();
            using (MD5 md5 = MD5.Create())
            {
                // MD5 always yields 16 bytes, a valid two-key 3DES length, so key strings of any
                // length are accepted; a null key is hashed as the empty string.
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
            }
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }
    }
}
