// Stand-in for the road-name address search service and the geocoding service that
// zalvaNex.Zip.JusoDoc asks, which can't be had here: both are answered on 127.0.0.1 from an
// address data file (juso.tsv), searched for the text sent.
//   JusoServer.exe [prefix, default http://127.0.0.1:18095/] [data file, default juso.tsv]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;

namespace JusoServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:18095/",
                args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "juso.tsv"));
            Console.WriteLine("JusoServer listening");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string prefix, string dataFile)
        {
            string[][] rows = File.ReadAllLines(dataFile).Skip(1).Select(l => l.Split('\t')).ToArray();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    Answer(context, rows);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        // a row is found when it holds every word of the text sent
        private static void Answer(HttpListenerContext context, string[][] rows)
        {
            string text = context.Request.QueryString["keyword"] ?? context.Request.QueryString["address"] ?? "";
            string[] words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string[][] found = rows.Where(r => words.Length > 0 && words.All(w => string.Join(" ", r).Contains(w))).ToArray();
            StringBuilder body = new StringBuilder();
            if (context.Request.Url.AbsolutePath.EndsWith("/geocode/xml"))
            {
                // the coordinates of the first address found, as the first result's location
                body.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<GeocodeResponse>\n<status>" + (found.Length > 0 ? "OK" : "ZERO_RESULTS") + "</status>");
                if (found.Length > 0)
                    body.Append("\n<result><geometry><location><lat>" + found[0][6] + "</lat><lng>" + found[0][7] + "</lng></location></geometry></result>");
                body.Append("\n</GeocodeResponse>");
            }
            else
            {
                body.Append("<results>");
                foreach (string[] r in found)
                    body.Append("<juso><zipNo>" + SecurityElement.Escape(r[0]) + "</zipNo><siNm>" + SecurityElement.Escape(r[1])
                        + "</siNm><sggNm>" + SecurityElement.Escape(r[2]) + "</sggNm><emdNm>" + SecurityElement.Escape(r[3])
                        + "</emdNm><bunji>" + SecurityElement.Escape(r[4]) + "</bunji><roadAddr>" + SecurityElement.Escape(r[5]) + "</roadAddr></juso>");
                body.Append("</results>");
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
