// Stands in for the Alimi web server, which stores the images and attachments of notices and
// serves them to the members' phones. A PUT of the bytes to /{img|attach}/{client}/{file} stores
// the file and answers with its relative URL; a GET of that URL serves the file back.
//   AlimiServer.exe [port (18080)] [folder (AlimiServer in the temp folder)]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace AlimiServer
{
    public static class Server
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            string folder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "AlimiServer");
            Start(port, folder);
            Console.WriteLine("Alimi server on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(int port, string folder)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() => Serve(listener, folder)) { IsBackground = true }.Start();
            return listener;
        }

        private static void Serve(HttpListener listener, string folder)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                try { Answer(context, folder); }
                catch (Exception e) { Console.Error.WriteLine(e); context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }

        private static void Answer(HttpListenerContext context, string folder)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string[] parts = request.RawUrl.Split('?')[0].Trim('/').Split('/');
            for (int i = 0; i < parts.Length; i++)
                parts[i] = Uri.UnescapeDataString(parts[i]);
            // /{img|attach}/{client}/{file}, each part a plain name
            if (parts.Length != 3 || (parts[0] != "img" && parts[0] != "attach")
                || Array.Exists(parts, p => p.Length == 0 || p == "." || p == ".." || p.IndexOfAny(new[] { '/', '\\' }) >= 0))
            {
                response.StatusCode = 404;
                return;
            }
            string file = Path.Combine(folder, parts[0], parts[1], parts[2]);
            if (request.HttpMethod == "PUT")
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (FileStream stream = File.Create(file))
                    request.InputStream.CopyTo(stream);
                byte[] url = Encoding.UTF8.GetBytes("/" + parts[0] + "/" + Uri.EscapeDataString(parts[1]) + "/" + Uri.EscapeDataString(parts[2]));
                response.ContentType = "text/plain; charset=utf-8";
                response.OutputStream.Write(url, 0, url.Length);
            }
            else if (request.HttpMethod == "GET" && File.Exists(file))
            {
                byte[] bytes = File.ReadAllBytes(file);
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                response.StatusCode = request.HttpMethod == "GET" ? 404 : 405;
            }
        }
    }
}
