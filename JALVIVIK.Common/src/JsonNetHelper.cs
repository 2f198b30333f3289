/*
 * Serializes and deserializes JSON with Newtonsoft.Json using one shared settings object, so dates
 * round-trip in a single fixed text format. Blank input never reaches the parser.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JALVIVIK.Common
{
    /// <summary>
    /// Json序列化帮助类（Newtonsoft.Json）
    /// </summary>
    public static class JsonNetHelper
    {
        /// <summary>
        /// The same settings are used both ways, so dates serialize as "yyyy-MM-dd HH:mm:ss";
        /// circular references are skipped instead of raising an error.
        /// </summary>
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            DateFormatString = "yyyy-MM-dd HH:mm:ss",
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        /// <summary>
        /// 对象转Json字符串
        /// </summary>
        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj, settings);
        }

        /// <summary>
        /// Json字符串转对象，空串返回默认值
        /// </summary>
        public static T ToObject<T>(this string json)
        {
            // Null, empty or whitespace JSON returns default(T); malformed JSON still throws from
            // Json.NET.
            return string.IsNullOrWhiteSpace(json) ? default(T) : JsonConvert.DeserializeObject<T>(json, settings);
        }

        /// <summary>
        /// Json数组字符串转集合
        /// </summary>
        public static List<T> ToList<T>(string json)
        {
            // Blank input or the literal "null" gives an empty list, never null.
            return ToObject<List<T>>(json) ?? new List<T>();
        }
    }
}
