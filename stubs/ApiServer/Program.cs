// Stands in for the HTTP API server of devices and payments that the client calls on ApiPort
// (Util.ApiUrl, "api/v1/..."): listens on 127.0.0.1:<port> and answers the routes in Routes.cs.
using System;
using System.Net;
using System.Threading;

namespace ApiServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} API stand-in listening on http://127.0.0.1:{1}/", DateTime.Now, port);
            var routes = new Routes();
            // Runs until the process is stopped; a closed standard input does not stop it.
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(routes, context));
            }
            return 0;
        }

        private static void Serve(Routes routes, HttpListenerContext context)
        {
            try
            {
                ApiRequest request = ApiRequest.Read(context.Request);
                ApiReply reply = routes.Handle(request);
                Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} {2} -> {3} {4}", DateTime.Now, request.Method, request.Path, reply.HttpStatus, reply.Body);
                reply.Write(context.Response);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, ex);
                ApiReply.Common(500, false, ex.Message, "", null).Write(context.Response);
            }
        }
    }
}
