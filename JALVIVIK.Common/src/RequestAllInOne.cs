/*
 * Sends one synchronous HTTP request through HttpWebRequest and returns the response body decoded
 * as UTF-8. The Execute overloads decide where the data goes: on GET it is appended to the URL as
 * a query string, otherwise it becomes a UTF-8 request body. Send treats an error status that
 * still carries a response as a normal reply, so callers must inspect the returned text.
 * GetAuthkey builds a time-based header pair that can be passed in as headers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace JALVIVIK.Common
{
    /// <summary>
    /// HTTP请求：GET 参数拼接到地址，POST 以Json（或原文）作为请求体，返回响应文本。
    /// 服务器返回错误状态时仍返回其响应文本；无法连接时抛出 WebException。
    /// </summary>
    public static class RequestAllInOne
    {
        /// <summary>
        /// 以文本作为请求数据（GET 时作为查询串）
        /// </summary>
        public static string Execute(string url, string method, string data)
        {
            bool isGet = IsGet(method);
            if (isGet && !string.IsNullOrEmpty(data))
            {
                // Joins with "&" when the URL already has a query, e.g. "a?x=1" plus "y=2" gives
                // "a?x=1&y=2".
                url += (url.Contains("?") ? "&" : "?") + data;
            }
            string trimmed = (data ?? string.Empty).TrimStart();
            // Text starting with '{' or '[' is sent as Json and anything else as a form body; on
            // GET no body is sent, so the type goes unused.
            string contentType = trimmed.StartsWith("{") || trimmed.StartsWith("[") ? "application/json" : "application/x-www-form-urlencoded";
            return Send(url, method, isGet ? null : data, contentType, null, 30);
        }

        /// <summary>
        /// 以键值参数请求（GET 时作为查询串，POST 时为Json请求体）
        /// </summary>
        /// <param name="timeout">超时秒数</param>
        public static string Execute(string url, string method, Dictionary<string, object> param = null, Dictionary<string, object> headers = null, int timeout = 30)
        {
            if (IsGet(method))
            {
                if (param != null && param.Count > 0)
                {
                    // Only values are URL-encoded; keys are inserted as given.
                    string query = string.Join("&", param.Select(kv => kv.Key + "=" + HttpUtility.UrlEncode(kv.Value.ToStringEx())));
                    url += (url.Contains("?") ? "&" : "?") + query;
                }
                return Send(url, method, null, null, headers, timeout);
            }
            // A null parameter set still sends a body, serialized from an empty dictionary.
            return Send(url, method, JsonNetHelper.ToJson(param ?? new Dictionary<string, object>()), "application/json", headers, timeout);
        }

        /// <summary>
        /// 接口认证头：timestamp（Unix秒）与 authkey = MD5(timestamp + 系统密钥)
        /// </summary>
        public static Dictionary<string, object> GetAuthkey()
        {
            // Whole seconds since the Unix epoch in UTC, truncated by the cast; the same string is
            // hashed, so the receiver can recompute authkey from the timestamp header.
            string timestamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();
            return new Dictionary<string, object>
            {
                { "timestamp", timestamp },
                { "authkey", MD5Signature.MakeMd5(timestamp + SysHelper.GetKey()) }
            };
        }

        private static bool IsGet(string method)
        {
            // A null or empty method counts as GET; the name is matched case-insensitively.
            return string.IsNullOrEmpty(method) || method.Equals("get", StringComparison.OrdinalIgnoreCase);
        }

        private static string Send(string url, string method, string body, string contentType, Dictionary<string, object> headers, int timeout)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = string.IsNullOrEmpty(method) ? "GET" : method.ToUpperInvariant();
            // A zero or negative timeout becomes one second; the same limit covers the whole
            // request and each stream read or write.
            request.Timeout = request.ReadWriteTimeout = Math.Max(1, timeout) * 1000;
            if (headers != null)
            {
                foreach (var kv in headers)
                {
                    request.Headers[kv.Key] = kv.Value.ToStringEx();
                }
            }
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                request.ContentType = contentType + "; charset=utf-8";
                // The length is set before the request stream is opened, so the body goes out with
                // a fixed Content-Length.
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    return Read(response);
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // Reached for error statuses such as 404 or 500 that still carry a response;
                // failures with no response, such as a timeout, fail the filter and propagate.
                using (WebResponse response = ex.Response)
                {
                    return Read(response);
                }
            }
        }

        private static string Read(WebResponse response)
        {
            // Any charset in the response headers is ignored; the body is always decoded as UTF-8.
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
