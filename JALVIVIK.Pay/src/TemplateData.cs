/*
 * Data shapes for a template message and its reply. TemplateData serializes to JSON under the
 * fixed keys first, keyword1 to keyword6 and remark; any slot left null is omitted from the
 * output. Each slot is a TemplateItem with a value and a color. TemplateMessageResponse receives
 * the errcode, errmsg and msgid fields of the reply.
 */
using Newtonsoft.Json;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 请求模板消息
    /// </summary>
    public class TemplateData
    {
        /// <summary>
        /// 标题
        /// </summary>
        [JsonProperty("first", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateItem First { get; set; }
        /// <summary>
        /// 关键词1
        /// </summary>
        [JsonProperty("keyword1", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateItem Keyword1 { get; set; }
        /// <summary>
        /// 关键词2
        /// </summary>
        [JsonProperty("keyword2", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateItem Keyword2 { get; set; }
        /// <summary>
        /// 关键词3
        /// </summary>
        [JsonProperty("keyword3", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateItem Keyword3 { get; set; }
        /// <summary>
        /// 关键词4
        /// </summary>
        [JsonProperty("keyword4", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateItem Keyword4 { get; set; }
        /// <summary>
        /// 关键词5
        /// </summary>
        [JsonProperty("keyword5", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateItem Keyword5 { get; set; }
        /// <summary>
        /// 关键词6
        /// </summary>
        [JsonProperty("keyword6", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateItem Keyword6 { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("remark", NullValueHandling = NullValueHandling.Ignore)]
        public TemplateItem Remark { get; set; }
    }
    /// <summary>
    /// 模板参数键值对
    /// </summary>
    public class TemplateItem
    {
        /// <summary>
        /// Color falls back to "#173177" when not given, so an item built as new TemplateItem("x")
        /// serializes as {"value":"x","color":"#173177"}.
        /// </summary>
        public TemplateItem(string value, string color = "#173177")
        {
            Value = value;
            Color = color;
        }
        /// <summary>
        /// 值
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        [JsonProperty("color")]
        public string Color { get; set; }
    }
    /// <summary>
    /// 模板消息响应
    /// </summary>
    public class TemplateMessageResponse
    {
        /// <summary>
        /// No JsonProperty attributes are used here, so the lowercase property names are matched to
        /// the reply's keys; Json.NET also matches names case-insensitively when reading.
        /// </summary>
        public int errcode { get; set; }
        public string errmsg { get; set; }
        public string msgid { get; set; }
    }
}
