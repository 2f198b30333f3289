/*
 * Signs text with an RSA private key and checks signatures with a public key, hashing the text's
 * bytes in a chosen charset with SHA1 or SHA256; signatures travel as Base64. Keys in XML form are
 * loaded directly; otherwise FromPem strips PEM armour and a small DER reader walks the ASN.1
 * structure by hand, peeling a PKCS#8 or X.509 wrapper when one is present and importing the inner
 * PKCS#1 integers into an RSACryptoServiceProvider. Each signing or verifying call decodes the key
 * afresh and disposes the provider afterwards.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JALVIVIK.Common
{
    /// <summary>
    /// RSA 签名与验签：私钥为 PKCS#8 或 PKCS#1（Base64 或 PEM），公钥为 X.509 SubjectPublicKeyInfo 或 PKCS#1（Base64 或 PEM），
    /// 也接受 .NET 的 RSAKeyValue XML；签名值为 Base64
    /// </summary>
    public static class RSAFromPkcs8
    {
        #region 签名与验签
        /// <summary>
        /// SHA1withRSA 签名
        /// </summary>
        public static string sign(string content, string privateKey, string input_charset)
        {
            return Sign(content, privateKey, input_charset, "SHA1");
        }

        /// <summary>
        /// SHA256withRSA 签名
        /// </summary>
        public static string signWithRSASHA256(string content, string privateKey, string input_charset)
        {
            return Sign(content, privateKey, input_charset, "SHA256");
        }

        /// <summary>
        /// SHA1withRSA 验签
        /// </summary>
        public static bool VerifySHA1(string content, string signedString, string publicKey, string input_charset)
        {
            return Verify(content, signedString, publicKey, input_charset, "SHA1");
        }

        /// <summary>
        /// SHA256withRSA 验签
        /// </summary>
        public static bool VerifySHA256(string content, string signedString, string publicKey, string input_charset)
        {
            return Verify(content, signedString, publicKey, input_charset, "SHA256");
        }

        private static string Sign(string content, string privateKey, string charset, string hashName)
        {
            using (RSACryptoServiceProvider rsa = DecodePrivateKey(privateKey))
            {
                byte[] data = GetEncoding(charset).GetBytes(content);
                // CryptoConfig turns the hash name into a hash algorithm object, and SignData on
                // this provider produces a PKCS#1 v1.5 signature.
                return Convert.ToBase64String(rsa.SignData(data, CryptoConfig.CreateFromName(hashName)));
            }
        }

        private static bool Verify(string content, string signedString, string publicKey, string charset, string hashName)
        {
            // An empty signature fails before the key is decoded.
            if (string.IsNullOrEmpty(signedString))
                return false;
            using (RSACryptoServiceProvider rsa = DecodePublicKey(publicKey))
            {
                byte[] data = GetEncoding(charset).GetBytes(content);
                try
                {
                    // Signature text that is not valid Base64 yields false; errors from decoding
                    // the key happen outside this try and still propagate.
                    return rsa.VerifyData(data, CryptoConfig.CreateFromName(hashName), Convert.FromBase64String(signedString));
                }
                catch (FormatException)
                {
                    return false;
                }
            }
        }

        private static Encoding GetEncoding(string charset)
        {
            // Null or empty means UTF-8; any other name must be known to Encoding.GetEncoding or
            // it throws. Signer and verifier must use the same charset, or the hashed bytes
            // differ.
            return Encoding.GetEncoding(string.IsNullOrEmpty(charset) ? "UTF-8" : charset);
        }
        #endregion

        #region 密钥解析
        /// <summary>
        /// 解析私钥（PKCS#8、PKCS#1 或 RSAKeyValue XML）
        /// </summary>
        public static RSACryptoServiceProvider DecodePrivateKey(string privateKey)
        {
            // XML keys skip DER parsing entirely.
            RSACryptoServiceProvider rsa = NewProvider(privateKey);
            if (rsa != null)
                return rsa;
            using (BinaryReader reader = new BinaryReader(new MemoryStream(FromPem(privateKey))))
            {
                // Reads and discards the outer SEQUENCE and the version INTEGER.
                ReadSequence(reader);
                ReadInteger(reader);
                // A SEQUENCE tag here is the PKCS#8 AlgorithmIdentifier; in plain PKCS#1 the
                // modulus INTEGER comes next instead.
                if (reader.PeekChar() == 0x30)
                {
                    // PKCS#8：算法标识之后的 OCTET STRING 内为 PKCS#1 私钥
                    Expect(reader, 0x30);
                    // The identifier's contents are skipped without checking which algorithm they
                    // name.
                    reader.ReadBytes(ReadLength(reader));
                    Expect(reader, 0x04);
                    ReadLength(reader);
                    ReadSequence(reader);
                    ReadInteger(reader);
                }
                RSAParameters p = new RSAParameters();
                p.Modulus = ReadInteger(reader);
                p.Exponent = ReadInteger(reader);
                // ImportParameters expects D to be as long as the modulus and the CRT values half
                // as long; e.g. a 256-byte modulus gives half = 128, so a 127-byte P is
                // left-padded with one zero byte.
                int size = p.Modulus.Length, half = (size + 1) / 2;
                p.D = Pad(ReadInteger(reader), size);
                p.P = Pad(ReadInteger(reader), half);
                p.Q = Pad(ReadInteger(reader), half);
                p.DP = Pad(ReadInteger(reader), half);
                p.DQ = Pad(ReadInteger(reader), half);
                p.InverseQ = Pad(ReadInteger(reader), half);
                rsa = new RSACryptoServiceProvider();
                rsa.ImportParameters(p);
                return rsa;
            }
        }

        /// <summary>
        /// 解析公钥（X.509 SubjectPublicKeyInfo、PKCS#1 或 RSAKeyValue XML）
        /// </summary>
        public static RSACryptoServiceProvider DecodePublicKey(string publicKey)
        {
            RSACryptoServiceProvider rsa = NewProvider(publicKey);
            if (rsa != null)
                return rsa;
            using (BinaryReader reader = new BinaryReader(new MemoryStream(FromPem(publicKey))))
            {
                ReadSequence(reader);
                if (reader.PeekChar() == 0x30)
                {
                    // X.509：跳过算法标识，BIT STRING 内为 PKCS#1 公钥
                    Expect(reader, 0x30);
                    reader.ReadBytes(ReadLength(reader));
                    Expect(reader, 0x03);
                    ReadLength(reader);
                    // The first BIT STRING content byte is the unused-bit count, not key data.
                    reader.ReadByte();
                    ReadSequence(reader);
                }
                RSAParameters p = new RSAParameters();
                p.Modulus = ReadInteger(reader);
                p.Exponent = ReadInteger(reader);
                rsa = new RSACryptoServiceProvider();
                rsa.ImportParameters(p);
                return rsa;
            }
        }

        private static RSACryptoServiceProvider NewProvider(string key)
        {
            // Text starting with '<' is treated as RSAKeyValue XML; anything else returns null so
            // the caller parses DER.
            if (key == null || !key.TrimStart().StartsWith("<"))
                return null;
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(key);
            return rsa;
        }

        /// <summary>
        /// 去掉 PEM 头尾与空白后 Base64 解码
        /// </summary>
        private static byte[] FromPem(string key)
        {
            StringBuilder base64 = new StringBuilder();
            // Splitting on '\n' and trimming each line also drops '\r', so CRLF, LF and
            // single-line Base64 keys all decode; lines starting with "-----" are the PEM header
            // and footer.
            foreach (string line in (key ?? string.Empty).Split('\n'))
            {
                if (!line.StartsWith("-----"))
                    base64.Append(line.Trim());
            }
            return Convert.FromBase64String(base64.ToString());
        }

        private static void Expect(BinaryReader reader, byte tag)
        {
            // A tag mismatch stops parsing with CryptographicException instead of reading the
            // wrong fields.
            if (reader.ReadByte() != tag)
                throw new CryptographicException("RSA密钥格式错误");
        }

        private static void ReadSequence(BinaryReader reader)
        {
            Expect(reader, 0x30);
            ReadLength(reader);
        }

        private static int ReadLength(BinaryReader reader)
        {
            int length = reader.ReadByte();
            // Short form: a first byte below 0x80 is the length itself.
            if ((length & 0x80) == 0)
                return length;
            // Long form: the low seven bits count the length bytes that follow, read big-endian;
            // e.g. 0x82 0x01 0x0A gives 0x010A = 266.
            int count = length & 0x7F;
            length = 0;
            for (int i = 0; i < count; i++)
                length = (length << 8) | reader.ReadByte();
            return length;
        }

        /// <summary>
        /// 读取 INTEGER，去掉前导 0
        /// </summary>
        private static byte[] ReadInteger(BinaryReader reader)
        {
            Expect(reader, 0x02);
            byte[] value = reader.ReadBytes(ReadLength(reader));
            int start = 0;
            // DER puts a zero byte before a positive integer whose top bit is set, e.g. a 257-byte
            // modulus starting 00; stripping it leaves 256 bytes, and a single byte is always kept
            // so zero stays one byte.
            while (start < value.Length - 1 && value[start] == 0)
                start++;
            byte[] result = new byte[value.Length - start];
            Array.Copy(value, start, result, 0, result.Length);
            return result;
        }

        private static byte[] Pad(byte[] value, int length)
        {
            // Values already at or above the target length are returned unchanged.
            if (value.Length >= length)
                return value;
            byte[] result = new byte[length];
            // Copies into the right-hand end so the big-endian number keeps its value.
            Array.Copy(value, 0, result, length - value.Length, value.Length);
            return result;
        }
        #endregion
    }
}
