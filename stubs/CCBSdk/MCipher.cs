// Stands in for the CCB SDK's COM.CCB.EnDecryptAlgorithm.MCipherEncryptor/MCipherDecryptor:
// 3DES (ECB, PKCS7) with the first 24 bytes of the UTF-8 key text (zero-filled when shorter);
// the cipher text is Base64, URL-escaped so that it can stand in a query string.
using System;
using System.Security.Cryptography;
using System.Text;

namespace COM.CCB.EnDecryptAlgorithm
{
    public class MCipherEncryptor
    {
        private readonly string key;

        public MCipherEncryptor(string key)
        {
            this.key = key;
        }

        public string doEncrypt(string text)
        {
            using (TripleDES des = MCipher.Create(key))
            using (ICryptoTransform transform = des.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Uri.EscapeDataString(Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length)));
            }
        }
    }

    public class MCipherDecryptor
    {
        private readonly string key;

        public MCipherDecryptor(string key)
        {
            this.key = key;
        }

        public string doDecrypt(string text)
        {
            using (TripleDES des = MCipher.Create(key))
            using (ICryptoTransform transform = des.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(Uri.UnescapeDataString(text));
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    internal static class MCipher
    {
        internal static TripleDES Create(string key)
        {
            byte[] keyBytes = new byte[24];
            byte[] text = Encoding.UTF8.GetBytes(key ?? string.Empty);
            Array.Copy(text, keyBytes, Math.Min(text.Length, keyBytes.Length));
            TripleDES des = TripleDES.Create();
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            des.Key = keyBytes;
            return des;
        }
    }
}
