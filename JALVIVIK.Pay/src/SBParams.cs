/*
 * Process-wide static settings shared by every caller: the merchant, terminal and institution
 * numbers, the key, and the pay and notify URLs, each empty until assigned.
 */
namespace JALVIVIK.Pay
{
    public sealed class SBParams
    {
        public static string MchNO { get; set; } = string.Empty;
        public static string TerminalID { get; set; } = string.Empty;
        public static string InstNO { get; set; } = string.Empty;
        public static string Key { get; set; } = string.Empty;
        public static string PayUrl { get; set; } = string.Empty;
        public static string NotifyUrl { get; set; } = string.Empty;
    }
}
