/*
 * Holds the gateway-side plumbing: XML shapes for an order-creation reply, a static HTTP POST
 * helper, and the JSON settings for reading replies. GenerateOrderResponse maps an <article> root
 * whose <item> child becomes an Order, and that Order carries a nested Title. HttpClient.SendData
 * sends bytes to a base URL plus a relative path and returns the reply body as a string. It
 * reports failure through a negative errCode instead of throwing. The ToObject extension turns
 * such a JSON body into a BaseResponse subtype using the shared Converter.Settings.
 */
using System;
using System.Net;
using System.IO;
using System.Security.Cryptography;

using System.Xml.Serialization;

using JALVIVIK.Pay.PaiDuiPay.Models;

namespace JALVIVIK.Pay.PaiDuiPay
{
    #region //返回的XML数据：生成订单: 

    /// <summary>
    /// 返回的XML数据：生成订单: generateOrder
    /// </summary>
    [XmlRoot(ElementName = "article")]
    public class GenerateOrderResponse
    {
        /// <summary>
        /// The single &lt;item&gt; child of &lt;article&gt;; if it is absent, this stays null after
        /// deserialization.
        /// </summary>
        [XmlElement(ElementName = "item")]
        public Order Order { get; set; }
    }

    [XmlRoot(ElementName = "item")]
    public class Order
    {
        /// <summary>
        /// 支付二维码URL
        /// </summary>
        [XmlElement(ElementName = "code_url")]
        public string CodeUrl { get; set; }
        /// <summary>
        /// 商户订单编号，最大为32个字符
        /// </summary>
        [XmlElement(ElementName = "order_no")]
        public string OrderNo { get; set; }
        /// <summary>
        /// 接口返回处理消息
        /// </summary>
        [XmlElement(ElementName = "msg")]
        public string Message { get; set; }

        [XmlElement(ElementName = "title")]
        public Title Title { get; set; }
    }

    [XmlRoot(ElementName = "title")]
    public class Title
    {
        /// <summary>
        /// Parsed from the size attribute as an int: for &lt;title size="12"&gt;Paid&lt;/title&gt;,
        /// Size is 12 and Text is "Paid". A non-numeric attribute makes deserialization fail.
        /// </summary>
        [XmlAttribute(AttributeName = "size")]
        public int Size { get; set; }
        [XmlText]
        public string Text { get; set; }
    }

    #endregion


    #region HttpClient
    /// <summary>
    /// HTTP帮助类
    /// </summary>
    internal class HttpClient
    {
        /// <summary>
        /// 发送HTTP请求
        /// </summary>
        /// <param name="baseUri">BaseUrl</param>
        /// <param name="resource">Url子地址</param>
        /// <param name="postByts">提交的数据字节</param>
        /// <param name="timeOut">超时时间</param>
        /// <param name="errCode">输出 状态码</param>
        /// <returns></returns>
        public static string SendData(string baseUri, string resource, byte[] postByts, int timeOut,
            out int errCode)
        {
            // Outcomes: 0 for a readable reply, including an HTTP error status that carries a
            // body; -1 when reading the body failed; -2 when writing the request failed; -3 when
            // the URI or request could not be built; -4 when there is no response at all. For -1,
            // -2 and -3 the exception message is returned in place of a body.
            errCode = 0;
            string result = null;
            HttpWebRequest webRequest;
            try
            {
                Uri uri = new Uri(new Uri(baseUri), resource);
                webRequest = (HttpWebRequest)WebRequest.Create(uri);
            }
            catch (Exception e)
            {
                errCode = -3;
                return e.Message;
            }

            webRequest.Method = "Post";
            // timeOut is in seconds; 30 becomes 30000 ms for both the overall request limit and
            // the stream read/write limit.
            webRequest.ReadWriteTimeout = timeOut * 1000;
            webRequest.Timeout = timeOut * 1000;

            if (webRequest.Method == "POST")
            {
                // ContentLength must be set before GetRequestStream opens the stream. postByts is
                // read here outside any try, so it must not be null.
                webRequest.ContentLength = postByts.Length;
                webRequest.ContentType = "application/json";
                try
                {
                    Stream requestStream = webRequest.GetRequestStream();
                    requestStream.Write(postByts, 0, postByts.Length);
                    requestStream.Flush();
                    requestStream.Close();
                }
                catch (Exception e)
                {
                    errCode = -2;
                    return e.Message;
                }
            }
            webRequest.Credentials = CredentialCache.DefaultCredentials;

            WebResponse response;
            try
            {
                response = webRequest.GetResponse();
            }
            catch (WebException e)
            {
                // A WebException for an HTTP error status still holds the server's response, so
                // its body is read and returned with errCode left at 0. Timeouts and connection
                // failures hold none and end in the -4 branch.
                response = e.Response;
            }
            if (response == null)
            {
                errCode = -4;
                return null;
            }
            try
            {
                Stream stream = response.GetResponseStream();
                StreamReader streamReader = null;
                if (stream != null)
                {
                    streamReader = new StreamReader(stream);
                    result = streamReader.ReadToEnd();
                    streamReader.Close();
                    stream.Close();
                }
            }
            catch (Exception e)
            {
                result = e.Message;
                errCode = -1;
            }
            finally
            {
                // Runs in finally so the connection is released even when reading the body fails.
                response.Close();
            }
            webRequest.Abort();
            return result;
        }
    }
    #endregion HttpClient


    #region SerializeHelper
    internal static class SerializeHelper
    {
        /// <summary>
        /// Extension on the raw reply string; T is limited to BaseResponse subtypes, and the shared
        /// settings below govern how date values are read.
        /// </summary>
        public static T ToObject<T>(this string json) where T : BaseResponse
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json, Converter.Settings);
        }
    }

    internal static class Converter
    {
        /// <summary>
        /// DateParseHandling.None keeps date-looking strings as plain strings while reading.
        /// DateTime properties are left to IsoDateTimeConverter, where AssumeUniversal treats a
        /// value without an offset as UTC.
        /// </summary>
        public static readonly Newtonsoft.Json.JsonSerializerSettings Settings = new Newtonsoft.Json.JsonSerializerSettings
        {
            DateParseHandling = Newtonsoft.Json.DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal }
            }
        };
    }
    #endregion SerializeHelper
}
