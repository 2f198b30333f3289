/*
 * Encrypts and decrypts strings with AES through the Rijndael class, using a key and IV cut from
 * one 40-character secret that InitAESCrypt stores in static properties. InitAESCrypt must run
 * once before any instance encrypts or decrypts, and every instance then shares the same key and
 * IV. Ciphertext travels as Base64 text, and the plaintext on both sides is UTF-8.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace ObdeVo
{
    public class AESCrypt:ICryptService
    {
        /// <summary>
        /// The secret is split into 24 key characters and 16 IV characters, so it must be exactly
        /// this long.
        /// </summary>
        private const int appSecretLen = 40;

        private static string Key { get; set; }
        private static string IV { get; set; }

        public static void InitAESCrypt(string appSecret)
        {
            Utilities.IsNotNull(appSecret,"appSecret");
            if (appSecret.Length != appSecretLen)
            {
                throw new Exception("appSecret长度不正确");
            } 
            // For an ASCII secret, characters 0–23 become a 24-byte (192-bit) AES key and
            // characters 24–39 become the 16-byte IV. A non-ASCII character makes the UTF-8 byte
            // counts larger than the character counts, so the sizes no longer fit.
            Key = appSecret.Substring(0, 24);
            IV = appSecret.Substring(24, 16);
        }

        public override string EncrytData(string plainTxt, string digestAlg)
        {
            byte[] key = Encoding.UTF8.GetBytes(Key);
            byte[] iv = Encoding.UTF8.GetBytes(IV);
            byte[] plainText = Encoding.UTF8.GetBytes(plainTxt);

            string encryptData = null;
            Rijndael rijAlg = Rijndael.Create();
            try
            {
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    // Rijndael.Create defaults to a 128-bit block, CBC mode and PKCS7 padding, so
                    // output rounds up to the next 16 bytes. For example, 20 bytes of UTF-8 become
                    // 32 bytes, which Base64 shows as 44 characters.
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, rijAlg.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                    {
                        csEncrypt.Write(plainText, 0, plainText.Length);
                        // FlushFinalBlock writes the padded last block; reading msEncrypt before
                        // it would miss those bytes.
                        csEncrypt.FlushFinalBlock();
                        encryptData = Convert.ToBase64String(msEncrypt.ToArray());
                    }
                }
                return encryptData;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {

                if (rijAlg != null)
                {
                    rijAlg.Clear();
                }
                   
            }
        }

        public override string DecryptData(string encryptData, string digestAlg)
        {
            byte[] key = Encoding.UTF8.GetBytes(Key);
            byte[] iv = Encoding.UTF8.GetBytes(IV);
            // Input that is not valid Base64 throws FormatException before any decryption starts.
            byte[] encryptText = Convert.FromBase64String(encryptData);

            string plainText = null;
            Rijndael rijAlg = Rijndael.Create();
            try
            {

                using (MemoryStream msDecrypt = new MemoryStream())
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, rijAlg.CreateDecryptor(key, iv), CryptoStreamMode.Write))
                    {
                        csDecrypt.Write(encryptText, 0, encryptText.Length);

                        // Flushing checks and removes the PKCS7 padding, so a wrong key, a wrong
                        // IV or damaged ciphertext usually surfaces here as a
                        // CryptographicException.
                        csDecrypt.FlushFinalBlock();
                        plainText = Encoding.UTF8.GetString(msDecrypt.ToArray());
                    }
                }

                return plainText;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (rijAlg != null)
                {
                    rijAlg.Clear();
                }
                
            }
        }
    }
}
