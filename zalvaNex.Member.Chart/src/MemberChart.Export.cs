/*
 * Exports the current chart or a grid view to a file and drives the form's progress bar while the
 * export runs. ExportChart gets the chart, asks for a path through a save dialog, writes the file
 * in the format picked by an extension key, and then offers to open it. The grid and print
 * progress events both feed SetProgress. OpenExportedFile resets the bar to zero once the export
 * is done. A wait cursor is shown while the file is written.
 */
using System;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace zalvaNex.Member.Chart
{
    public partial class MemberChart : DevExpress.XtraEditors.XtraForm
    {
        private void ExportChart(string fileTitle, string filter, string ext, ImageFormat format, bool openAfter)
        {
            ChartControl chartControl = GetChartControl(true);
            // With no chart available, nothing is asked or written.
            if (chartControl == null) return;
            string fileName = ShowSaveDialog(fileTitle, filter);
            // An empty name means the dialog was not confirmed, so no export happens and the user
            // is not asked to open anything.
            if (fileName != "")
            {
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                // Keys here have no leading dot, unlike ExportGridView. Any key other than htm,
                // mht, pdf or xls, such as "png", falls to the image export that uses the format
                // argument.
                switch (ext)
                {
                    case "htm":
                        chartControl.ExportToHtml(fileName);
                        break;
                    case "mht":
                        chartControl.ExportToMht(fileName);
                        break;
                    case "pdf":
                        // PDF output stretches the chart to the page for this call only. The
                        // finally block puts back the earlier size mode even if the export throws.
                        DevExpress.XtraCharts.Printing.PrintSizeMode oldSizeMode = chartControl.OptionsPrint.SizeMode;
                        chartControl.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
                        try
                        {
                            chartControl.ExportToPdf(fileName);
                        }
                        finally
                        {
                            chartControl.OptionsPrint.SizeMode = oldSizeMode;
                        }
                        break;
                    case "xls":
                        chartControl.ExportToXls(fileName);
                        break;
                    default:
                        chartControl.ExportToImage(fileName, format);
                        break;
                }
                // The cursor is restored before the open prompt, so the question appears with the
                // normal cursor.
                Cursor.Current = oldCursor;
                OpenExportedFile(fileName);
            }
        }

        /// <summary>
        /// The extension, with its leading dot, picks the format; an unmatched extension writes
        /// nothing but still toggles the cursor.
        /// </summary>
        private void ExportGridView(string fileName, string extension, BaseView gridView)
        {
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (extension == ".rtf") gridView.ExportToRtf(fileName);
            if (extension == ".mht") gridView.ExportToMht(fileName);
            if (extension == ".htm") gridView.ExportToHtml(fileName);
            if (extension == ".txt") gridView.ExportToText(fileName);
            if (extension == ".xls") gridView.ExportToXls(fileName);
            if (extension == ".xlsx") gridView.ExportToXlsx(fileName);

            Cursor.Current = oldCursor;
        }

        private string ShowSaveDialog(string fileTitle, string filter)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The default name is the text after the last dot of the product name. For "A.B.Tool",
            // nameStart is 4, giving "Tool". With no dot, LastIndexOf gives -1, nameStart is 0,
            // and the whole name is kept.
            string fileName = Application.ProductName;
            int nameStart = fileName.LastIndexOf(".") + 1;
            if (nameStart > 0) fileName = fileName.Substring(nameStart, fileName.Length - nameStart);
            sfd.Title = "Save " + fileTitle;
            sfd.FileName = fileName;
            sfd.Filter = filter;

            // Any result other than OK, such as Cancel, returns "", which callers read as no file
            // chosen.
            if (sfd.ShowDialog() == DialogResult.OK)
                return sfd.FileName;
            else
                return "";
        }

        private void OnExportProgress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only Progress-phase events move the bar, and other phases are ignored.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Progress)
            {
                SetProgress(e.Position);
            }
        }

        private void OnDocumentChanged(object sender, DevExpress.XtraPrinting.ChangeEventArgs args)
        {
            if (args.EventName == "PositionChanged")
            {
                // The new position is read by name from the event's values and converted to an
                // int.
                SetProgress(Convert.ToInt32(args.ValueOf("Position")));
            }
        }

        private void SetProgress(int position)
        {
            progressBar.Position = position;
            // Repainting right away lets the bar redraw while the export holds the UI thread.
            Update();
        }

        private void OpenExportedFile(string fileName)
        {
            DialogResult res = XtraMessageBox.Show(@"Would you like to open the file?",
                @"Open", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = fileName;
                    // The file is started through the shell's Open verb, so its associated
                    // application handles it.
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch
                {
                    // Any failure to start the file ends here with a message instead of
                    // propagating.
                    XtraMessageBox.Show(this, @"Can't find MS Word. Would you like to view this file using the standard text editor?", Application.ProductName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
            }
            // The bar is reset whether or not the file was opened.
            progressBar.Position = 0;
        }

        private ChartControl GetChartControl(bool searchForCrossTabChart)
        {
            // The flag does not change the result, which may be null. ExportChart checks for that.
            return CurrentChartControl;
        }
    }

}
