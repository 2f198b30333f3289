/*
 * Formats a millisecond count as Chinese elapsed-time text.
 */
using System;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 日期时间帮助类
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        /// 毫秒数转耗时文本（如 1分5秒120毫秒）
        /// </summary>
        public static string GetTimeString(long milliseconds)
        {
            TimeSpan ts = TimeSpan.FromMilliseconds(milliseconds);
            string text = string.Empty;
            // Hours use TotalHours, so spans longer than a day keep counting hours; e.g. 3,725,120
            // ms gives 1小时2分5秒120毫秒.
            if (ts.TotalHours >= 1) text += (int)ts.TotalHours + "小时";
            if (ts.TotalMinutes >= 1) text += ts.Minutes + "分";
            if (ts.TotalSeconds >= 1) text += ts.Seconds + "秒";
            // Milliseconds are always appended, so zero gives "0毫秒".
            return text + ts.Milliseconds + "毫秒";
        }
    }
}
