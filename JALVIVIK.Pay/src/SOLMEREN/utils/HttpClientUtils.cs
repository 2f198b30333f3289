/*
 * Sends an outgoing POST and collects the reply into a dictionary, and separately reads the body
 * of an incoming request as text. The POST is made synchronously by blocking on the task results.
 * Any reply other than HTTP 200 gives back an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace JALVIVIK.Pay.SOLMEREN.utils
{
    public class HttpClientUtils
    {
        public static Dictionary<string, object> doPostDic(String url, String str)
        {
            Dictionary<string, object> re = new Dictionary<string, object>();
            using (var client = new HttpClient())
            {
                // Encoding.ASCII turns each non-ASCII character into '?', so the string should
                // already be ASCII-safe (for example URL-encoded) before it is passed in.
                byte[] postData = Encoding.ASCII.GetBytes(str);

                HttpResponseMessage response = null;
                using (System.IO.Stream stream = new MemoryStream(postData ?? new byte[0]))
                {
                    using (HttpContent content = new StreamContent(stream))
                    {
                        Task<HttpResponseMessage> task = client.PostAsync(url, content);
                        // Blocking on Result keeps the method synchronous, and the request has
                        // finished sending before the content and stream are disposed.
                        response = task.Result;
                    }
                }

                // A null response or any status other than 200 falls through, and the caller
                // receives an empty dictionary rather than an exception.
                if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    using (response)
                    {
                        re.Add("message", response.Content.ReadAsStringAsync().Result);

                        // The "fileName" key is present only when the reply carries a
                        // Content-Disposition header, so callers should check for it before
                        // reading it.
                        if (response.Content.Headers.ContentDisposition != null)
                            re.Add("fileName", response.Content.Headers.ContentDisposition.FileName);

                    }

                }

            }

            return re;
        }


        public static string getRequestBody(HttpRequestBase request)
        {
            string requestBody = "";
            // The using block disposes the request's input stream, so the body can be read only
            // once per request and this must be the last reader.
            using (Stream postStream = request.InputStream)
            {
                StreamReader reader = new StreamReader(postStream, Encoding.UTF8);
                requestBody = reader.ReadToEnd();
            }

            return requestBody;
        }
    }


}
