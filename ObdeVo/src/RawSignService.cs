/*
 * Signs outgoing text with the caller's RSA private key and verifies gateway signatures with the
 * gateway's RSA public key, both using SHA-256 and PKCS#1 v1.5. InitRawSignService loads the two
 * certificates once and stores their keys as XML strings in static properties shared by every
 * instance. To sign, callers set PlainTxt and call SignData for a Base64 signature; to verify,
 * they set PlainTxt and SignedTxt and call VerifyData.
 */
using System;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace ObdeVo
{
    public class RawSignService
    {
        private string plainTxt;

        public string PlainTxt
        {
            get { return plainTxt; }
            set { plainTxt = value; }
        }
        private string signedTxt;

        public string SignedTxt
        {
            get { return signedTxt; }
            set { signedTxt = value; }
        }

        private string dN;

        public string DN
        {
            get { return dN; }
            set { dN = value; }
        }

        /// <summary>
        /// Only checked for null: signing and verifying always use SHA-256 whatever this holds.
        /// </summary>
        public static string DigestAlg = "SHA256";
        public static string PrivateKey { get; set; }
        public static string SOLMERENPublicKey { get; set; }
        /// <summary>
        /// 初始化证书
        /// </summary>
        /// <param name="myCertPath">第三方私钥路径</param>
        /// <param name="myCertPwd">私钥密码</param>
        /// <param name="solmerenPubCertPath">网关方公钥证书</param>
        public static void InitRawSignService(string myCertPath, string myCertPwd, string solmerenPubCertPath)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // Exportable is needed so that ToXmlString(true) below can read the private
                // parameters out of the key.
                X509Certificate2 myCert = new X509Certificate2(myCertPath, myCertPwd, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.MachineKeySet |
                        System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable |
                        System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);

                // If the file holds no private key, PrivateKey is null and this line throws, which
                // the catch turns into an initialization error.
                PrivateKey = myCert.PrivateKey.ToXmlString(true);
                sb.Append("初始化第三方证书："+myCertPath+"成功;");

                // The gateway certificate holds only a public key, so it is opened with an empty
                // password.
                X509Certificate2 solmerenCert = new X509Certificate2(solmerenPubCertPath, "", System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.MachineKeySet |
                        System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable |
                        System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);
                SOLMERENPublicKey = solmerenCert.PublicKey.Key.ToXmlString(false);
                sb.Append("初始化网关方公钥证书：" + solmerenPubCertPath + "成功;");

            }
            catch (Exception e)
            {
                // The message keeps the success notes gathered so far, showing whether the failure
                // came from the first or the second certificate.
                sb.Append("初始化异常，异常信息："+e.ToString());
                throw new Exception(sb.ToString());
            }
        }

        public string SignData(out string retMsg)
        {
            retMsg = "";
            Utilities.IsNotNull(PlainTxt, "PlainTxt");
            Utilities.IsNotNull(DigestAlg, "DigestAlg");

            try
            {
                // ASCIIEncoding.UTF8 is the inherited Encoding.UTF8, so the text is hashed as
                // UTF-8 bytes, matching VerifyData.
                byte[] PlainByte = ASCIIEncoding.UTF8.GetBytes(PlainTxt);

                SHA256 sh = SHA256Managed.Create();
                byte[] Hash = sh.ComputeHash(PlainByte);

                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(PrivateKey);
                // The formatter signs a precomputed digest; SetHashAlgorithm tells it which
                // algorithm identifier to embed in the PKCS#1 signature.
                RSAPKCS1SignatureFormatter f = new RSAPKCS1SignatureFormatter(rsa);
                f.SetHashAlgorithm("SHA256");

                byte[] sn = f.CreateSignature(Hash);
                String signedtxt = System.Convert.ToBase64String(sn);
                return signedtxt;
            }
            catch (Exception e)
            {
                // retMsg is set before the rethrow, so a caller that catches the exception can
                // still read it.
                retMsg = "签名异常，异常信息：" + e.ToString();
                throw e;
            }
        }

        public bool VerifyData()
        {
            Utilities.IsNotNull(PlainTxt, "PlainTxt");
            Utilities.IsNotNull(SignedTxt, "SignedTxt");
            Utilities.IsNotNull(DigestAlg, "DigestAlg");

            try
            {
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(SOLMERENPublicKey); 
 
                RSAPKCS1SignatureDeformatter f = new RSAPKCS1SignatureDeformatter(rsa);
                f.SetHashAlgorithm("SHA256");

                // A SignedTxt that is not valid Base64 throws FormatException here rather than
                // returning false.
                byte[] sn = System.Convert.FromBase64String(SignedTxt);
                byte[] PlainByte = System.Text.ASCIIEncoding.UTF8.GetBytes(PlainTxt);

                //计算摘要
                SHA256 sh = SHA256Managed.Create();
                byte[] Hash = sh.ComputeHash(PlainByte);

                // A signature that does not match the digest gives false, not an exception.
                bool result = f.VerifySignature(Hash, sn);
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
