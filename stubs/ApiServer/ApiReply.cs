// Stands in for the reply side of the device and payment API server: the JSON shapes the
// client parses (JALVIVIK.WinUtils ResponseBase / CommonResponse, and the plain dictionary of unifiedservice).
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace ApiServer
{
    public class ApiReply
    {
        public int HttpStatus { get; private set; } = 200;
        public string Body { get; private set; }

        /// <summary>
        /// A CommonResponse: Status, Success, Message, ExecTime, Authkey, Value.
        /// </summary>
        public static ApiReply Common(int status, bool success, string message, string value, ApiRequest request)
        {
            var body = new Dictionary<string, object>
            {
                ["Status"] = status,
                ["Success"] = success,
                ["Message"] = message,
                ["ExecTime"] = 0,
                ["Authkey"] = request == null ? null : Auth.KeyOf(request),
                ["Value"] = value
            };
            return new ApiReply { Body = JsonConvert.SerializeObject(body) };
        }

        /// <summary>
        /// An unknown route: HTTP 404 with a CommonResponse saying so.
        /// </summary>
        public static ApiReply NotFound(ApiRequest request)
        {
            var reply = Common(404, false, "接口不存在：" + request.Path, "", request);
            reply.HttpStatus = 404;
            return reply;
        }

        public static ApiReply Plain(object body)
        {
            return new ApiReply { Body = JsonConvert.SerializeObject(body) };
        }

        public void Write(HttpListenerResponse response)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(Body);
            response.StatusCode = HttpStatus;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }
    }
}
