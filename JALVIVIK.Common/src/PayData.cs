/*
 * Holds payment request or reply parameters as one name-to-value map and renders it as a key=value
 * string, as Json or as a flat xml element, or fills it from Json or XML text. SetValue, FromJson
 * and FromXml all write into the same dictionary and overwrite names already present, so one
 * instance can gather values from several sources before it is rendered. The query string and XML
 * both take value text from ValueToString, so numbers and booleans are spelled the same way in
 * both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 支付数据：支付接口的请求、应答参数集合（按加入顺序保存），可转换为 XML、Json 与 key=value 查询串
    /// </summary>
    public class PayData
    {
        /// <summary>
        /// 参数集合（键区分大小写，保持加入顺序）
        /// </summary>
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        #region 取值与赋值
        /// <summary>
        /// 设置参数值，已存在则覆盖
        /// </summary>
        public void SetValue(string key, object value)
        {
            // Keys are compared case-sensitively, so "Sign" and "sign" are separate entries.
            m_values[key] = value;
        }

        /// <summary>
        /// 获取参数值，不存在返回 null
        /// </summary>
        public object GetValue(string key)
        {
            object value;
            m_values.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// 参数存在且值不为 null
        /// </summary>
        public bool IsSet(string key)
        {
            // Unlike IsSet2, a key stored with a null value counts as not set.
            return GetValue(key) != null;
        }

        /// <summary>
        /// 参数存在（值可以为 null）
        /// </summary>
        public bool IsSet2(string key)
        {
            return m_values.ContainsKey(key);
        }

        /// <summary>
        /// 移除参数
        /// </summary>
        public bool Remove(string key)
        {
            return m_values.Remove(key);
        }

        /// <summary>
        /// 清空参数
        /// </summary>
        public void Clear()
        {
            m_values.Clear();
        }

        /// <summary>
        /// 参数个数
        /// </summary>
        public int GetCount()
        {
            return m_values.Count;
        }

        /// <summary>
        /// 全部参数
        /// </summary>
        public Dictionary<string, object> GetValues()
        {
            // Returns the live dictionary, not a copy, so changes made through it affect this
            // instance.
            return m_values;
        }
        #endregion

        #region 查询串
        /// <summary>
        /// 拼接 key=value&amp;key=value 查询串；值为对象或集合时写为 Json
        /// </summary>
        /// <param name="isSort">按参数名（序数）排序，否则保持加入顺序</param>
        /// <param name="isUrlEncode">值做 UTF-8 URL 编码</param>
        /// <param name="isIgnoreEmpty">跳过 null 与空串</param>
        /// <param name="isIgnoreSign">跳过签名参数（sign、SIGN、key_sign）</param>
        public string GetQueryContent(bool isSort = false, bool isUrlEncode = false, bool isIgnoreEmpty = false, bool isIgnoreSign = false)
        {
            IEnumerable<KeyValuePair<string, object>> pairs = m_values;
            // Ordinal order puts uppercase before lowercase, e.g. "Z" sorts ahead of "a".
            if (isSort)
                pairs = pairs.OrderBy(p => p.Key, StringComparer.Ordinal);

            StringBuilder buff = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in pairs)
            {
                // Only these three exact spellings are skipped; "Sign" would still be included.
                if (isIgnoreSign && (pair.Key == "sign" || pair.Key == "SIGN" || pair.Key == "key_sign"))
                    continue;
                string value = ValueToString(pair.Value);
                // Checked before encoding, so both a null value and an empty string are dropped;
                // without the flag they are written as "key=".
                if (isIgnoreEmpty && string.IsNullOrEmpty(value))
                    continue;
                if (isUrlEncode)
                    value = HttpUtility.UrlEncode(value, Encoding.UTF8);
                buff.Append(pair.Key).Append('=').Append(value).Append('&');
            }
            // Removes the separator after the last pair; e.g. b=2, a=1, sign=x with isSort and
            // isIgnoreSign gives "a=1&b=2".
            return buff.ToString().TrimEnd('&');
        }

        /// <summary>
        /// 参数值转文本：字符串原样，简单值按不变区域格式，其余写为 Json
        /// </summary>
        private static string ValueToString(object value)
        {
            if (value == null)
                return null;
            if (value is string)
                return (string)value;
            if (value is JValue)
                return ValueToString(((JValue)value).Value);
            // Written lowercase because Convert.ToString would give "True".
            if (value is bool)
                return (bool)value ? "true" : "false";
            // Numbers and dates use invariant culture; decimal 1.50m keeps its scale and renders
            // as "1.50".
            if (value is IConvertible)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            return JsonConvert.SerializeObject(value, Newtonsoft.Json.Formatting.None);
        }
        #endregion

        #region Json
        /// <summary>
        /// 参数集合转 Json
        /// </summary>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(m_values, Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// 由 Json 对象文本加入参数（简单值取其值，对象与数组保留为 JToken）
        /// </summary>
        public Dictionary<string, object> FromJson(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                throw new Exception("将空的Json数据转换为PayData不合法!");
            // 日期样式文本保持字符串，小数按 decimal 读取，签名原文才与发送方一致
            JObject obj = JsonConvert.DeserializeObject<JObject>(json, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal });
            foreach (JProperty property in obj.Properties())
            {
                JValue jValue = property.Value as JValue;
                // Objects and arrays stay as JToken values and are later written back as compact
                // Json by ValueToString.
                m_values[property.Name] = jValue != null ? jValue.Value : property.Value;
            }
            return m_values;
        }
        #endregion

        #region Xml
        /// <summary>
        /// 参数集合转 XML（根节点 xml，字符串值放入 CDATA）
        /// </summary>
        public string ToXml()
        {
            StringBuilder xml = new StringBuilder("<xml>");
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                // One null value aborts the whole conversion, so such keys must be removed or
                // filled first.
                if (pair.Value == null)
                    throw new Exception("PayData内部含有值为null的字段!" + pair.Key);
                // String values go into CDATA as they are; any other value becomes plain element
                // text.
                if (pair.Value is string)
                    xml.AppendFormat("<{0}><![CDATA[{1}]]></{0}>", pair.Key, pair.Value);
                else
                    xml.AppendFormat("<{0}>{1}</{0}>", pair.Key, ValueToString(pair.Value));
            }
            return xml.Append("</xml>").ToString();
        }

        /// <summary>
        /// 由 XML 文本（根节点下一层元素）加入参数
        /// </summary>
        public Dictionary<string, object> FromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                throw new Exception("将空的xml串转换为PayData不合法!");
            // With no resolver set, external references in the document are not fetched while it
            // loads.
            XmlDocument xmlDoc = new XmlDocument { XmlResolver = null };
            xmlDoc.LoadXml(xml);
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                // Only direct child elements of the root are read; a nested element stores its
                // combined inner text, and every value is stored as a string.
                if (element != null)
                    m_values[element.Name] = element.InnerText;
            }
            return m_values;
        }
        #endregion
    }
}
