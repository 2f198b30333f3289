// Stand-in for the result types of As.NetFw.SDK.Entity (client SDK of the sign-in/authority server,
// not served by any registry): DoResult, HttpResponseResultModel and ResponseBase<T>, with the members JALVIVIK.Docking uses.
using Newtonsoft.Json;

namespace As.NetFw.SDK.Entity
{
    /// <summary>
    /// 调用结果
    /// </summary>
    public enum DoResult
    {
        Failed = 0,
        Success = 1
    }

    /// <summary>
    /// 服务端应答：Result 为结果，Data 为 JSON 数据
    /// </summary>
    public class HttpResponseResultModel
    {
        public DoResult Result { get; set; }

        public string Message { get; set; }

        public string Data { get; set; }

        /// <summary>
        /// 将 Data 的 JSON 反序列化为 T；Data 为空时返回默认值
        /// </summary>
        public T GetData<T>()
        {
            return string.IsNullOrEmpty(Data) ? default(T) : JsonConvert.DeserializeObject<T>(Data);
        }

        internal static HttpResponseResultModel Fail(string message)
        {
            return new HttpResponseResultModel { Result = DoResult.Failed, Message = message };
        }
    }

    /// <summary>
    /// 带类型数据的应答
    /// </summary>
    public class ResponseBase<T>
    {
        public bool Success { get; set; }
    }
}
