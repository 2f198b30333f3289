using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 支付宝开放平台公共参数
    /// </summary>
    public static class AliParams
    {
        /// <summary>
        /// 网关地址，可用 appSettings 的 AliServerUrl 指向其他服务器
        /// </summary>
        public static readonly string serverUrl = SysHelper.GetAppSettingsValue("AliServerUrl", "https://openapi.alipay.com/gateway.do");

        /// <summary>
        /// 接口版本
        /// </summary>
        public const string version = "1.0";

        /// <summary>
        /// 签名类型（SHA256withRSA）
        /// </summary>
        public const string sign_type = "RSA2";

        /// <summary>
        /// 字符集
        /// </summary>
        public const string charset = "utf-8";
    }
}
