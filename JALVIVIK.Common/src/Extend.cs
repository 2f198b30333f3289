/*
 * Converts loosely typed values, such as DataRow cells and config strings, into strings, numbers
 * and dates without throwing. null and DBNull both count as empty and return the caller's default.
 * Each numeric converter first checks for the target type and bool, then falls back to parsing the
 * trimmed ToString text with the invariant culture. The date converters try culture-based parsing
 * before a fixed list of exact formats.
 */
using System;
using System.Globalization;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 类型转换扩展方法（可作扩展方法调用，也可 Extend.X(obj) 静态调用）。
    /// null 与 DBNull 视为空值，转换失败时返回默认值。
    /// </summary>
    public static class Extend
    {
        /// <summary>
        /// 转字符串，空值返回空串
        /// </summary>
        public static string ToStringEx(this object obj)
        {
            return IsNull(obj) ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 是否为空（null、DBNull、空串或空白）
        /// </summary>
        public static bool IsNullOrEmptyEx(this object obj)
        {
            // Whitespace-only text also counts as empty, so "  " returns true.
            return IsNull(obj) || string.IsNullOrWhiteSpace(obj.ToString());
        }

        /// <summary>
        /// 转整数，带小数的数值截去小数部分
        /// </summary>
        public static int ToIntEx(this object obj, int defaultValue = 0)
        {
            if (IsNull(obj)) return defaultValue;
            if (obj is int i) return i;
            // true maps to 1 and false to 0, the same in the decimal and double converters.
            if (obj is bool b) return b ? 1 : 0;
            if (obj is Enum) return Convert.ToInt32(obj);
            string s = obj.ToString().Trim();
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int r)) return r;
            // Reached when integer parsing fails: "12.7" gives 12 and "-3.9" gives -3 by
            // truncation, and "1,234" gives 1234 because Number style allows group separators;
            // values beyond the int range return defaultValue.
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d)
                && d >= int.MinValue && d <= int.MaxValue) return (int)d;
            return defaultValue;
        }

        /// <summary>
        /// 转decimal
        /// </summary>
        public static decimal ToDecimalEx(this object obj, decimal defaultValue = 0)
        {
            if (IsNull(obj)) return defaultValue;
            if (obj is decimal m) return m;
            if (obj is bool b) return b ? 1 : 0;
            // AllowExponent lets scientific text parse, e.g. "1E3" gives 1000.
            return decimal.TryParse(obj.ToString().Trim(), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out decimal r) ? r : defaultValue;
        }

        /// <summary>
        /// 转double
        /// </summary>
        public static double ToDoubleEx(this object obj, double defaultValue = 0)
        {
            if (IsNull(obj)) return defaultValue;
            if (obj is double d) return d;
            if (obj is decimal m) return (double)m;
            if (obj is bool b) return b ? 1 : 0;
            // Float with AllowThousands accepts exponents and group separators, e.g. "1,250.5"
            // gives 1250.5.
            return double.TryParse(obj.ToString().Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double r) ? r : defaultValue;
        }

        /// <summary>
        /// 转日期，失败返回 DateTime.MinValue
        /// </summary>
        public static DateTime ToDateEx(this object obj)
        {
            return ToDateOrNullEx(obj) ?? DateTime.MinValue;
        }

        /// <summary>
        /// 转可空日期，失败返回 null
        /// </summary>
        public static DateTime? ToDateOrNullEx(this object obj)
        {
            if (IsNull(obj)) return null;
            if (obj is DateTime dt) return dt;
            string s = obj.ToString().Trim();
            // The current culture is tried first, then the invariant culture, and only then the
            // exact formats, so ambiguous text is read by the machine's culture.
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime r)) return r;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out r)) return r;
            // These exact formats cover compact digit-only stamps and single-digit month, day and
            // time parts that the general parsers may reject.
            string[] formats = { "yyyyMMddHHmmss", "yyyyMMdd", "yyyy/M/d H:m:s", "yyyy-M-d H:m" };
            return DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out r) ? r : (DateTime?)null;
        }

        private static bool IsNull(object obj)
        {
            // DBNull is included so that empty database cells behave like null in every converter.
            return obj == null || obj == DBNull.Value;
        }
    }
}
