// Stand-in for IIS: an HttpListener on 127.0.0.1 that hands each request to ASP.NET hosted over
// a web root. Usage: mono WebHost.exe <web root> <port> [<port> ...]: the application answers on each further port too
// (another site's address that the services' settings name, e.g. the archive's public files site), where that port is free.
namespace WebHost
{
    using System;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Web;
    using System.Web.Hosting;

    public class Program
    {
        public static void Main(string[] args)
        {
            string root = Path.GetFullPath(args[0]);
            Directory.SetCurrentDirectory(root); // the settings' relative paths (App_Data/...) are the web root's, as in the tests' start
            string self = Assembly.GetExecutingAssembly().Location;
            File.Copy(self, Path.Combine(root, "bin", Path.GetFileName(self)), true);
            var host = (AspNetHost)ApplicationHost.CreateApplicationHost(typeof(AspNetHost), "/", root);
            for (int i = 2; i < args.Length; i++)
            {
                var further = new HttpListener();
                further.Prefixes.Add("http://127.0.0.1:" + args[i] + "/");
                try { further.Start(); }
                catch (Exception e) { Console.Error.WriteLine("Port " + args[i] + " not taken: " + e.Message); continue; }
                new System.Threading.Thread(() => Serve(further, host)) { IsBackground = true }.Start();
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[1] + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[1] + "/ for " + root);
            Serve(listener, host);
        }

        private static void Serve(HttpListener listener, AspNetHost host)
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try { host.Process(new Exchange(context)); }
                catch (Exception e) { Console.Error.WriteLine(e); context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }
    }

    // The request and response that cross into the application domain of ASP.NET.
    public class Exchange : MarshalByRefObject
    {
        private readonly HttpListenerContext context;

        public Exchange(HttpListenerContext context) { this.context = context; }

        public string Method => context.Request.HttpMethod;
        public string Path => context.Request.Url.AbsolutePath;
        public string Query => context.Request.Url.Query.TrimStart('?');
        public string Header(string name) => context.Request.Headers[name];
        public string[] HeaderNames => context.Request.Headers.AllKeys;
        public byte[] Body()
        {
            using (var memory = new MemoryStream()) { context.Request.InputStream.CopyTo(memory); return memory.ToArray(); }
        }
        public void Status(int code, string description) { context.Response.StatusCode = code; context.Response.StatusDescription = description; }
        public void Header(string name, string value)
        {
            if (name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) context.Response.ContentType = value;
            // Each cookie the application sets is its own Set-Cookie header (AddHeader would keep the last one only: the session's was lost
            // behind the anti-forgery one).
            else if (name.Equals("Set-Cookie", StringComparison.OrdinalIgnoreCase)) context.Response.AppendHeader(name, value);
            else if (!name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) context.Response.AddHeader(name, value);
        }
        public void Write(byte[] data, int offset, int count) => context.Response.OutputStream.Write(data, offset, count);
    }

    public class AspNetHost : MarshalByRefObject
    {
        public void Process(Exchange exchange) => HttpRuntime.ProcessRequest(new ListenerWorkerRequest(exchange));

        public override object InitializeLifetimeService() => null;
    }

    // Carries method, path, query, headers and body in, and status, headers and body (or a file) out.
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly Exchange exchange;
        private byte[] body;

        public ListenerWorkerRequest(Exchange exchange)
            : base(exchange.Path.TrimStart('/'), exchange.Query, new StringWriter())
        {
            this.exchange = exchange;
        }

        public override string GetHttpVerbName() => exchange.Method;
        public override string GetKnownRequestHeader(int index) => exchange.Header(GetKnownRequestHeaderName(index));
        public override string GetUnknownRequestHeader(string name) => exchange.Header(name);
        public override byte[] GetPreloadedEntityBody() => body ?? (body = exchange.Body());
        public override int GetPreloadedEntityBodyLength() => GetPreloadedEntityBody().Length;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override void SendStatus(int statusCode, string statusDescription) => exchange.Status(statusCode, statusDescription);
        public override void SendKnownResponseHeader(int index, string value) => exchange.Header(GetKnownResponseHeaderName(index), value);
        public override void SendUnknownResponseHeader(string name, string value) => exchange.Header(name, value);
        public override void SendResponseFromMemory(byte[] data, int length) => exchange.Write(data, 0, length);

        // A file the application sends as it is (Response.TransmitFile, WriteFile): length bytes from offset (-1: to its end).
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = File.OpenRead(filename))
            {
                file.Seek(offset, SeekOrigin.Begin);
                long left = length < 0 ? file.Length - offset : length;
                var buffer = new byte[65536];
                int read;
                while (left > 0 && (read = file.Read(buffer, 0, (int)Math.Min(buffer.Length, left))) > 0)
                {
                    exchange.Write(buffer, 0, read);
                    left -= read;
                }
            }
        }
    }
}
