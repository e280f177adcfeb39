using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace AutoUpdate
{
	/// <summary>
	/// 업데이트 시작: AutoUpdate.exe.config 의 appSettings 를 읽고, "이름=값" 인수가 있으면 그 값으로 바꾼다.
	/// 자기 업데이트 뒤 IAU2.exe 로 인수 없이 다시 실행되어도 같은 설정 파일을 읽는다.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			string dir = Path.GetDirectoryName(Application.ExecutablePath);
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = Path.Combine(dir, "AutoUpdate.exe.config");
			KeyValueConfigurationCollection settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
			foreach (string arg in args) {
				int i = arg.IndexOf('=');
				settings.Remove(arg.Substring(0, i));
				settings.Add(arg.Substring(0, i), arg.Substring(i + 1));
			}

			frmUpdate form = new frmUpdate();
			form.aUpdateUrl = settings["UpdateUrl"].Value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			form.MainPath = Path.GetFullPath(Path.Combine(dir, settings["MainPath"].Value));
			form.MainPathFile = Path.Combine(form.MainPath, settings["MainPathFile"].Value);
			form.TocUrl = settings["TocUrl"].Value;
			form.IsSetup = settings["IsSetup"].Value == "1";
			// Without a window manager (Xvfb) no window is ever activated, and the update starts on activation.
			form.Shown += delegate { if (Form.ActiveForm == null) typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty }); };
			Application.Run(form);
		}
	}
}
