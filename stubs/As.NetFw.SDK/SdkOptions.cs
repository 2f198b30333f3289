// Stand-in for As.NetFw.SDK.SdkOptions (client SDK of the sign-in/authority server, not served by any registry).
// Holds the application credentials that the API calls send; InitConfig is the only member JALVIVIK.Docking calls.
namespace As.NetFw.SDK
{
    /// <summary>
    /// SDK 配置：第三方应用ID与秘钥
    /// </summary>
    public static class SdkOptions
    {
        public static string AppId { get; private set; }

        public static string AppSecret { get; private set; }

        /// <summary>
        /// 是否已初始化（应用ID与秘钥均已设置）
        /// </summary>
        public static bool IsConfigured
        {
            get { return !string.IsNullOrEmpty(AppId) && !string.IsNullOrEmpty(AppSecret); }
        }

        public static void InitConfig(string appId, string appSecret)
        {
            AppId = appId;
            AppSecret = appSecret;
        }
    }
}
