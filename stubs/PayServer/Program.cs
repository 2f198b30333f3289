// Stands in for the payment and bank servers that JALVIVIK.Pay calls: listens on
// http://127.0.0.1:<port>/ and answers each provider under its own path prefix, in that provider's
// format, after checking the signature it is sent. Orders read as unpaid unless a test marks one
// paid: GET or POST /_test/paid?out_trade_no=<merchant order no>[&total_fee=<fen>].
// Keys (appSettings of PayServer.exe.config, or POST /_test/config?Key=value): WxKey, WxAppSecret,
// AliAppPublicKey, AliPrivateKey, SbInstKey, TqAppPublicKey, TqPrivateKey, IcbcAppPublicKey,
// IcbcPrivateKey, IcbcAesKey, CcbPubKey, CcbPrivateKey, PaiDuiAesKey, GtAppSecret, AbcClientSecret,
// AbcAppPublicKey, AbcPrivateKey, AbcAesKey.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace PayServer
{
    public class Request
    {
        public string Path;
        public NameValueCollection Query;
        public string Body;
        public string Authorization;

        /// <summary>
        /// The body read as a form.
        /// </summary>
        public NameValueCollection Form
        {
            get { return HttpUtility.ParseQueryString(Body ?? ""); }
        }
    }

    public class Reply
    {
        public int Status = 200;
        public string ContentType = "application/json";
        public string Body;

        public static Reply Json(string body)
        {
            return new Reply { Body = body };
        }
    }

    public static class Program
    {
        private static readonly ConcurrentDictionary<string, string> settings = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// A key from the test hook, else from appSettings; empty when unset.
        /// </summary>
        public static string Setting(string key)
        {
            string value;
            return settings.TryGetValue(key, out value) ? value : (ConfigurationManager.AppSettings[key] ?? "");
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            var listener = new HttpListener();
            // The server speaks plain HTTP on the loopback address only, whereas the real gateways
            // are reached over HTTPS.
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} payment stand-in listening on http://127.0.0.1:{1}/", DateTime.Now, port);
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
            return 0;
        }

        private static void Serve(HttpListenerContext context)
        {
            Reply reply;
            Request request = new Request { Path = context.Request.Url.AbsolutePath, Query = context.Request.QueryString, Authorization = context.Request.Headers["Authorization"] };
            try
            {
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request.Body = reader.ReadToEnd();
                reply = Route(request);
            }
            catch (Exception ex)
            {
                reply = new Reply { Status = 500, ContentType = "text/plain", Body = ex.Message };
            }
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} {2} -> {3} {4}", DateTime.Now, request.Path, request.Body, reply.Status, reply.Body);
            byte[] bytes = Encoding.UTF8.GetBytes(reply.Body ?? "");
            context.Response.StatusCode = reply.Status;
            context.Response.ContentType = reply.ContentType + ";charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static Reply Route(Request request)
        {
            string path = request.Path;
            // Orders become paid only through this hook, never through a payer. total_fee, in fen,
            // overrides the amount.
            if (path == "/_test/paid")
            {
                NameValueCollection args = Merge(request);
                Order order = Orders.MarkPaid(args["out_trade_no"]);
                if (!string.IsNullOrEmpty(args["total_fee"]))
                    order.AmountFen = long.Parse(args["total_fee"]);
                return Reply.Json(string.Format("{{\"out_trade_no\":\"{0}\",\"paid\":true}}", order.OrderNo));
            }
            // Keys set here take precedence over appSettings and last until the process exits.
            if (path == "/_test/config")
            {
                NameValueCollection args = Merge(request);
                foreach (string key in args.AllKeys)
                    settings[key] = args[key];
                return Reply.Json("{\"ok\":true}");
            }
            if (path.StartsWith("/wx/"))
                return WxHandler.Handle(path.Substring(3), request);
            if (path.StartsWith("/ali/"))
                return AliHandler.Handle(request);
            if (path.StartsWith("/sb/"))
                return SbHandler.Handle(path.Substring(3), request);
            if (path.StartsWith("/tq/"))
                return TqHandler.Handle(path.Substring(4), request);
            if (path.StartsWith("/icbc/"))
                return BankHandlers.Icbc(path.Substring(5), request);
            if (path.StartsWith("/ccb/"))
                return BankHandlers.Ccb(request);
            if (path.StartsWith("/paidui/"))
                return BankHandlers.PaiDui(request);
            if (path.StartsWith("/wxapi/"))
                return OpenHandlers.WeChat(path.Substring(6), request);
            if (path.StartsWith("/gt/"))
                return OpenHandlers.GTDreamLife(path.Substring(3), request);
            if (path.StartsWith("/abc/"))
                return OpenHandlers.Abc(path.Substring(4), request);
            return new Reply { Status = 404, ContentType = "text/plain", Body = "not found" };
        }

        /// <summary>
        /// Query string and form body together.
        /// </summary>
        private static NameValueCollection Merge(Request request)
        {
            NameValueCollection args = new NameValueCollection(request.Query);
            if (!string.IsNullOrEmpty(request.Body))
                args.Add(request.Form);
            return args;
        }
    }
}
