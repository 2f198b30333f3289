namespace JALVIVIK.Pay
{
    public sealed class WxParams
    {

        /// <summary>
        /// The constructor does nothing, because all state is static.
        /// </summary>
        public WxParams()
        {

        }


        public static string AppID { get; set; } = string.Empty;

        public static string MchID { get; set; } = string.Empty;

        public static string Key { get; set; } = string.Empty;

        public static string AppSecret { get; set; } = string.Empty;

        public static string SSlCertPath { get; set; } = string.Empty;
        public static string SSlCertPassword { get; set; } = string.Empty;


        public static string NotifyUrl { get; set; } = string.Empty;

        public static string Ip { get; set; } = "0.0.0.0";


        public static string ProxyUrl { get; set; } = "";

        /// <summary>
        /// 上报等级，0.关闭上报; 1.仅错误出错上报; 2.全量上报
        /// </summary>
        public static int ReportLevel { get; set; } = 0;

        /// <summary>
        /// 日志等级，0.不输出日志；1.只输出错误信息; 2.输出错误和正常信息; 3.输出错误信息、正常信息和调试信息
        /// </summary>
        public static int LogLevel { get; set; } = 1;
    }
}
