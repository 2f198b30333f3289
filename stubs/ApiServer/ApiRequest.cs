// Stands in for the request side of the device and payment API server: reads the route, the
// parameters (query string, JSON or form body) and the auth headers of one call.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Web;

namespace ApiServer
{
    /// <summary>
    /// One call: method, route (lower case, no leading '/'), parameters and headers.
    /// </summary>
    public class ApiRequest
    {
        public string Method { get; private set; }
        public string Path { get; private set; }
        public Dictionary<string, string> Params { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public NameValueCollection Headers { get; private set; }
        /// <summary>
        /// Set when the body could not be read as JSON or form data.
        /// </summary>
        public string BodyError { get; private set; }

        public static ApiRequest Read(HttpListenerRequest http)
        {
            var request = new ApiRequest
            {
                Method = http.HttpMethod.ToUpperInvariant(),
                Path = http.Url.AbsolutePath.Trim('/').ToLowerInvariant(),
                Headers = http.Headers
            };
            request.Add(http.QueryString);
            if (http.HasEntityBody)
            {
                string body;
                using (var reader = new StreamReader(http.InputStream, http.ContentEncoding))
                    body = reader.ReadToEnd();
                request.AddBody(body, http.ContentType ?? "");
            }
            return request;
        }

        private void Add(NameValueCollection values)
        {
            foreach (string key in values.AllKeys)
            {
                if (key != null)
                    Params[key] = values[key];
            }
        }

        private void AddBody(string body, string contentType)
        {
            if (body.TrimStart().StartsWith("{"))
            {
                try
                {
                    foreach (var pair in JObject.Parse(body))
                        Params[pair.Key] = pair.Value.Type == JTokenType.Null ? null
                            : pair.Value.Type == JTokenType.String ? (string)pair.Value : pair.Value.ToString(Newtonsoft.Json.Formatting.None);
                }
                catch (Exception ex)
                {
                    BodyError = "请求体不是有效的JSON：" + ex.Message;
                }
            }
            else if (body.Length > 0)
            {
                if (contentType.IndexOf("json", StringComparison.OrdinalIgnoreCase) >= 0)
                    BodyError = "请求体不是JSON对象";
                else
                    Add(HttpUtility.ParseQueryString(body));
            }
        }

        /// <summary>
        /// The value of a parameter, or null when it is absent or blank.
        /// </summary>
        public string Get(string name)
        {
            return Params.TryGetValue(name, out string value) && !string.IsNullOrWhiteSpace(value) ? value : null;
        }

        /// <summary>
        /// Names of the required parameters that are absent or blank.
        /// </summary>
        public List<string> Missing(params string[] names)
        {
            var missing = new List<string>();
            foreach (string name in names)
            {
                if (Get(name) == null)
                    missing.Add(name);
            }
            return missing;
        }
    }
}
