using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraScheduler.Localization;
using zalvaNex.Alimi.UI;
using zalvaNex.Localization;
using zalvaNex.Zip;

namespace zalvaNex
{
    /// <summary>
    /// The program's start: zalvaNex.exe [/auto] screen [input]. The settings (zalvaNex.exe.config)
    /// are read by ClientDBDoc and ClientUserDoc themselves.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Setup();
            // AutoUpdate starts the program with /auto after an update
            args = Array.FindAll(args, a => a != "/auto");
            switch (args.Length > 0 ? args[0] : "")
            {
                case "AlimiContact":
                    AlimiContactDlg alimiContactDlg = new AlimiContactDlg();
                    if (args.Length > 1)
                        alimiContactDlg.LoadData(int.Parse(args[1]));
                    alimiContactDlg.ShowDialog();
                    break;
                case "Zip":
                    string text = string.Join(" ", args, 1, args.Length - 1);
                    JusoDoc jusoDoc = new JusoDoc();
                    System.Data.DataTable found = jusoDoc.FindBySearch(text);
                    foreach (System.Data.DataRow row in found.Rows)
                        Console.WriteLine(string.Join("\t", row.ItemArray));
                    if (found.Rows.Count > 0)
                        Console.WriteLine(string.Join("\t", jusoDoc.SearchGeocoding(found.Rows[0]["Address"].ToString())));
                    break;
                case "AttendChart":
                    new zalvaNex.Member.Chart.AttendChart().ShowDialog();
                    break;
                default:
                    Console.WriteLine("zalvaNex.exe [/auto] screen [input], the screens:");
                    Console.WriteLine("  AlimiContact [id]");
                    Console.WriteLine("  AttendChart");
                    Console.WriteLine("  Zip <text>");
                    break;
            }
        }

        /// <summary>Makes the program's localizers the active ones.</summary>
        public static void Setup()
        {
            EditResLocalizer.Active = new UserEditorLocalizer();
            GridResLocalizer.Active = new UserGridLocalizer();
            LayoutLocalizer.Active = new UserLayoutLocalizer();
            PivotGridResLocalizer.Active = new UserPivotGridLocalizer();
            PreviewResLocalizer.Active = new UserPrintPreviewLocalizer();
            SchedulerResLocalizer.Active = new UserSchedulerLocalizer();
        }
    }
}
