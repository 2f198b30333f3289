using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 平台聚合支付默认参数（appSettings：TqOrgID、TqMchNO、TqPrivateKey、TqPublicKey、TqServerUrl）
    /// </summary>
    public static class TqParams
    {
        /// <summary>
        /// 服务商号
        /// </summary>
        public static string OrgID { get; set; } = SysHelper.GetAppSettingsValue("TqOrgID", "");

        /// <summary>
        /// 商户号
        /// </summary>
        public static string MchNO { get; set; } = SysHelper.GetAppSettingsValue("TqMchNO", "");

        /// <summary>
        /// RSA 签名私钥（PKCS#8）
        /// </summary>
        public static string PrivateKeyPem { get; set; } = SysHelper.GetAppSettingsValue("TqPrivateKey", "");

        /// <summary>
        /// 平台验签公钥
        /// </summary>
        public static string PublicKeyPem { get; set; } = SysHelper.GetAppSettingsValue("TqPublicKey", "");

        /// <summary>
        /// 服务接口地址（以 / 结尾）
        /// </summary>
        public static string ServerUrl { get; set; } = SysHelper.GetAppSettingsValue("TqServerUrl", "https://openapi.tianquetech.com/");
    }
}
