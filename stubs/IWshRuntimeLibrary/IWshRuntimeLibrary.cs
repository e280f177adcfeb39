// Stands in for IWshRuntimeLibrary, the Windows Script Host COM library, which can't be had here.
// A shortcut is saved as a plain text file in the form of a desktop entry, at the path it was created for.
using System.IO;

namespace IWshRuntimeLibrary
{
	public class WshShell
	{
		public object CreateShortcut(string PathLink)
		{
			WshShortcut shortcut = new WshShortcut();
			shortcut.FullName = PathLink;
			return shortcut;
		}
	}

	public class WshShellClass : WshShell
	{
	}

	public class WshShortcut
	{
		public string FullName, TargetPath, IconLocation, Arguments, Description;

		public void Save()
		{
			File.WriteAllLines(FullName, new string[] { "[Desktop Entry]", "Type=Application", "Name=" + Description,
				"Exec=" + TargetPath + " " + Arguments, "Icon=" + IconLocation });
		}
	}
}
