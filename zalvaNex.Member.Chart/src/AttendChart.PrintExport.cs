/*
 * Handles the form's print and export commands for the attendance chart and its grid or pivot
 * data. PrintWithTitle asks for a title and sets it as a centred page header on one of three print
 * links, chosen by the selected tab, then builds and previews that document. Each chart export
 * handler passes a dialog caption, a file filter and an action code to SaveChart. SaveChart
 * fetches the chart through GetChartControl, asks for a path through PromptSavePath, runs the
 * matching ChartControl export under a wait cursor, then hands the file to OpenExternalFile.
 * Export and printing progress events feed SetProgress, which moves progressBar.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Chart.Properties;
using zalvaNex.Member.UI;

namespace zalvaNex.Member.Chart
{
    public partial class AttendChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows a title dialog and prints whichever tab is selected with that title as the page
        /// header. Any exception, including one from the title text, is caught and its full text is
        /// shown in a message box.
        /// </summary>
        private void PrintWithTitle(object sender, ItemClickEventArgs e)
        {
            try
            {
                TitleDlg dlg = new TitleDlg();
                // The suggested title starts with a line break, then the tab caption, then part of
                // the filter text. Substring(6, Length - 10) drops the first 6 and last 4
                // characters: a 20-character text yields characters 6 to 15. Text shorter than 10
                // characters gives a negative length, so Substring throws.
                dlg.textTitle.Text = Environment.NewLine + ((DevExpress.XtraLayout.TabbedGroup)tabGroup).SelectedTabPage.Text + "的"
                    + "出席人数统计" + "(" + filterPopup.Text.Substring(6, filterPopup.Text.Length - 10);
                // Tab index 0 prints through chartPrintLink, index 1 through gridPrintLink, and
                // any other index through printLinkThird.
                if (((DevExpress.XtraLayout.TabbedGroup)tabGroup).SelectedTabPageIndex == 0)
                {
                    // The dialog is shown only inside the chosen branch. Cancelling it leaves the
                    // header unchanged and prints nothing.
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        // The header has three cells (left, centre, right), with only the centre
                        // cell holding the title, in a 20-point bold font named by the entity
                        // options. Passing null leaves the document without a footer.
                        chartPrintLink.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
                            new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
                                /* left  */ "",
                                /* center*/ dlg.textTitle.Text,
                                /* right */ ""}, new Font(EntityOption.EntityOptionValue.FontName, 20, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)))
                                , BrickAlignment.Center),
                                null);
                        // CreateDocument must run before the preview is shown, or the preview
                        // would not carry the header set just above.
                        chartPrintLink.CreateDocument();
                        chartPrintLink.ShowPreviewDialog();
                    }
                }
                else if (((DevExpress.XtraLayout.TabbedGroup)tabGroup).SelectedTabPageIndex == 1)
                {
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        gridPrintLink.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
                            new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
                                /* left  */ "",
                                /* center*/ dlg.textTitle.Text,
                                /* right */ ""}, new Font(EntityOption.EntityOptionValue.FontName, 20, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)))
                                , BrickAlignment.Center),
                                null);
                        gridPrintLink.CreateDocument();
                        gridPrintLink.ShowPreviewDialog();
                    }
                }
                else
                {
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        printLinkThird.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
                            new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
                                /* left  */ "",
                                /* center*/ dlg.textTitle.Text,
                                /* right */ ""}, new Font(EntityOption.EntityOptionValue.FontName, 20, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)))
                                , BrickAlignment.Center),
                                null);
                        printLinkThird.CreateDocument();
                        printLinkThird.ShowPreviewDialog();
                    }
                }
            }
            catch(Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void ExportChartFour(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Action code 3 makes SaveChart call ExportToXls.
                SaveChart("明细表", "Excel文件(*.xls)|*.xls", 3);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ExportChartOne(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Action code 6 makes SaveChart run its PDF branch, which zooms the chart to fit
                // the page while exporting.
                SaveChart("明细表", "PDF文件(*.pdf)|*.pdf", 6);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ExportChartThree(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Action code 12 selects ExportToMht in SaveChart. The chosen file name is passed
                // to that export as it stands.
                SaveChart("明细表", "网页文件(*.htm)|*.mht", 12);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ExportChartTwo(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Action code 15 selects ExportToHtml in SaveChart.
                SaveChart("明细表", "网页文件(*.htm)|*.htm", 15);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ExportGifClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // If no installed encoder matches, null is passed on, and ExportToImage names the
                // format itself.
                ExportToImage(FindEncoder(System.Drawing.Imaging.ImageFormat.Gif), System.Drawing.Imaging.ImageFormat.Gif);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ExportIconClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Like the other image handlers, this passes the format as well as the encoder, so
                // a missing encoder still leaves a format to save with.
                ExportToImage(FindEncoder(System.Drawing.Imaging.ImageFormat.Icon), System.Drawing.Imaging.ImageFormat.Icon); 
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void NoOpClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ExportJpegClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ExportToImage(FindEncoder(System.Drawing.Imaging.ImageFormat.Jpeg), System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ExportPngClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ExportToImage(FindEncoder(System.Drawing.Imaging.ImageFormat.Png), System.Drawing.Imaging.ImageFormat.Png);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Returns the first GDI+ image encoder whose FormatID GUID equals the format's GUID, or
        /// null when no installed encoder matches.
        /// </summary>
        private ImageCodecInfo FindEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo encoder in encoders)
            {
                Guid g = encoder.FormatID;
                if (g.Equals(format.Guid)) return encoder;
            }
            return null;
        }
        /// <summary>
        /// 导出图片
        /// </summary>
        public void ExportToImage(ImageCodecInfo imageCodecInfo, System.Drawing.Imaging.ImageFormat format)
        {
            // The caption and the extension both come from ImageCodecNames, which receives the
            // format as well, because imageCodecInfo may be null.
            string description = string.Format("当前图片编码[{0}]", ImageCodecNames.Description(imageCodecInfo, format));
            string filter = ImageCodecNames.Extension(imageCodecInfo, format);
            // If Extension returned "*.png", the filter would read "caption(*.png)|*.png": the
            // display text, then the pattern the dialog applies. Action 100 routes to the image
            // branch, which uses the format argument.
            SaveChart(description, string.Format("{0}({1})|{1}", description, filter), 100, format);
        }
        /// <summary>
        /// 导出操作
        /// </summary>
        private void SaveChart(string prefix, string filter, int action)
        {
            // Overload for exports that need no image format. It passes null, which only the image
            // action (100) would use.
            SaveChart(prefix, filter, action, null);
        }

        private void SaveChart(string prefix, string filter, int action, 
            System.Drawing.Imaging.ImageFormat format)
        {
            // With no chart available, the export ends silently without asking for a file.
            ChartControl chartControl = GetChartControl(false);
            if (chartControl == null)
            {
                return;
            }
            // PromptSavePath returns an empty string when the dialog is cancelled, and that also
            // ends the export here.
            string fileName = PromptSavePath(prefix, filter);
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return;
            }
            // The current cursor is saved so it can be put back after the wait cursor once the
            // export switch finishes.
            System.Windows.Forms.Cursor current = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            switch (action)
            {
                case 15:
                    chartControl.ExportToHtml(fileName);
                    break;
                case 12:
                    chartControl.ExportToMht(fileName);
                    break;
                // The PDF branch switches the print size mode to Zoom only for the duration of the
                // export. The finally block restores the previous mode even if ExportToPdf throws,
                // so later printing keeps its own setting.
                case 6:
                    {
                        PrintSizeMode sizeMode = chartControl.OptionsPrint.SizeMode;
                        chartControl.OptionsPrint.SizeMode = PrintSizeMode.Zoom;
                        try
                        {
                            chartControl.ExportToPdf(fileName);
                        }
                        finally
                        {
                            chartControl.OptionsPrint.SizeMode = sizeMode;
                        }
                    }
                    break;
                case 3:
                    chartControl.ExportToXls(fileName);
                    break;
                case 100:
                    chartControl.ExportToImage(fileName, format);
                    break;
            }
            System.Windows.Forms.Cursor.Current = current;
            // The written file is handed to OpenExternalFile straight after the cursor is
            // restored.
            OpenExternalFile(fileName);
        }
   
        /// <summary>
        /// 导出方法
        /// </summary>
        /// <param name="fileName">导出文件名</param>
        /// <param name="filter">导出格式</param>
        /// <param name="gridControl">GridControl 控件</param>
        private void SaveGridData(string fileName, string filter, GridControl gridControl)
        {
            System.Windows.Forms.Cursor current = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (filter == Resource.AttendChart_ExportToExcel_Rtf) gridControl.ExportToRtf(fileName);
            if (filter == Resource.AttendChart__ProgressBar_End_PDF__) gridControl.ExportToPdf(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Mht) gridControl.ExportToMht(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Html) gridControl.ExportToHtml(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Txt) gridControl.ExportToText(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Xls) gridControl.ExportToXls(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Xlsx) gridControl.ExportToXlsx(fileName);
            System.Windows.Forms.Cursor.Current = current;
        }
        /// <summary>
        /// 导出方法
        /// </summary>
        /// <param name="fileName">导出文件名</param>
        /// <param name="filter">导出格式</param>
        /// <param name="pivotGridControl">pivotGridControl 控件</param>
        private void SavePivotData(string fileName, string filter, PivotGridControl pivotGridControl)
        {
            System.Windows.Forms.Cursor current = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (filter == Resource.AttendChart_ExportToExcel_Rtf) pivotGridControl.ExportToRtf(fileName);
            if (filter == Resource.AttendChart__ProgressBar_End_PDF__) pivotGridControl.ExportToPdf(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Mht) pivotGridControl.ExportToMht(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Html) pivotGridControl.ExportToHtml(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Txt) pivotGridControl.ExportToText(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Xls) pivotGridControl.ExportToXls(fileName);
            if (filter == Resource.AttendChart_ExportToExcel_Xlsx) pivotGridControl.ExportToXlsx(fileName);
            System.Windows.Forms.Cursor.Current = current;
        }
        /// <summary>
        /// Builds the save dialog: its title is a resource prefix plus the caption, and the default
        /// file name is derived from the product name.
        /// </summary>
        private string PromptSavePath(string title, string filter)
        {
            SaveFileDialog form = new SaveFileDialog();
            string product = Application.ProductName;
            // LastIndexOf returns -1 when the marker is absent, so i becomes 0 and the product
            // name is kept whole. If the marker sits at index 7 of a 20-character name, i is 8 and
            // only the last 12 characters remain.
            int i = product.LastIndexOf(Resource.AttendChart_SelectFileName) + 1;
            if (i > 0) product = product.Substring(i, product.Length - i);
            form.Title = Resource.AttendChart_SelectFileName_Title + title;
            form.FileName = product;
            form.Filter = filter;
            // On any result other than OK, the empty string tells SaveChart to stop.
            if (DialogResult.OK == form.ShowDialog()) return form.FileName;
            return string.Empty;
        }
        private void OnExportProgress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only the Link phase of the grid export moves the bar, and its Position is passed on
            // unchanged.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                SetProgress(e.Position);
            }
        }
        private void OnReportChanged(object sender, ChangeEventArgs e)
        {
            // Reacts only to the printing-system change whose name equals the resource string. The
            // named value is converted with Convert.ToInt32 and then shown as progress.
            if (e.EventName == Resource.AttendChart_printingSystem_ChangeStatus)
            {
                SetProgress(Convert.ToInt32(e.ValueOf(Resource.AttendChart_printingSystem_ChangeStatus_)));
            }
        }
        private void SetProgress(int progress)
        {
            progressBar.Position = progress;
            // Update repaints the invalidated parts of the form at once, so the new bar position
            // shows while the export is still holding the UI thread.
            base.Update();
        }
    }
}
