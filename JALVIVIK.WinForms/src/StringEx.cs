/*
 * Stateless helpers that turn text into an integer and check the format of a resident ID number.
 */
using System;
using System.Globalization;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 字符串转换
    /// </summary>
    public static class StringEx
    {
        /// <summary>
        /// 字符串转整数（如“12”“12.00”），不是数字时为 0
        /// </summary>
        public static int ToInt(string value)
        {
            // Parses as a decimal in invariant culture and then truncates, so "12.9" gives 12.
            // Null or non-numeric text gives 0. A value outside the int range throws
            // OverflowException.
            return decimal.TryParse(value?.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result) ? (int)result : 0;
        }

        /// <summary>
        /// 检查居民身份证号：15位数字，或18位（末位可为X）且出生日期、校验码正确
        /// </summary>
        public static bool CheckIdNoV1(this string idNo)
        {
            idNo = idNo?.Trim().ToUpper() ?? "";
            if (idNo.Length == 15) return long.TryParse(idNo, out _);
            if (idNo.Length != 18 || !long.TryParse(idNo.Substring(0, 17), out _)) return false;
            // Characters 7–14 must be a real date, so 19990230 fails.
            if (!DateTime.TryParseExact(idNo.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _)) return false;
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++) sum += (idNo[i] - '0') * weights[i];
            // The weighted sum of the first 17 digits, mod 11, picks the expected last character
            // from the lookup string. ToUpper lets a lowercase x match.
            return "10X98765432"[sum % 11] == idNo[17];
        }
    }
}
