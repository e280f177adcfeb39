// Stands in for DoctorGu.DrFile of the outside DoctorGu helper library, which can't be had here:
// the file-name helpers frmUpdate calls, splitting at \ or /.
namespace DoctorGu
{
	public static class DrFile
	{
		static readonly char[] Separators = { '\\', '/' };

		/// <summary>the folder of path, without the separator at its end</summary>
		public static string GetPathName(string path)
		{
			return path.Substring(0, path.LastIndexOfAny(Separators));
		}

		/// <summary>the part of url before its last sep</summary>
		public static string GetPathName(string url, char sep)
		{
			return url.Substring(0, url.LastIndexOf(sep));
		}

		/// <summary>the file name with its extension</summary>
		public static string GetFileName(string path)
		{
			return path.Substring(path.LastIndexOfAny(Separators) + 1);
		}

		/// <summary>the file name without its extension</summary>
		public static string GetFileFromFileExt(string nameExt)
		{
			int i = nameExt.LastIndexOf('.');
			return i < 0 ? nameExt : nameExt.Substring(0, i);
		}

		/// <summary>the extension without its dot</summary>
		public static string GetExtFromFileExt(string nameExt)
		{
			int i = nameExt.LastIndexOf('.');
			return i < 0 ? "" : nameExt.Substring(i + 1);
		}
	}
}
