namespace AlneDex.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Threading;
    using MiniExcelLibs;
    using NUnit.Framework;

    // Starts the web application of part 009 under stubs/WebHost on 127.0.0.1 for the tests.
    [SetUpFixture]
    public class WebApplication
    {
        private static Process host;
        // A free port, so that the web applications of tests run side by side do not meet.
        private static readonly int Port = FreePort();

        public static string Root
        {
            get
            {
                string dir = TestContext.CurrentContext.TestDirectory;
                while (!File.Exists(Path.Combine(dir, "AlneDex.sln")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        public static string Get(string path, out HttpStatusCode status)
        {
            return Send(path, null, out status);
        }

        // Posts the form fields (name=value&...) to the path.
        public static string Post(string path, string form, out HttpStatusCode status)
        {
            return Send(path, form ?? string.Empty, out status);
        }

        // The same, keeping the cookies the application sets (a form's anti-forgery cookie) in the container given.
        public static string Get(string path, CookieContainer cookies, out HttpStatusCode status)
        {
            return Send(path, null, out status, cookies);
        }

        public static string Post(string path, string form, CookieContainer cookies, out HttpStatusCode status)
        {
            return Send(path, form ?? string.Empty, out status, cookies);
        }

        // Posts the form fields (name=value&...) and a file under the field name "file", as a browser's upload sends them (multipart).
        public static string PostFile(string path, string form, string fileName, byte[] file, out HttpStatusCode status)
        {
            string boundary = Guid.NewGuid().ToString("N");
            var body = new MemoryStream();
            var text = new StreamWriter(body);
            foreach (string field in form.Split('&'))
                text.Write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Split('=')[0] + "\"\r\n\r\n" + Uri.UnescapeDataString(field.Substring(field.IndexOf('=') + 1)) + "\r\n");
            text.Write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            text.Flush();
            body.Write(file, 0, file.Length);
            text.Write("\r\n--" + boundary + "--\r\n");
            text.Flush();
            return Send(path, string.Empty, out status, null, "multipart/form-data; boundary=" + boundary, body.ToArray());
        }

        // The rows of the workbook (.xlsx) at the address, read through the package the exports write it with: a line a row, its cells
        // joined by commas.
        public static string Workbook(string address)
        {
            using (var client = new WebClient())
                return string.Join("\r\n", new MemoryStream(client.DownloadData(address)).Query().Cast<IDictionary<string, object>>().Select(row => string.Join(",", row.Values)));
        }

        // Gets the path without following a redirect: the address the page sends the browser to (null when it sends it nowhere).
        public static string RedirectOf(string path, out HttpStatusCode status)
        {
            if (host == null)
                Start();
            var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + "/" + path);
            request.KeepAlive = false;
            request.AllowAutoRedirect = false;
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    status = response.StatusCode;
                    return response.Headers["Location"];
                }
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                var response = (HttpWebResponse)e.Response;
                status = response.StatusCode;
                return response.Headers["Location"];
            }
        }

        // The path that the page's link of the text given (a paginator's "&gt;") posts the page's form to, as its script builds it in
        // the browser: its quoted parts joined, a field's value as the page gives it (none: empty), a test of what is shown as false.
        public static string PostBackOf(string page, string text)
        {
            string script = WebUtility.HtmlDecode(Regex.Match(page, "onclick=\"([^\"]*)\" href=\"#\">" + Regex.Escape(text) + "</a>").Groups[1].Value);
            string action = Regex.Match(script, "f\\.action=(.*?); f\\.submit\\(\\)").Groups[1].Value;
            return string.Concat(Regex.Matches(action, "'((?:[^'\\\\]|\\\\.)*)'|document\\.getElementById\\('([^']*)'\\)\\.value|\\$\\([^)]*\\)\\.is\\([^)]*\\)")
                .Cast<Match>().Select(part => part.Groups[1].Success ? Regex.Unescape(part.Groups[1].Value)
                    : part.Groups[2].Success ? Regex.Match(Regex.Match(page, "<[^>]* id=\"" + part.Groups[2].Value + "\"[^>]*>").Value, " value=\"([^\"]*)\"").Groups[1].Value
                    : "false")).TrimStart('/');
        }

        private static string Send(string path, string form, out HttpStatusCode status, CookieContainer cookies = null, string contentType = "application/x-www-form-urlencoded", byte[] raw = null)
        {
            if (host == null)
                Start();
            var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + "/" + path);
            request.CookieContainer = cookies;
            // A new connection each request: a kept-alive one that the host has closed fails on Mono (ReceiveFailure).
            request.KeepAlive = false;
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = contentType;
                byte[] body = raw ?? System.Text.Encoding.UTF8.GetBytes(form);
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    status = response.StatusCode;
                    return reader.ReadToEnd();
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                using (var response = (HttpWebResponse)e.Response)
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    status = response.StatusCode;
                    return reader.ReadToEnd();
                }
            }
        }

        private static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // The port of the archive's public files page, as the service host's setting PublicRootURL names it (stubs/ServiceHost's
        // App.config): the application answers on that port too.
        private static int ArchivePublicPort(string root)
        {
            var config = System.Xml.Linq.XDocument.Load(Path.Combine(root, "stubs/ServiceHost/App.config"));
            foreach (var setting in config.Descendants("add"))
                if ((string)setting.Attribute("key") == "PublicRootURL")
                    return new Uri((string)setting.Attribute("value")).Port;
            throw new InvalidOperationException("stubs/ServiceHost/App.config names no PublicRootURL");
        }

        private static void Start()
        {
            string root = Root;
            host = Process.Start(new ProcessStartInfo("mono")
            {
                Arguments = $"\"{Path.Combine(root, "stubs/WebHost/bin/Debug/WebHost.exe")}\" \"{Path.Combine(root, "009_AlneDexWebPTExternalIntegration")}\" {Port} {ArchivePublicPort(root)}",
                // It runs in the web root, as IIS runs an application (relative settings such as part 021's bin/ArchiveResources.xml).
                WorkingDirectory = Path.Combine(root, "009_AlneDexWebPTExternalIntegration"),
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            host.StandardOutput.ReadLine();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            if (host != null && !host.HasExited)
                host.Kill();
            host = null;
        }
    }
}
