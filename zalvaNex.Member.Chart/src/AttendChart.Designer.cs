using zalvaNex.Member.Chart.Properties;

namespace zalvaNex.Member.Chart
{
    public partial class AttendChart
    {
        private DevExpress.XtraBars.BarButtonItem exportGifItem;
        private DevExpress.XtraBars.BarButtonItem exportIconItem;
        private DevExpress.XtraBars.BarButtonItem exportJpegItem;
        private DevExpress.XtraBars.BarButtonItem exportPngItem;
        private DevExpress.XtraLayout.LayoutControlItem pivotItem;
        private DevExpress.XtraLayout.LayoutControlGroup compareGroup;
        private DevExpress.XtraLayout.LayoutControlItem compareChartItem;
        private DevExpress.XtraLayout.LayoutControlItem comparePivotItem;

        /// <summary>
        /// The filters on top (group popup, setting, years, dates), the tabs below: the yearly chart
        /// with the member list, the monthly table, and the comparison of two periods.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.printItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportMenu = new DevExpress.XtraBars.BarSubItem();
            this.pdfItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportItem = new DevExpress.XtraBars.BarButtonItem();
            this.emailItem = new DevExpress.XtraBars.BarButtonItem();
            this.excelItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportGifItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportIconItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportJpegItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPngItem = new DevExpress.XtraBars.BarButtonItem();
            this.chartList = new DevExpress.XtraBars.BarListItem();
            this.helpItem = new DevExpress.XtraBars.BarButtonItem();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.filterPopup = new DevExpress.XtraEditors.PopupContainerEdit();
            this.groupPopupControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.groupTreeList = new DevExpress.XtraTreeList.TreeList();
            this.popupPanel = new DevExpress.XtraEditors.PanelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.settingComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.startYearSpin = new DevExpress.XtraEditors.SpinEdit();
            this.fromLabel = new DevExpress.XtraEditors.LabelControl();
            this.endYearSpin = new DevExpress.XtraEditors.SpinEdit();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.lineChartButton = new DevExpress.XtraEditors.CheckButton();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.toLabel = new DevExpress.XtraEditors.LabelControl();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.tableViewButton = new DevExpress.XtraEditors.CheckButton();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.compareStartDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.compareEndDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.queryButton = new DevExpress.XtraEditors.SimpleButton();
            this.barChartButton = new DevExpress.XtraEditors.CheckButton();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.chartGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.chartItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.primaryChart = new DevExpress.XtraCharts.ChartControl();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailGrid = new DevExpress.XtraGrid.GridControl();
            this.memberGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pivotItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pivotGridPrimary = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.compareGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.compareChartItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondaryChart = new DevExpress.XtraCharts.ChartControl();
            this.comparePivotItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pivotGridSecondary = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.chartPrintLink = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.gridPrintLink = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.printLinkThird = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.Add(this.mainBar);
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printItem, this.exportMenu, this.pdfItem, this.exportItem, this.emailItem, this.excelItem,
            this.exportGifItem, this.exportIconItem, this.exportJpegItem, this.exportPngItem, this.chartList, this.helpItem});
            // 
            // mainBar
            // 
            this.exportMenu.AddItem(this.pdfItem);
            this.exportMenu.AddItem(this.exportItem);
            this.exportMenu.AddItem(this.emailItem);
            this.exportMenu.AddItem(this.excelItem);
            this.exportMenu.AddItem(this.exportGifItem);
            this.exportMenu.AddItem(this.exportIconItem);
            this.exportMenu.AddItem(this.exportJpegItem);
            this.exportMenu.AddItem(this.exportPngItem);
            this.mainBar.AddItem(this.printItem);
            this.mainBar.AddItem(this.exportMenu);
            this.mainBar.AddItem(this.chartList);
            this.mainBar.AddItem(this.helpItem);
            this.printItem.Caption = "打印";
            this.printItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintWithTitle);
            this.exportMenu.Caption = "导出图表";
            this.pdfItem.Caption = "PDF";
            this.pdfItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportChartOne);
            this.exportItem.Caption = "HTML";
            this.exportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportChartTwo);
            this.emailItem.Caption = "MHT";
            this.emailItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportChartThree);
            this.excelItem.Caption = "Excel";
            this.excelItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportChartFour);
            this.exportGifItem.Caption = "GIF";
            this.exportGifItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportGifClick);
            this.exportIconItem.Caption = "ICO";
            this.exportIconItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportIconClick);
            this.exportJpegItem.Caption = "JPEG";
            this.exportJpegItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportJpegClick);
            this.exportPngItem.Caption = "PNG";
            this.exportPngItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportPngClick);
            this.chartList.Caption = "导出表格";
            this.chartList.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.barListItem1_ListItemClick);
            this.helpItem.Caption = "帮助";
            this.helpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NoOpClick);
            // 
            // mf0125: the table exports chartList offers (its first two rows are the list's heading)
            // 
            this.mf0125 = new string[,] {
            { "", "", "", "导出表格", "", "", "" },
            { "", "", "", "----------", "", "", "" },
            { "明细表", "Excel文件(*.xls)|*.xls", Resource.AttendChart_ExportToExcel_Xls, "Excel (*.xls)", Resource.AttendChart_ExportToExcel_Xls, "", Resource.AttendChart_ExportToExcel_Xls },
            { "明细表", "Excel文件(*.xlsx)|*.xlsx", Resource.AttendChart_ExportToExcel_Xlsx, "Excel (*.xlsx)", Resource.AttendChart_ExportToExcel_Xlsx, "", Resource.AttendChart_ExportToExcel_Xlsx },
            { "明细表", "PDF文件(*.pdf)|*.pdf", Resource.AttendChart__ProgressBar_End_PDF__, "PDF (*.pdf)", Resource.AttendChart__ProgressBar_End_PDF__, "", Resource.AttendChart__ProgressBar_End_PDF__ },
            { "明细表", "网页文件(*.htm)|*.htm", Resource.AttendChart_ExportToExcel_Html, "HTML (*.htm)", Resource.AttendChart_ExportToExcel_Html, "", Resource.AttendChart_ExportToExcel_Html },
            { "明细表", "网页文件(*.mht)|*.mht", Resource.AttendChart_ExportToExcel_Mht, "MHT (*.mht)", Resource.AttendChart_ExportToExcel_Mht, "", Resource.AttendChart_ExportToExcel_Mht },
            { "明细表", "RTF文件(*.rtf)|*.rtf", Resource.AttendChart_ExportToExcel_Rtf, "RTF (*.rtf)", Resource.AttendChart_ExportToExcel_Rtf, "", Resource.AttendChart_ExportToExcel_Rtf },
            { "明细表", "文本文件(*.txt)|*.txt", Resource.AttendChart_ExportToExcel_Txt, "Text (*.txt)", Resource.AttendChart_ExportToExcel_Txt, "", Resource.AttendChart_ExportToExcel_Txt } };
            this.chartList.Strings.Add(this.mf0125[0, 3]);
            this.chartList.Strings.Add(this.mf0125[1, 3]);
            // 
            // groupPopupControl
            // 
            this.groupTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTreeList.DoubleClick += new System.EventHandler(this.OnNodeDoubleClick);
            this.okButton.Text = "确定";
            this.okButton.Location = new System.Drawing.Point(8, 6);
            this.okButton.Click += new System.EventHandler(this.OnSelectNodeClick);
            this.cancelButton.Text = "清除";
            this.cancelButton.Location = new System.Drawing.Point(92, 6);
            this.cancelButton.Click += new System.EventHandler(this.OnClearSelection);
            this.popupPanel.Controls.Add(this.okButton);
            this.popupPanel.Controls.Add(this.cancelButton);
            this.popupPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.popupPanel.Height = 36;
            this.groupPopupControl.Controls.Add(this.groupTreeList);
            this.groupPopupControl.Controls.Add(this.popupPanel);
            this.groupPopupControl.Size = new System.Drawing.Size(260, 300);
            // 
            // filterPanel
            // 
            this.filterPopup.Location = new System.Drawing.Point(8, 8);
            this.filterPopup.Width = 260;
            this.filterPopup.Properties.PopupControl = this.groupPopupControl;
            this.filterPopup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.OnPopupOpening);
            this.settingComboBox.Location = new System.Drawing.Point(276, 8);
            this.settingComboBox.Width = 120;
            this.startYearSpin.Location = new System.Drawing.Point(404, 8);
            this.startYearSpin.Width = 70;
            this.fromLabel.Text = "～";
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(478, 12);
            this.endYearSpin.Location = new System.Drawing.Point(500, 8);
            this.endYearSpin.Width = 70;
            this.refreshButton.Text = "刷新";
            this.refreshButton.Location = new System.Drawing.Point(580, 7);
            this.refreshButton.Click += new System.EventHandler(this.OnRefreshClick);
            this.lineChartButton.Text = "行列互换";
            this.lineChartButton.Location = new System.Drawing.Point(662, 7);
            this.lineChartButton.Width = 80;
            this.lineChartButton.CheckedChanged += new System.EventHandler(this.OnSwapSeriesMembers);
            this.startDateEdit.Location = new System.Drawing.Point(8, 40);
            this.startDateEdit.Width = 120;
            this.toLabel.Text = "～";
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(132, 44);
            this.endDateEdit.Location = new System.Drawing.Point(154, 40);
            this.endDateEdit.Width = 120;
            this.tableViewButton.Text = "明细";
            this.tableViewButton.Location = new System.Drawing.Point(282, 39);
            this.tableViewButton.Width = 75;
            this.tableViewButton.Click += new System.EventHandler(this.Load_Click);
            this.statusLabel.Text = "对比";
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(370, 44);
            this.compareStartDateEdit.Location = new System.Drawing.Point(404, 40);
            this.compareStartDateEdit.Width = 120;
            this.compareEndDateEdit.Location = new System.Drawing.Point(530, 40);
            this.compareEndDateEdit.Width = 120;
            this.queryButton.Text = "对比";
            this.queryButton.Location = new System.Drawing.Point(662, 39);
            this.queryButton.Click += new System.EventHandler(this.Query_Click);
            this.barChartButton.Text = "行列互换";
            this.barChartButton.Location = new System.Drawing.Point(744, 39);
            this.barChartButton.Width = 80;
            this.barChartButton.CheckedChanged += new System.EventHandler(this.RefreshChart);
            this.filterPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.filterPopup, this.settingComboBox, this.startYearSpin, this.fromLabel, this.endYearSpin, this.refreshButton,
            this.lineChartButton, this.startDateEdit, this.toLabel, this.endDateEdit, this.tableViewButton, this.statusLabel,
            this.compareStartDateEdit, this.compareEndDateEdit, this.queryButton, this.barChartButton});
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Height = 72;
            // 
            // layoutControl
            // 
            this.primaryChart.Height = 320;
            this.detailGrid.MainView = this.memberGridView;
            this.memberGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView9_FocusedRowChanged);
            this.secondaryChart.Height = 320;
            this.chartItem.Control = this.primaryChart;
            this.gridItem.Control = this.detailGrid;
            this.pivotItem.Control = this.pivotGridPrimary;
            this.compareChartItem.Control = this.secondaryChart;
            this.comparePivotItem.Control = this.pivotGridSecondary;
            this.chartGroup.Text = "出席图表";
            this.chartGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.chartItem, this.gridItem });
            this.gridGroup.Text = "月别明细";
            this.gridGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.pivotItem });
            this.compareGroup.Text = "期间对比";
            this.compareGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.compareChartItem, this.comparePivotItem });
            this.tabGroup.TabPages.AddRange(new DevExpress.XtraLayout.LayoutGroup[] { this.chartGroup, this.gridGroup, this.compareGroup });
            this.tabGroup.SelectedTabPageIndex = 0;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.tabGroup });
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // printing
            // 
            this.chartPrintLink.Component = this.primaryChart;
            this.gridPrintLink.Component = this.pivotGridPrimary;
            this.printLinkThird.Component = this.secondaryChart;
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Height = 14;
            // 
            // AttendChart
            // 
            this.ClientSize = new System.Drawing.Size(960, 700);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.filterPanel);
            this.barManager.Form = this;
            this.Text = "出席统计";
            this.Load += new System.EventHandler(this.init);
            this.ResumeLayout(false);
        }
    }
}
