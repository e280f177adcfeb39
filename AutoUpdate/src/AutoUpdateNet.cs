using System;
using System.IO;
using System.Net;
using System.Text;

namespace AutoUpdate
{
	public enum DownloadState { Started, Downloading, Ended }

	/// <summary>
	/// 업데이트 서버에서 목록을 읽고 파일을 받는다
	/// </summary>
	public class AutoUpdateNet
	{
		public delegate void StateChanged(string PathFile, DownloadState State, long FileSize, int readSize);
		public event StateChanged OnStateChanged;

		/// <summary>
		/// url 의 내용 (읽지 못하면 "")
		/// </summary>
		public static string GetTextFromUrl(string url)
		{
			try {
				WebClient client = new WebClient();
				client.Encoding = Encoding.UTF8;
				return client.DownloadString(url);
			} catch {
				return "";
			}
		}

		/// <summary>
		/// urlFrom 을 pathTo 에 받는다. 시작(전체 크기), 받는 중(받은 크기, 이번에 받은 크기), 끝(받은 크기)을 알린다.
		/// </summary>
		public void DownloadFile(string urlFrom, string pathTo, string name, bool overwrite)
		{
			HttpWebResponse response = (HttpWebResponse)WebRequest.Create(urlFrom).GetResponse();
			try {
				using (Stream input = response.GetResponseStream())
				using (FileStream output = new FileStream(pathTo, overwrite ? FileMode.Create : FileMode.CreateNew)) {
					OnStateChanged(name, DownloadState.Started, response.ContentLength, 0);
					byte[] buffer = new byte[8192];
					long size = 0;
					int read;
					while ((read = input.Read(buffer, 0, buffer.Length)) > 0) {
						output.Write(buffer, 0, read);
						size += read;
						OnStateChanged(name, DownloadState.Downloading, size, read);
					}
					OnStateChanged(name, DownloadState.Ended, size, 0);
				}
			} finally {
				response.Close();
			}
		}
	}
}
