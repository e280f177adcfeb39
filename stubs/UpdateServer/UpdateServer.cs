// Stands in for the update web server, which can't be had here: it serves the files of a folder on
// 127.0.0.1, the update list being the folder's file UpdateXml.asp.
// mono UpdateServer.exe FOLDER [PREFIX]   (PREFIX: http://127.0.0.1:18090/)
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UpdateServer
{
	public static class Server
	{
		public static HttpListener Start(string folder, string prefix)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			AsyncCallback serve = null;
			serve = result => {
				try {
					HttpListenerContext context = listener.EndGetContext(result);
					listener.BeginGetContext(serve, null);
					string path = Path.Combine(folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Substring(new Uri(prefix).AbsolutePath.Length));
					if (File.Exists(path)) {
						byte[] body = File.ReadAllBytes(path);
						context.Response.ContentLength64 = body.Length;
						context.Response.OutputStream.Write(body, 0, body.Length);
					} else {
						context.Response.StatusCode = 404;
					}
					context.Response.Close();
				} catch (Exception) {
					// the updater closes its size probe before reading the body; a closed listener ends here
				}
			};
			listener.BeginGetContext(serve, null);
			return listener;
		}

		static void Main(string[] args)
		{
			string prefix = args.Length > 1 ? args[1] : "http://127.0.0.1:18090/";
			Start(Path.GetFullPath(args[0]), prefix);
			Console.WriteLine("Serving " + args[0] + " at " + prefix);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
