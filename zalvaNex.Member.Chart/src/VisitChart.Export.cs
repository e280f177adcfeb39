/*
 * Handles export, visitor-list and navigation actions for the visit chart form, which shows a
 * chart on one tab and a data grid elsewhere. Chart exports pass from the JPEG/PNG handlers
 * through ExportToImage into SaveChart, which asks for a file name and then dispatches on the
 * extension. Grid exports take their title, filter and type from one row of exportFormats. Both
 * paths end in OpenExportedFile, which offers to open the file and resets progressBar. The
 * remaining handlers rebuild the visitor combo when either date changes, swap toolbar items by
 * tab, and open member or message forms from the selected grid rows.
 */
using System.Data;
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using zalvaNex.Member.Biz;
namespace zalvaNex.Member.Chart
{
    public partial class VisitChart : DevExpress.XtraEditors.XtraForm
    {
        #region GridControl导出Excel

        private void OnExportJpegItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // FindImageCodec can return null when no installed encoder matches; any exception
                // from the export is shown here with its full text instead of escaping the click
                // handler.
                ExportToImage(FindImageCodec(ImageFormat.Jpeg), ImageFormat.Jpeg);
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(this, ee.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }
        private void OnExportPngItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ExportToImage(FindImageCodec(ImageFormat.Png), ImageFormat.Png);
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(this, ee.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }
        //取得导出的格式类型
        private ImageCodecInfo FindImageCodec(ImageFormat imageFormat)
        {
            // Encoders are matched by format GUID, so the first encoder whose FormatID equals the
            // requested format wins; null means no match.
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo encoder in encoders)
            {
                Guid guid = encoder.FormatID;
                if (guid.Equals(imageFormat.Guid))
                    return encoder;
            }
            return null;
        }

        public void ExportToImage(ImageCodecInfo imageCodecInfo, ImageFormat format)
        {
            // The same text serves as the dialog title and as the label half of the
            // "label|pattern" filter built below.
            string formatDescription = String.Format("{0} 圖像文件", ImageCodecNames.Description(imageCodecInfo, format));
            string extension = ImageCodecNames.Extension(imageCodecInfo, format);
            this.SaveChart(formatDescription, String.Format("{0}|{1}", formatDescription, extension), extension, format, true);
        }
        /// <summary>
        /// Chart使用
        /// </summary>
        /// <param name="filter">导出的Excel的类型</param>
        /// <param name="fileType">文件扩展名类型列表</param>
        /// <param name="fileExtension">导出后的扩展名</param>
        private void SaveChart(string filter, string fileType, string fileExtension)
        {
            // Passes a null format with exportAsImage false, so only the five named extensions
            // write a file here; any other extension falls to the image branch with no format.
            SaveChart(filter, fileType, fileExtension, null, false);
        }
        /// <summary>
        /// Chart使用
        /// </summary>
        /// <param name="filter">导出的Excel的类型</param>
        /// <param name="fileType">文件扩展名类型列表</param>
        /// <param name="fileExtension">导出后的扩展名</param>
        /// <param name="format">图片格式</param>
        /// <param name="exportAsImage">是否导出图片</param>
        private void SaveChart(string filter, string fileType, string fileExtension, ImageFormat format, bool exportAsImage)
        {
            // Both the missing-chart case and a cancelled dialog return before the cursor is
            // changed, so nothing needs restoring on those paths.
            ChartControl chart = GetChartControl(exportAsImage);
            if (null == chart)
                return;

            string fileName = ShowSaveDialog(filter, fileType);
            if (String.IsNullOrEmpty(fileName))
                return;

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Matching is exact and case-sensitive: ".htm", ".mht", ".pdf", ".xls" and ".rtf" each
            // get their own exporter, and anything else, including the image extensions from
            // ExportToImage, is written as an image in the given format.
            switch (fileExtension)
            {
                case ".htm":
                    chart.ExportToHtml(fileName);
                    break;
                case ".mht":
                    chart.ExportToMht(fileName);
                    break;
                case ".pdf":
                    {
                        // Stretch applies only for the PDF; the finally block puts the previous
                        // print size mode back even if the export throws, so later printing keeps
                        // the user's setting.
                        PrintSizeMode saveSizeMode = chart.OptionsPrint.SizeMode;
                        chart.OptionsPrint.SizeMode = PrintSizeMode.Stretch;
                        try
                        {
                            chart.ExportToPdf(fileName);
                        }
                        finally
                        {
                            chart.OptionsPrint.SizeMode = saveSizeMode;
                        }
                    }
                    break;
                case ".xls":
                    chart.ExportToXls(fileName);
                    break;
                case ".rtf":
                    chart.ExportToRtf(fileName);
                    break;
                default:
                    chart.ExportToImage(fileName, format);
                    break;
            }

            // The cursor is restored before the open prompt so the question box is not shown under
            // a wait cursor.
            Cursor.Current = currentCursor;
            OpenExportedFile(fileName);
        }

        /// <summary>
        /// 保存文件对话框，返回对话框名称
        /// </summary>
        /// <param name="filter">导出文件类型</param>
        /// <param name="fileType">查找文件类型</param>
        /// <returns></returns>
        private string ShowSaveDialog(string filter, string fileType)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();//实例化对话框类
            string appName = Application.ProductName;//获取应用的名称
            // The default file name is the product name after its last '-': for "Acme-Visits"
            // LastIndexOf gives 4, so appNameLen is 5 and Substring(5, 6) yields "Visits"; with no
            // '-' the index is -1, appNameLen is 0 and the name is kept whole.
            int appNameLen = appName.LastIndexOf('-') + 1;
            if (appNameLen > 0)
                appName = appName.Substring(appNameLen, appName.Length - appNameLen);
            //对话框标题(Title)="文件名(FileName)" 过滤器((Filter)="文件类型|文件类型"
            saveDialog.Title = "导出到" + filter;
            saveDialog.FileName = appName;
            saveDialog.Filter = fileType;
            if (DialogResult.OK == saveDialog.ShowDialog())
                return saveDialog.FileName;
            // An empty string signals cancel; every caller tests it with String.IsNullOrEmpty and
            // stops.
            return "";
        }
        /// <summary>
        /// GridView 为控件
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="view"></param>
        private void ExportGrid(IExportProvider provider, BaseView view)
        {
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Repaints the form now, before the export blocks the UI thread.
            this.FindForm().Refresh();

            BaseExportLink link = view.CreateExportLink(provider);
            ((GridViewExportLink)link).ExpandAll = false;
            // The progress handler is attached only for this one export and detached afterwards,
            // so repeated exports do not stack handlers on the link.
            link.Progress += new ProgressEventHandler(OnExportProgress);
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= new ProgressEventHandler(OnExportProgress);
            Cursor.Current = currentCursor;
        }

        void OnExportProgress(object sender, ProgressEventArgs e)
        {
            // Only BeforeGenerate positions move the bar; other phases are ignored.
            if (e.Phase == ExportPhase.BeforeGenerate)
            {
                SetProgress(e.Position);
            }
        }

        /// <summary>
        /// Chart  组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="info"></param>
        private void OnPrintProgressChanged(object sender, DevExpress.XtraPrinting.ChangeEventArgs info)
        {
            if (info.EventName == "PageChanged")
            {
                // On PageChanged events the "PageIndex" value is converted to an int and shown as
                // the bar position.
                int pageIndex = Convert.ToInt32(info.ValueOf("PageIndex"));
                SetProgress(pageIndex);
            }

        }
        /// <summary>
        /// 设置Bar进度条位置
        /// </summary>
        /// <param name="pos"></param>
        private void SetProgress(int pos)
        {
            progressBar.Position = pos;
            // Update forces an immediate repaint, because the export runs on the UI thread and the
            // bar would otherwise stay frozen until it ends.
            Update();
        }

        /// <summary>
        /// 导出成功提示信息
        /// </summary>
        /// <param name="fileName"></param>
        private void OpenExportedFile(string fileName)
        {
            // With the "Open" verb the file is started by whatever program the shell associates
            // with its extension; any failure to start is reported in a message box rather than
            // thrown.
            if (XtraMessageBox.Show("当前文件成功导出，想打开它吗?", "Exported Successfully", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, "Unable to open the document", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            // Runs whether or not the user chose to open the file, so the bar is back at zero for
            // the next export.
            progressBar.Position = 0;

        }
        private DevExpress.XtraCharts.ChartControl GetChartControl(bool warningMessage)
        {

            return VisitChartControl;
        }
        #endregion

        #region 绑定访客信息
        private void LoadVisitors()
        {
            try
            {
                // endDate2 is the start of the range and endDate its end; both are passed as short
                // date strings.
                DataSet visitors = this.visitDoc.Visitors(this.endDate2.DateTime.ToShortDateString(), this.endDate.DateTime.ToShortDateString());
                // The list is cleared first because this runs on every date change; without it the
                // names would pile up. The first table's ClientUserName column supplies one entry
                // per row after the fixed first item.
                this.groupCombo.Properties.Items.Clear();
                this.groupCombo.Properties.Items.Add("全部");
                for (int count = 0; count < visitors.Tables[0].Rows.Count; count++)
                {
                    this.groupCombo.Properties.Items.Add(visitors.Tables[0].Rows[count]["ClientUserName"].ToString());
                }

                // Preselects the signed-in user's name in the combo.
                groupCombo.Text = zalvaNex.Common.Biz.ClientUserDoc.UserName;
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(this, ee.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void OnFormLoadSetDefaultDates(object sender, EventArgs e)
        {
            try
            {
                // The default range runs from one month before today through today.
                endDate2.DateTime = DateTime.Today.AddMonths(-1);
                endDate.DateTime = DateTime.Today;
                // Fills the grid export list once at load; calling it again would append every
                // format a second time.
                FillExportListItems();
                
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(this, ee.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void OnExportListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            int index = e.Index;
            if (index < 0)
                return;
            // exportFormats rows are used as column 0 for the dialog title, column 1 for the file
            // filter and column 2 for the export type, either "XML" or an extension.
            string fileName = ShowSaveDialog(exportFormats.GetValue(index, 0).ToString(), exportFormats.GetValue(index, 1).ToString());
            if (String.IsNullOrEmpty(fileName))
                return;
            if (exportFormats.GetValue(index, 2).Equals("XML"))
            {
                // XML goes through an export provider with progress reporting; every other type
                // uses the view's direct export methods.
                ExportGrid(new ExportXmlProvider(fileName), dataGrid.MainView);
                OpenExportedFile(fileName);
            }
            else
            {
                ExportGridByType(fileName, exportFormats.GetValue(index, 2).ToString(), dataGrid.MainView);
                OpenExportedFile(fileName);
            }
        }
        /// <summary>
        /// 初始化下拉菜单
        /// </summary>
        private void FillExportListItems()
        {
            // One string per exportFormats row, in row order, so a list item's index is the row
            // index that OnExportListItemClick reads back.
            for (int i = 0; i <= exportFormats.GetLength(0) - 1; i++)
                this.exportListItem.Strings.Add(exportFormats.GetValue(i, 0).ToString());
        }
        private void ExportGridByType(string fileName, string fileType, BaseView view)
        {
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Matching is exact and case-sensitive against six extensions; a type not in this list
            // writes no file.
            if (fileType.Equals(".rtf")) view.ExportToRtf(fileName);
            if (fileType.Equals(".mht")) view.ExportToMht(fileName);
            if (fileType.Equals(".htm")) view.ExportToHtml(fileName);
            if (fileType.Equals(".txt")) view.ExportToText(fileName);
            if (fileType.Equals(".xls")) view.ExportToXls(fileName);
            if (fileType.Equals(".xlsx")) view.ExportToXlsx(fileName);
            Cursor.Current = currentCursor;
        }
        #endregion

        private void OnSendMessageItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dataSet == null)
                return;
            if (dataSet.Tables.Count == 0)
                return;
            // Clone copies only the table schema, so the message form gets a separate table
            // holding just the selected rows' values.
            DataTable table = dataSet.Tables[0].Clone();
            try
            {
                int[] selectedRows = dataView.GetSelectedRows();
                if (selectedRows == null || selectedRows.Length == 0)
                    return;
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    table.Rows.Add(dataView.GetDataRow(selectedRows[i]).ItemArray);
                }
                zalvaNex.Message.MessageSend messageForm = new zalvaNex.Message.MessageSend();
                messageForm.DataSource = table;
                messageForm.Show();
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
         
        private void OnTabPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            
            // The chart page shows the chart export submenu and hides the grid export list and
            // page button; any other page reverses all three.
            if (e.Page.Name.Equals(this.chartPage.Name))
            {
                 this.exportSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                 this.exportListItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                 this.pageButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            }
            else
            {
                 this.exportSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                 this.exportListItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                 this.pageButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        private void OnStartDateChanged(object sender, EventArgs e)
        {
            // Changing either end of the range rebuilds the visitor list for the new dates.
            LoadVisitors();
        }

        private void OnEndDateChanged(object sender, EventArgs e)
        {
            LoadVisitors();
        }

        private void OnOpenSelectedMember(object sender, EventArgs e)
        {
            // The focused grid row is passed to memberDoc.Row2Doc, and memberDoc.MemberID is then
            // read to choose the member to open.
            memberDoc.Row2Doc(dataView.GetDataRow(dataView.FocusedRowHandle));
            OpenMemberForm(memberDoc.MemberID);
        }
        void OpenMemberForm(int memberID)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                zalvaNex.Member.UI.MemberForm memberForm = new zalvaNex.Member.UI.MemberForm();
                // A new GUID gives each opened member form its own Name, so several can be open at
                // once.
                memberForm.Name = Guid.NewGuid().ToString();
                memberForm.Text = memberForm.Text;
                memberForm.Tag = memberForm.Text;
                memberForm.LoadData(memberID);
                // Sets the form as an MDI child of this form's parent container; the wait cursor
                // is reset in finally whether loading succeeds or fails.
                memberForm.MdiParent = this.ParentForm;
                memberForm.Show();
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
