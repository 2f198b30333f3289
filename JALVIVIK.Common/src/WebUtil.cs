/*
 * Sends HTTP POST requests through HttpWebRequest and builds query strings and auto-submitting
 * HTML forms. DoPost does the network work: it encodes the body with the chosen charset,
 * optionally adds a client certificate and a proxy, writes the body and reads the whole response
 * back with that same charset. PostHttpResponseStr and buildGetUrl both get their parameter text
 * from BuildQuery, which URL-encodes values and drops pairs that have an empty key or value.
 * buildForm instead HTML-attribute-encodes every pair, empty ones included.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 支付接口 HTTP 请求帮助类
    /// </summary>
    public static class WebUtil
    {
        #region POST
        /// <summary>
        /// 发送 POST 请求并返回应答文本
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="postData">请求正文</param>
        /// <param name="headers">附加请求头，可为 null</param>
        /// <param name="cookies">Cookie 容器，可为 null</param>
        /// <param name="charset">正文与应答的字符集</param>
        /// <param name="contentType">正文类型（不含字符集）</param>
        /// <param name="timeOut">超时时间（秒）</param>
        /// <param name="isUseCert">是否使用商户证书（如微信退款）</param>
        /// <param name="certPath">证书文件路径（相对路径按程序目录）</param>
        /// <param name="certPassword">证书密码</param>
        /// <param name="proxyUrl">代理地址，空则不用代理</param>
        public static string DoPost(string url, string postData, IDictionary<string, string> headers, CookieContainer cookies, string charset, string contentType, int timeOut,
            bool isUseCert = false, string certPath = "", string certPassword = "", string proxyUrl = "")
        {
            // An empty charset falls back to UTF-8; an unknown charset name throws here, before
            // any request is created.
            Encoding encoding = Encoding.GetEncoding(string.IsNullOrEmpty(charset) ? "UTF-8" : charset);
            // This is a process-wide setting that limits concurrent connections per host for every
            // HttpWebRequest in the process, not only for this call.
            ServicePointManager.DefaultConnectionLimit = 200;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            // timeOut is in seconds; for example 30 becomes 30000 ms for both the response wait
            // and the stream reads and writes.
            request.Timeout = timeOut * 1000;
            request.ReadWriteTimeout = timeOut * 1000;
            // WebName gives the canonical lower-case name, so "application/x-www-form-urlencoded"
            // with UTF-8 becomes "application/x-www-form-urlencoded;charset=utf-8".
            request.ContentType = string.Format("{0};charset={1}", contentType, encoding.WebName);
            if (cookies != null)
                request.CookieContainer = cookies;
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                    request.Headers[header.Key] = header.Value;
            }
            if (isUseCert)
            {
                // A relative certPath is resolved against SysHelper.BaseDirectory; a rooted path
                // is used unchanged.
                string path = Path.IsPathRooted(certPath) ? certPath : Path.Combine(SysHelper.BaseDirectory, certPath);
                // MachineKeySet puts the private key in the machine key store, and PersistKeySet
                // keeps it after the certificate object is released; a wrong path or password
                // throws here.
                request.ClientCertificates.Add(new X509Certificate2(path, certPassword, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.MachineKeySet));
            }
            if (!string.IsNullOrEmpty(proxyUrl))
                request.Proxy = new WebProxy(proxyUrl);

            // A null postData sends an empty body with ContentLength 0.
            byte[] data = encoding.GetBytes(postData ?? string.Empty);
            // ContentLength is the encoded byte count, not the character count; for example two
            // Chinese characters in UTF-8 are 6 bytes. It has to be set before GetRequestStream is
            // called.
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // GetResponse throws WebException for error status codes, so the caller gets an
            // exception rather than the error body.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
            {
                // The response is decoded with the request charset, whatever charset the response
                // headers declare.
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 以表单（application/x-www-form-urlencoded，UTF-8）POST 参数并返回应答文本
        /// </summary>
        public static string PostHttpResponseStr(string url, Dictionary<string, object> parameters)
        {
            // Uses no extra headers or cookies and a 30-second timeout; parameters with empty
            // values are left out of the body.
            return DoPost(url, BuildQuery(parameters, "UTF-8"), null, null, "UTF-8", "application/x-www-form-urlencoded", 30);
        }
        #endregion

        #region 地址与表单
        /// <summary>
        /// 在地址后追加 URL 编码的查询参数
        /// </summary>
        public static string buildGetUrl(string url, Dictionary<string, object> parameters, string charset)
        {
            string query = BuildQuery(parameters, charset);
            // With null parameters, or only empty ones, the URL is returned unchanged without a
            // trailing '?'.
            if (string.IsNullOrEmpty(query))
                return url;
            // An existing query string is extended; for example "a?x=1" with {y:2} gives
            // "a?x=1&y=2".
            return url + (url.Contains("?") ? "&" : "?") + query;
        }

        /// <summary>
        /// 生成自动提交到 url 的 HTML 表单
        /// </summary>
        public static string buildForm(string url, Dictionary<string, object> parameters)
        {
            StringBuilder form = new StringBuilder();
            // The action and every name and value are HTML-attribute-encoded so that quotes in
            // them cannot end the attribute early.
            form.AppendFormat("<form name=\"auto_submit_form\" method=\"post\" action=\"{0}\">\n", HttpUtility.HtmlAttributeEncode(url));
            if (parameters != null)
            {
                // Unlike BuildQuery, null and empty values are kept here as hidden inputs with an
                // empty value.
                foreach (KeyValuePair<string, object> pair in parameters)
                {
                    form.AppendFormat("<input type=\"hidden\" name=\"{0}\" value=\"{1}\">\n",
                        HttpUtility.HtmlAttributeEncode(pair.Key), HttpUtility.HtmlAttributeEncode(Convert.ToString(pair.Value)));
                }
            }
            form.Append("<input type=\"submit\" value=\"立刻提交\" style=\"display:none\" >\n</form>\n");
            // The script submits document.forms[0], so this only posts the intended form when it
            // is the first form on the page.
            form.Append("<script>document.forms[0].submit();</script>");
            return form.ToString();
        }

        /// <summary>
        /// key=value&amp;... 查询串，跳过空值，值按字符集 URL 编码
        /// </summary>
        private static string BuildQuery(Dictionary<string, object> parameters, string charset)
        {
            if (parameters == null)
                return string.Empty;
            Encoding encoding = Encoding.GetEncoding(string.IsNullOrEmpty(charset) ? "UTF-8" : charset);
            StringBuilder query = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in parameters)
            {
                string value = Convert.ToString(pair.Value);
                // For example {a:"1", b:null, c:""} produces "a=1".
                if (string.IsNullOrEmpty(pair.Key) || string.IsNullOrEmpty(value))
                    continue;
                if (query.Length > 0)
                    query.Append('&');
                // Only values are URL-encoded; keys are appended as they are.
                query.Append(pair.Key).Append('=').Append(HttpUtility.UrlEncode(value, encoding));
            }
            return query.ToString();
        }
        #endregion
    }
}
