// Stand-in for the program's web server, which can't be had: a small HttpListener server on
// 127.0.0.1 that does the work of each request the program sends, keeping its state as files in
// its data folder. Usage: PrintServer.exe [port [dataFolder]] (port from App.config otherwise).
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;

namespace PrintServer
{
    public static partial class Server
    {
        /// <summary>
        /// Folder of what the server keeps (logs, outbox, orders, files ...).
        /// </summary>
        public static string DataDir;

        public static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"]);
            DataDir = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            Directory.CreateDirectory(DataDir);
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"PrintServer on http://127.0.0.1:{port}/, data in {DataDir}");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        /// <summary>
        /// A request for "name.ashx?action=x" goes to the method name_x, one for "name.ashx" (or any
        /// other path) without action to the method name; each takes the request and its body and
        /// returns the answer: text, or the bytes of a file.
        /// </summary>
        private static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string name = Path.GetFileNameWithoutExtension(request.Url.AbsolutePath);
            string action = request.QueryString["action"];
            MethodInfo method = typeof(Server).GetMethod(action == null ? name : name + "_" + action, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.IgnoreCase);
            object answer;
            try
            {
                answer = method == null ? null : method.Invoke(null, new object[] { request, body });
                context.Response.StatusCode = method == null ? 404 : 200;
            }
            catch (Exception ex)
            {
                answer = ex.InnerException?.Message ?? ex.Message;
                context.Response.StatusCode = 500;
            }
            byte[] data = answer as byte[] ?? Encoding.UTF8.GetBytes((string)answer ?? "");
            context.Response.ContentType = answer is byte[] ? "application/octet-stream" : "text/plain; charset=utf-8";
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The request's form values: the posted form body, else the query string.
        /// </summary>
        private static NameValueCollection Form(HttpListenerRequest request, string body)
        {
            NameValueCollection form = HttpUtility.ParseQueryString(body);
            foreach (string key in request.QueryString)
            {
                if (form[key] == null) form[key] = request.QueryString[key];
            }
            return form;
        }
    }
}
