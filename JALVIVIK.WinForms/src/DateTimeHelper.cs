/*
 * Formats a millisecond duration as hours, minutes and seconds text, leaving out the larger units
 * while they are zero.
 */
using System;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 时间帮助类
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        /// 把毫秒数转成耗时文本，如：1分5.123秒
        /// </summary>
        /// <param name="milliseconds">毫秒数</param>
        /// <returns>耗时文本</returns>
        public static string GetTimeString(long milliseconds)
        {
            TimeSpan ts = TimeSpan.FromMilliseconds(milliseconds);
            string seconds = (ts.Seconds + ts.Milliseconds / 1000.0).ToString("0.000") + "秒";
            // Using (int)TotalHours keeps whole days in the hour count: 90,000,000 ms is 25 hours,
            // shown as 25小时0分0.000秒.
            if (ts.TotalHours >= 1)
                return $"{(int)ts.TotalHours}小时{ts.Minutes}分{seconds}";
            // Example: 65123 ms gives Minutes 1, Seconds 5 and Milliseconds 123, so the text is
            // 1分5.123秒.
            if (ts.TotalMinutes >= 1)
                return $"{ts.Minutes}分{seconds}";
            return seconds;
        }
    }
}
