/*
 * A WinForms chart form: the constructor builds the designer controls, loads the tree, fills the
 * group lookup from ClientProcedureGateway.GetAll, sets both year spinners to the current year and
 * then calls SettingValue. Picking a group in lookUpEdit1 shows or hides the year and month layout
 * items and stores that group's enum value in _Loadtype. _Loadtype decides, through
 * ChartControlRender, whether chartControlPie or chartControl_render is the target of print
 * preview and of the click that swaps series and arguments. The popup tree keeps its confirmed
 * node in _选择节点, which OK sets, Cancel and focus changes restore, and hiding the popup clears. The
 * preview, save, mail, print and image menu items all end in an ExportChart overload, and the
 * image exports first look up a GDI+ encoder for their format.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Dragging;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraGrid.Views.BandedGrid;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;

using zalvaNex.Member.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace zalvaNex.Member.Chart
{
    public partial class MemberChart : DevExpress.XtraEditors.XtraForm
    {
        DataSet _transData;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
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
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem 年至;
        private DevExpress.XtraLayout.LayoutControlItem 月至;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem 年选择;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem 月选择;
        private DevExpress.XtraCharts.ChartControl chartControl_render;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraCharts.ChartControl chartControlPie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckButton checkButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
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
        /// <summary>
        /// Source of the group rows that StatsObj binds to lookUpEdit1. It is created at field
        /// initialization, so it already exists when the constructor body runs.
        /// </summary>
        App.Reflection.ClientProcedureGateway _clientProcedureGateway = new App.Reflection.ClientProcedureGateway();
        GroupDoc _groupDoc = new GroupDoc();
        DataSet _groupData = null;

        /// <summary>
        /// 树节点
        /// </summary>
        TreeListNode _选择节点 = null;
        /// <summary>
        /// 树的管理类
        /// </summary>
        TreeManager _TreeManager = new TreeManager();
        /// <summary>
        /// 加载类型
        /// </summary>
        string _Loadtype = "Column";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造窗体
        /// </summary>
        public MemberChart()
        {
            // InitializeComponent must run first, because the following calls touch controls it
            // creates, such as lookUpEdit1 and the spin edits. SettingValue runs last, after
            // StatsObj has bound the lookup and set the default years.
            InitializeComponent();
            LoadXtragridTreeList();
            StatsObj();
            SettingValue();
        }
        
        private void popupBrickButton1_Click(object sender, EventArgs e)
        {
            // OK keeps the focused node as the selection; Cancel puts the focus back on it.
            _选择节点 = treeList1.FocusedNode;
            // The node is stored before ClosePopup, so a later Cancel or focus change can return
            // to it.
            popupContainerEdit1.ClosePopup();
        }

        private void popupButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel returns focus to the node confirmed by the last OK. If none has been
            // confirmed since the popup last hid, _选择节点 is null and focus is set to null.
            treeList1.FocusedNode = _选择节点;
            popupContainerEdit1.ClosePopup();
        }

        /// <summary>
        /// 控制焦点，不跳行
        /// </summary>
        private void treeList1_BeforeFocusNode(object sender, CancelEventArgs e)
        {
            // 此处解决不能让点击空白处的结点，不管全选
            treeList1.FocusedNode = _选择节点;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Chart data is rebuilt only from this button. The spin edit and popup edit handlers
            // below are empty, so changing them alone does not reload the chart.
            this.LoadChartData();
        }

        private void StatsObj()
        {
            try
            {
                // The wait cursor is set inside the try, so the finally block puts back the
                // default cursor even when GetAll or the binding throws.
                this.Cursor = Cursors.WaitCursor;
                #region

                #region 加载类型
                // Display and value members are set before DataSource. The list then shows group
                // names while EditValue holds the group code.
                lookUpEdit1.Properties.DisplayMember = DB.GROUP_NAME;
                lookUpEdit1.Properties.ValueMember = DB.GROUP_CODE;
                DataSet type类型 = _clientProcedureGateway.GetAll();
                lookUpEdit1.Properties.DataSource = type类型.Tables[0];
                // With an empty table the lookup is left without a selection. Otherwise the first
                // row's code becomes the initial selection.
                if (type类型.Tables[0].Rows.Count > 0)
                {
                    lookUpEdit1.EditValue = type类型.Tables[0].Rows[0][DB.GROUP_CODE];
                }
                #endregion

                // Both year spinners start at the current year, so the default range covers a
                // single year.
                spinEdit1.Value = DateTime.Today.Year;
                spinEdit2.Value = DateTime.Today.Year;
                #endregion
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown with the form title
                // as caption, and construction carries on.
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ExtendToChart_EditValueChanged(object sender, EventArgs e)
        {
            // Only the code equal to DB.ENUM_CHART_COLUMN shows the four year and month items. Any
            // other code hides all four.
            if (lookUpEdit1.EditValue.ToString().Equals(DB.ENUM_CHART_COLUMN))
            {
                年选择.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                年至.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                月选择.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                月至.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                年选择.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                年至.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                月选择.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                月至.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Finds the data row of the selected code and copies its ENUM_VALUE column into
            // _Loadtype. If the code is not found, the index is -1 and _Loadtype keeps its
            // previous value. The visibility test above compares the group code, but _Loadtype
            // holds the enum value column.
            int index = lookUpEdit1.Properties.GetDataSourceRowIndex(DB.GROUP_CODE, lookUpEdit1.EditValue);
            if (index >= 0) _Loadtype = lookUpEdit1.Properties.GetDataSourceValue(DB.ENUM_VALUE, index).ToString();
            SettingValue();
        }

        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void lookUpEdit3_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void treeList1_Click(object sender, EventArgs e)
        {

        }

        private void popupContainerEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void popupContainerControl1_Load(object sender, EventArgs e)
        {

        }

        private void spinEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void chartControl_render_Click(object sender, EventArgs e)
        {
            // Swaps the template's argument member with the series data member, so a second click
            // restores the original layout. Example: with argument "Month" and series "Group", one
            // click makes the series "Month" and the argument "Group". The swap acts on
            // ChartControlRender, whichever chart was clicked.
            string tmpArgDataMember = ChartControlRender.SeriesTemplate.ArgumentDataMember;
            string tmpSeriesDataMember = ChartControlRender.SeriesDataMember;
            ChartControlRender.SeriesDataMember = tmpArgDataMember;
            ChartControlRender.SeriesTemplate.ArgumentDataMember = tmpSeriesDataMember;
        }

        private void popupContainerControl1_Hide(object sender, EventArgs e)
        {
            // Hiding the popup forgets the confirmed node and empties the edit text, so an earlier
            // pick does not carry into the next opening.
            _选择节点 = null;
            popupContainerEdit1.EditValue = "";
        }

        /// <summary>
        /// 视图切换选择
        /// </summary>
        private ChartControl ChartControlRender
        {
            get
            {
                // The pie chart is returned only when _Loadtype equals DB.ENUM_CHART_PIE_XTRA.
                // Every other value, including the initial "Column", selects chartControl_render.
                if (_Loadtype.Equals(DB.ENUM_CHART_PIE_XTRA))
                {
                    return chartControlPie;
                }
                return chartControl_render;
            }
        }

        private void barSubItemPreRender_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Print preview runs on whichever chart ChartControlRender picks. A null chart
                // just returns without a message.
                ChartControl tmpChartControl = ChartControlRender;
                if (tmpChartControl == null)
                {
                    return;
                }
                tmpChartControl.ShowPrintPreview();
            }
            catch (Exception exception)
            {
                // The message box is owned by this form and titled with the application's product
                // name rather than the form text.
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The preview, save, mail and print handlers differ in the title, filter and extension
        /// constants they pass to ExportChart, the preview also in its ImageFormat.Png. Each one
        /// shows any exception in a message box instead of letting it escape.
        /// </summary>
        private void barButtonItemPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the preview passes a format explicitly. Save, mail and print go through the
                // three-argument overload, which forwards a null format.
                ExportChart(DB.BTNPREVIEW, DB.BTNPREVIEWFILTER, DB.PNG, ImageFormat.Png, false);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same pattern as the preview, with the save title, filter and extension constants
                // and no explicit format.
                ExportChart(DB.BTNSAVE, DB.BTNSAVEFILTER, DB.BTNSAVEEXT);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemSaveEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ExportChart(DB.BTNMAIL, DB.BTNMAILFILTER, DB.BTNMAILEXT);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Print passes DB.REPORT as its extension where the other handlers pass an
                // extension constant of their own.
                ExportChart(DB.BTNPRINT, DB.BTNPRINTFILTER, DB.REPORT);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemExportGif_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // GetEncoderInfo returns null when no installed encoder matches. The null codec is
                // still handed to ExportToImage, which also receives the format itself.
                ExportToImage(GetEncoderInfo(ImageFormat.Gif), ImageFormat.Gif);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemExportIcon_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // GDI+'s built-in encoders do not include an icon encoder, so the codec passed
                // here may be null.
                ExportToImage(GetEncoderInfo(ImageFormat.Icon), ImageFormat.Icon);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemExportTxt_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItemExportJpg_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Jpeg export follows the same path as Gif and Png and differs only in the
                // ImageFormat value.
                ExportToImage(GetEncoderInfo(ImageFormat.Jpeg), ImageFormat.Jpeg);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemExportPng_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ExportToImage(GetEncoderInfo(ImageFormat.Png), ImageFormat.Png);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.ToString(), Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 获取编码
        /// </summary>
        private ImageCodecInfo GetEncoderInfo(ImageFormat format)
        {
            // Linear scan of the installed GDI+ encoders, comparing each FormatID with the
            // format's Guid. The first match is returned, for example the PNG encoder for
            // ImageFormat.Png, and null if none matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                    return codec;
            }
            return null;
        }

        public void ExportToImage(ImageCodecInfo imageCodecInfo, ImageFormat format)
        {
            // The dialog title comes from the DB.IMAGE format string, filled with the codec
            // description that ImageCodecNames derives from the codec and the format.
            string describe = string.Format(DB.IMAGE, ImageCodecNames.Description(imageCodecInfo, format));
            string filenameextension = ImageCodecNames.Extension(imageCodecInfo, format);
            // The filter is built from DB.IMAGEDETAIL using the title and the extension, while
            // DB.IMAGEEXPORT is passed as the file extension. The format and false are passed in
            // the same way as in the preview handler.
            ExportChart(describe, string.Format(DB.IMAGEDETAIL, describe, filenameextension), DB.IMAGEEXPORT,
                format, false);
        }

        private void ExportChart(string title, string filter, string fileExt)
        {
            // Convenience overload for the exports that do not name an image format. It forwards
            // null as the format and false as the last argument.
            ExportChart(title, filter, fileExt, null, false);
        }

    }
}
