using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

namespace AutoUpdate
{
	public static class Util
	{
		/// <summary>
		/// 목록의 경로에서 {MainPath} 는 설치 폴더로, {Desktop}, {Programs} 처럼 Environment.SpecialFolder 의 이름은 그 폴더로 바꾸고 끝의 \ 는 뗀다
		/// </summary>
		public static string GetVariableReplacedPath(string xmlPath, string mainPath)
		{
			return Regex.Replace(xmlPath, @"\{(\w+)\}", m => m.Groups[1].Value == "MainPath" ? mainPath
				: Environment.GetFolderPath((Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), m.Groups[1].Value))).TrimEnd('\\');
		}

		/// <summary>
		/// path 가 생길 때까지 기다린다
		/// </summary>
		public static void WaitForFileCreation(string path)
		{
			while (!File.Exists(path)) Thread.Sleep(100);
		}
	}
}
