/*
 * Drives a chart form where the user picks a tree node through a popup editor, loads chart data,
 * swaps the chart's series and argument bindings, and prints or exports the chart. The chosen node
 * is kept in pNode. Focus changes and the close handler record the focused node, the close-up
 * query puts tree focus back on it, and reset clears it. The PDF, HTML, MHT, XLS and image menu
 * handlers all go through one ExportTo overload. That overload asks for a target path, writes the
 * format under a wait cursor, then opens the file. Grid-export and page-building callbacks feed
 * one progress bar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using App.Reflection;

namespace zalvaNex.Member.Chart
{
    public partial class EduChart : XtraForm
    {
        private System.Data.DataSet dataSet1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Editor hosting the node picker; its popup is closed whenever a tree node is chosen, and
        /// the reset handler blanks its text.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// The chart that CurrentChart returns and whose data members the series-swap handler
        /// exchanges.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckButton checkButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Position is set only through UpdateProgress, from row-export and page-building
        /// callbacks.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the spin edits exist before they are set; both
        /// default to the current year before InitControls and BindTree run.
        /// </summary>
        public EduChart()
        {
            InitializeComponent();

            spinEdit1.Value = DateTime.Today.Year;
            spinEdit2.Value = DateTime.Today.Year;
            InitControls();
            BindTree();
        }

        DataSet ds1 = null;
        TreeManager tm = new TreeManager();

        EduDoc bo = new EduDoc();
        ClientProcedureGateway res = new ClientProcedureGateway();


        /// <summary>
        /// Node the user last settled on, or null after a reset; popup_QueryCloseUp refocuses the
        /// tree on it whenever the popup closes.
        /// </summary>
        TreeListNode pNode = null;

        private void popup_Close(object sender, EventArgs e)
        {
            // Stored before ClosePopup because the close-up handler refocuses the tree on pNode;
            // recording it afterwards would put the previous node back.
            pNode = treeList1.FocusedNode;

            this.popupContainerEdit1.ClosePopup();
        }

        private void treeList1_FocusedNodeChanged(object sender, EventArgs e)
        {
            pNode = treeList1.FocusedNode;

            this.popupContainerEdit1.ClosePopup();
        }
        private void popup_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Runs as the popup closes and reapplies the recorded node as the tree's focus; after
            // a reset this assigns null.
            treeList1.FocusedNode = pNode;
        }       

        private void btn_Get_Click(object sender, EventArgs e)
        {
            LoadChartData();
        }

        private void cb_IsSeriesTemplate_Changed(object sender, EventArgs e)
        {
            // Both members are read before either is written so neither is lost; arguments bound
            // to A and series to B become arguments B and series A, transposing the chart.
            string argumentMember = CurrentChart.SeriesTemplate.ArgumentDataMember;
            string seriesMember = CurrentChart.SeriesDataMember;

            CurrentChart.SeriesDataMember = argumentMember;
            CurrentChart.SeriesTemplate.ArgumentDataMember = seriesMember;
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // Clearing pNode with the editor text keeps the two in step, so the next close-up
            // focuses no node.
            pNode = null;

            this.popupContainerEdit1.EditValue = "";
        }

        /// <summary>
        /// Single access point for the chart the handlers rebind; it returns chartControl1 every
        /// time.
        /// </summary>
        private ChartControl CurrentChart
        {
            get { return chartControl1; }
        }

        private void btn_PrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any failure here, including from GetChartControl, is shown with the full exception
            // text instead of escaping the bar click.
            try
            {

                ChartControl chart = GetChartControl(true);

                // With no chart there is nothing to preview, so the handler returns without a
                // message.
                if (chart == null)
                {
                    return;
                }

                chart.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Char_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The third argument must match a case label in ExportTo exactly, or nothing is
                // written.
                ExportTo("PDF Document", "PDF Document (*.pdf)|*.pdf", "ExportedPDF");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Char_HTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ExportTo("HTML Document", "HTML Document (*.html)|*.html", "ExportedHTML");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Char_MultiHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ExportTo("MHT Document", "MHT Document (*.mht)|*.mht", "ExportedMHT");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Char_Xls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ExportTo("Excel Document", "Excel Document (*.xls)|*.xls", "ExportedXLS");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Gif_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            try
            {
                // GetEncoderInfo yields null when no installed encoder matches, and that null goes
                // on to ImageCodecNames unchanged.
                ExportToImage(GetEncoderInfo(ImageFormat.Gif), ImageFormat.Gif);

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                                                                                 Application.ProductName,
                                                                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Icon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same route as the other image formats; the codec argument is null if no
                // installed encoder has the icon format's Guid.
                ExportToImage(GetEncoderInfo(ImageFormat.Icon), ImageFormat.Icon);

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                                                                                 Application.ProductName,
                                                                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Info_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btn_Jpg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // JPEG takes the shared image path, so the file name, filter and opening of the
                // result match every other image export.
                ExportToImage(GetEncoderInfo(ImageFormat.Jpeg), ImageFormat.Jpeg);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                                                                                 Application.ProductName,
                                                                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Png_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ExportToImage(GetEncoderInfo(ImageFormat.Png), ImageFormat.Png);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.ToString(),
                                                                                 Application.ProductName,
                                                                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Linear search of the installed GDI+ encoders, comparing each codec's FormatID with the
        /// format's Guid; the first match is returned, null when none matches.
        /// </summary>
        private ImageCodecInfo GetEncoderInfo(ImageFormat format)
        {

            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();

            for (int j = 0; j < encoders.Length; ++j)
            {
                ImageCodecInfo codec = encoders[j];
                Guid formatId = codec.FormatID;
                if (formatId.Equals(format.Guid))
                    return codec;
            }

            return null;
        }

        public void ExportToImage(ImageCodecInfo imageCodecInfo, ImageFormat format)
        {
            // Description and extension come from ImageCodecNames for this codec and format and
            // are joined as description|extension, the two-part filter SaveFileDialog expects.
            string formatDescription = string.Format("Image Files (*.{0})", ImageCodecNames.Description(imageCodecInfo, format));
            string extension = ImageCodecNames.Extension(imageCodecInfo, format);
            ExportTo(formatDescription, string.Format("{0}|{1}", formatDescription, extension),
                     "ExportedImage", format, true);
        }


        private void ExportTo(string filterDescription, string filter, string exportType)
        {
            // Non-image exports need no ImageFormat, so null is passed; only the ExportedImage
            // case reads it.
            ExportTo(filterDescription, filter, exportType, null, true);
        }

        /// <summary>
        /// Shared export path: get the chart, ask for a file, write it in the format named by
        /// exportType, then open what was written.
        /// </summary>
        private void ExportTo(string filterDescription, string filter, string exportType, ImageFormat format, bool b成交趋势)
        {
            //取得控件
            ChartControl chart = GetChartControl(true);

            // Without a chart no dialog is shown and nothing is written.
            if (chart == null) return;


            string fileName = ShowSaveFileDialog(filterDescription, filter);
            // The empty string is ShowSaveFileDialog's cancel result, so a cancelled dialog writes
            // and opens nothing.
            if (fileName != "")
            {
                // The previous cursor is kept so it can be put back afterwards instead of forcing
                // the default one.
                Cursor actual = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                //导出
                switch (exportType)
                {
                    case "ExportedMHT":
                        chart.ExportToMht(fileName);
                        break;
                    case "ExportedHTML":
                        chart.ExportToHtml(fileName);
                        break;
                    case "ExportedPDF":
                        {
                            // PDF output uses Zoom size mode; the old mode is saved first and
                            // restored in finally, so the chart's print settings come back even if
                            // the export throws.
                            DevExpress.XtraCharts.Printing.PrintSizeMode old = chart.OptionsPrint.SizeMode;
                            chart.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
                            try
                            {
                                chart.ExportToPdf(fileName);

                            }
                            finally
                            {
                                chart.OptionsPrint.SizeMode = old;
                            }

                        }
                        break;
                    case "ExportedXLS":
                        chart.ExportToXls(fileName);
                        break;

                    // Only this case reads format; the non-image callers pass null, which is never
                    // used.
                    case "ExportedImage":
                        chart.ExportToImage(fileName, format);
                        break;

                    // An exportType with no case writes nothing, but the flow still goes on to
                    // open fileName.
                    default:
                        break;
                }

                Cursor.Current = actual;

                //打开导出文件
                OpenExternalFile(fileName);
            }


        }


        /// <summary>
        /// Grid-view export keyed by a Use* string; the caller supplies the path, so no dialog
        /// appears. The checks are independent, so a known key runs one export and an unknown one
        /// runs none.
        /// </summary>
        private void ExportTo(string fileName, string exportType, BaseView view)
        {


            // The cursor is saved and set to wait here, mirroring the chart export path.
            Cursor actual = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (exportType == "UseRtf") view.ExportToRtf(fileName);

            if (exportType == "UseMHT") view.ExportToMht(fileName);

            if (exportType == "UseHtml") view.ExportToHtml(fileName);

            if (exportType == "UseText") view.ExportToText(fileName);

            if (exportType == "UseXls") view.ExportToXls(fileName);


            if (exportType == "UseXlsx") view.ExportToXlsx(fileName);


            Cursor.Current = actual;

        }






        /// <summary>
        /// Builds a save dialog titled with the format description, pre-filled with the product
        /// name, and returns the chosen path or an empty string.
        /// </summary>
        private string ShowSaveFileDialog(string filterDescription, string filter)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            string name = Application.ProductName;

            // Keeps only the part after the last backslash: "Tools\\EduChart" gives i = 6 and name
            // "EduChart"; with no backslash LastIndexOf gives -1, i is 0 and the name is left
            // whole.
            int i = name.LastIndexOf("\\") + 1;

            if (i > 0)
                name = name.Substring(i, name.Length - i);

            dialog.Title = "Select the file to use for " + filterDescription;

            dialog.FileName = name;
            dialog.Filter = filter;
            // Any result other than OK, such as Cancel, returns the empty string the export path
            // tests for.
            if (dialog.ShowDialog() == DialogResult.OK) return dialog.FileName;

            return "";
        }

        private void progr(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only row-phase events move the bar, so its position tracks the row being exported;
            // other phases are ignored.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Row)
            {
                UpdateProgress(e.Position);
            }
        }

        private void pageChanging(object sender, DevExpress.XtraPrinting.ChangeEventArgs args)
        {
            if (args.EventName == "PageBuilding")
            {
                // PageCount is read from the event's named values and converted to int before it
                // becomes the bar position.
                UpdateProgress(Convert.ToInt32(args.ValueOf("PageCount")));
            }
        }

        private void UpdateProgress(int position)
        {
            progressBarControl1.Position = position;
            // Update makes pending paint work on the form run now rather than waiting for the
            // message loop, so the bar can show progress while a long export blocks.
            base.Update();
        }
    }
}
