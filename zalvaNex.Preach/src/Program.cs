using System;
using System.Windows.Forms;

namespace zalvaNex.Preach
{
    /// <summary>
    /// The sermon editor: zalvaNex.Preach.exe id opens sermon id. The settings (zalvaNex.Preach.exe.config,
    /// the same as zalvaNex.exe's) are read by ClientDBDoc and ClientUserDoc themselves.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("zalvaNex.Preach.exe id");
                return;
            }
            frmMain form = new frmMain();
            // shown before the sermon is loaded: Mono's RichTextBox drops the colours of rich text
            // that was set before it was shown
            form.Show();
            form.LoadData(int.Parse(args[0]));
            Application.Run(form);
        }
    }
}
