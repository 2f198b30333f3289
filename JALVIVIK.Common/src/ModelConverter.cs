/*
 * Fills new objects from DataTable rows by pairing each writable public property with the column
 * of the same name and converting the cell through ChangeType. Property lists are reflected once
 * per type and kept in a shared thread-safe cache. The public methods pass strict = false, so a
 * cell that cannot be converted leaves that property at its initial value and the rest of the row
 * is still filled. Dictionary input takes a separate route through a Json round trip.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 数据表/数据行与实体之间的转换（按列名与属性名匹配，不区分大小写）。
    /// 单个值无法转换时跳过该属性，保留默认值。
    /// </summary>
    public static class ModelConverter
    {
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> cache = new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// 数据表转实体集合，表为空时返回空集合
        /// </summary>
        public static List<T> ToList<T>(this DataTable dt)
        {
            List<T> list = new List<T>();
            // A null table yields an empty list, never null.
            if (dt == null) return list;
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(Fill<T>(dr, false));
            }
            return list;
        }

        /// <summary>
        /// 数据行转实体
        /// </summary>
        public static T ToEntity<T>(this DataRow dr)
        {
            return dr == null ? default(T) : Fill<T>(dr, false);
        }

        /// <summary>
        /// 数据表第一行转实体，无数据返回默认值
        /// </summary>
        public static T ToEntity<T>(DataTable dt)
        {
            return dt == null || dt.Rows.Count == 0 ? default(T) : Fill<T>(dt.Rows[0], false);
        }

        /// <summary>
        /// 键值集合转实体（经Json转换，遵从实体上的Json特性）
        /// </summary>
        public static T ToEntity<T>(IDictionary<string, object> values)
        {
            // Serializing and then deserializing lets Json attributes on the entity decide the
            // mapping, so the column-matching rules of Fill do not apply here.
            return values == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(values));
        }

        /// <summary>
        /// 按列填充实体；strict 为 true 时转换失败抛出异常
        /// </summary>
        internal static T Fill<T>(DataRow dr, bool strict)
        {
            // Needs a public parameterless constructor; without one this throws before any column
            // is read, even when strict is false.
            T model = Activator.CreateInstance<T>();
            PropertyInfo[] properties = cache.GetOrAdd(typeof(T), t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0).ToArray());
            foreach (PropertyInfo p in properties)
            {
                int index = dr.Table.Columns.IndexOf(p.Name);
                if (index < 0) continue;
                try
                {
                    object value = ChangeType(dr[index], p.PropertyType);
                    // Null is only assigned to reference or Nullable<> properties; for a plain int
                    // a DBNull or blank cell is skipped, so the property keeps its default instead
                    // of SetValue throwing.
                    if (value != null || !p.PropertyType.IsValueType || Nullable.GetUnderlyingType(p.PropertyType) != null)
                    {
                        p.SetValue(model, value, null);
                    }
                }
                catch (Exception)
                {
                    if (strict) throw;
                }
            }
            return model;
        }

        /// <summary>
        /// 值转换为指定类型（支持可空类型、枚举、Guid、数值与布尔互转），空值返回 null
        /// </summary>
        internal static object ChangeType(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            // String targets are not trimmed; every later branch works on the trimmed text.
            if (t == typeof(string)) return value.ToString();
            string text = value.ToString().Trim();
            if (text.Length == 0 && t.IsValueType) return null;
            // Enum names parse case-insensitively from strings; other values map by number, e.g. 3
            // becomes the member whose value is 3.
            if (t.IsEnum) return value is string ? Enum.Parse(t, text, true) : Enum.ToObject(t, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (t == typeof(Guid)) return new Guid(text);
            if (t == typeof(bool) && !(value is string)) return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
            // "1" is true and "0" is false; any other text must be accepted by bool.Parse, e.g.
            // "True", or a FormatException is raised.
            if (t == typeof(bool)) return text == "1" || bool.Parse(text == "0" ? "false" : text);
            if (t == typeof(DateTime) && value is string) return DateTime.Parse(text, CultureInfo.CurrentCulture);
            if (t == typeof(TimeSpan)) return value is DateTime d ? d.TimeOfDay : TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            if (value is bool b) value = b ? 1 : 0;
            // Remaining cases convert with invariant culture; e.g. decimal 2.5 into an int
            // property gives 2, because Convert rounds halves to even.
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}
