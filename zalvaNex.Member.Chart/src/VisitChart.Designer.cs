namespace zalvaNex.Member.Chart
{
    public partial class VisitChart
    {
        private DevExpress.XtraBars.BarButtonItem exportJpegItem;
        private DevExpress.XtraBars.BarButtonItem exportPngItem;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.printPreviewItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportSubItem = new DevExpress.XtraBars.BarSubItem();
            this.reportOneItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportTwoItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportThreeItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportFourItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportGifItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportIconItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportJpegItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPngItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportListItem = new DevExpress.XtraBars.BarListItem();
            this.pageButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpItem = new DevExpress.XtraBars.BarButtonItem();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.chartPage = new DevExpress.XtraTab.XtraTabPage();
            this.dataPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.nodePopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.nodePopupControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.nodeTreeList = new DevExpress.XtraTreeList.TreeList();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.startYearSpin = new DevExpress.XtraEditors.SpinEdit();
            this.endYearSpin = new DevExpress.XtraEditors.SpinEdit();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.barChartButton = new DevExpress.XtraEditors.CheckButton();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.groupLabel = new DevExpress.XtraEditors.LabelControl();
            this.groupCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.startDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.endDate2 = new DevExpress.XtraEditors.DateEdit();
            this.endDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.endDate = new DevExpress.XtraEditors.DateEdit();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.dataGrid = new DevExpress.XtraGrid.GridControl();
            this.dataView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.firstColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.secondColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.thirdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fourthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fifthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sixthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seventhColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressPanel = new DevExpress.XtraEditors.PanelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.SuspendLayout();
            //
            // barManager
            //
            this.barManager.Bars.Add(this.mainBar);
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printPreviewItem,
            this.exportSubItem,
            this.reportOneItem,
            this.reportTwoItem,
            this.reportThreeItem,
            this.reportFourItem,
            this.exportGifItem,
            this.exportIconItem,
            this.exportJpegItem,
            this.exportPngItem,
            this.exportListItem,
            this.pageButtonItem,
            this.helpItem});
            //
            // exportSubItem
            //
            this.exportSubItem.Caption = "导出";
            this.exportSubItem.AddItem(this.reportOneItem);
            this.exportSubItem.AddItem(this.reportTwoItem);
            this.exportSubItem.AddItem(this.reportThreeItem);
            this.exportSubItem.AddItem(this.reportFourItem);
            this.exportSubItem.AddItem(this.exportGifItem);
            this.exportSubItem.AddItem(this.exportIconItem);
            this.exportSubItem.AddItem(this.exportJpegItem);
            this.exportSubItem.AddItem(this.exportPngItem);
            //
            // mainBar
            //
            this.mainBar.AddItem(this.printPreviewItem);
            this.mainBar.AddItem(this.exportSubItem);
            this.mainBar.AddItem(this.exportListItem);
            this.mainBar.AddItem(this.pageButtonItem);
            this.mainBar.AddItem(this.helpItem);
            //
            // bar items
            //
            this.printPreviewItem.Caption = "打印预览";
            this.printPreviewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintPreviewClick);
            this.reportOneItem.Caption = "PDF";
            this.reportOneItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExecuteReportOne);
            this.reportTwoItem.Caption = "RTF";
            this.reportTwoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExecuteReportTwo);
            this.reportThreeItem.Caption = "Excel";
            this.reportThreeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExecuteReportThree);
            this.reportFourItem.Caption = "HTML";
            this.reportFourItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExecuteReportFour);
            this.exportGifItem.Caption = "GIF";
            this.exportGifItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportGifClick);
            this.exportIconItem.Caption = "Icon";
            this.exportIconItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportIconClick);
            this.exportJpegItem.Caption = "JPEG";
            this.exportJpegItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExportJpegItemClick);
            this.exportPngItem.Caption = "PNG";
            this.exportPngItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExportPngItemClick);
            this.exportListItem.Caption = "导出列表";
            this.exportListItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.exportListItem.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnExportListItemClick);
            this.pageButtonItem.Caption = "发送信息";
            this.pageButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.pageButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSendMessageItemClick);
            this.helpItem.Caption = "帮助";
            this.helpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NoOpClick);
            //
            // tabControl
            //
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.chartPage,
            this.dataPage});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabPageChanged);
            //
            // chartPage
            //
            this.chartPage.Controls.Add(this.chart);
            this.chartPage.Controls.Add(this.layoutControl);
            this.chartPage.Name = "chartPage";
            this.chartPage.Text = "图表";
            //
            // layoutControl
            //
            this.layoutControl.Controls.Add(this.nodePopupEdit);
            this.layoutControl.Controls.Add(this.startYearSpin);
            this.layoutControl.Controls.Add(this.endYearSpin);
            this.layoutControl.Controls.Add(this.refreshButton);
            this.layoutControl.Controls.Add(this.barChartButton);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl.Height = 34;
            this.layoutControl.Name = "layoutControl";
            //
            // nodePopupEdit
            //
            this.nodePopupEdit.Location = new System.Drawing.Point(6, 6);
            this.nodePopupEdit.Name = "nodePopupEdit";
            this.nodePopupEdit.Properties.PopupControl = this.nodePopupControl;
            this.nodePopupEdit.Size = new System.Drawing.Size(200, 22);
            this.nodePopupEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RestoreFocusedNode);
            //
            // nodePopupControl
            //
            this.nodePopupControl.Controls.Add(this.nodeTreeList);
            this.nodePopupControl.Controls.Add(this.buttonPanel);
            this.nodePopupControl.Name = "nodePopupControl";
            this.nodePopupControl.Size = new System.Drawing.Size(240, 280);
            //
            // nodeTreeList
            //
            this.nodeTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nodeTreeList.Name = "nodeTreeList";
            this.nodeTreeList.DoubleClick += new System.EventHandler(this.ConfirmNodeOnPopupClose);
            //
            // buttonPanel
            //
            this.buttonPanel.Controls.Add(this.confirmButton);
            this.buttonPanel.Controls.Add(this.clearButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Height = 32;
            this.buttonPanel.Name = "buttonPanel";
            this.confirmButton.Location = new System.Drawing.Point(4, 4);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(75, 24);
            this.confirmButton.Text = "确定";
            this.confirmButton.Click += new System.EventHandler(this.ConfirmSelectedNode);
            this.clearButton.Location = new System.Drawing.Point(84, 4);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 24);
            this.clearButton.Text = "清除";
            this.clearButton.Click += new System.EventHandler(this.ClearNodeSelection);
            //
            // startYearSpin, endYearSpin
            //
            this.startYearSpin.Location = new System.Drawing.Point(214, 6);
            this.startYearSpin.Name = "startYearSpin";
            this.startYearSpin.Size = new System.Drawing.Size(70, 22);
            this.endYearSpin.Location = new System.Drawing.Point(290, 6);
            this.endYearSpin.Name = "endYearSpin";
            this.endYearSpin.Size = new System.Drawing.Size(70, 22);
            //
            // refreshButton
            //
            this.refreshButton.Location = new System.Drawing.Point(368, 5);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(75, 24);
            this.refreshButton.Text = "统计";
            this.refreshButton.Click += new System.EventHandler(this.RefreshChart);
            //
            // barChartButton
            //
            this.barChartButton.Location = new System.Drawing.Point(448, 5);
            this.barChartButton.Name = "barChartButton";
            this.barChartButton.Size = new System.Drawing.Size(90, 24);
            this.barChartButton.Text = "行列互换";
            this.barChartButton.CheckedChanged += new System.EventHandler(this.SwapSeriesDataMembers);
            //
            // chart
            //
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Name = "chart";
            //
            // dataPage
            //
            this.dataPage.Controls.Add(this.dataGrid);
            this.dataPage.Controls.Add(this.filterPanel);
            this.dataPage.Name = "dataPage";
            this.dataPage.Text = "数据";
            //
            // filterPanel
            //
            this.filterPanel.Controls.Add(this.groupLabel);
            this.filterPanel.Controls.Add(this.groupCombo);
            this.filterPanel.Controls.Add(this.startDateLabel);
            this.filterPanel.Controls.Add(this.endDate2);
            this.filterPanel.Controls.Add(this.endDateLabel);
            this.filterPanel.Controls.Add(this.endDate);
            this.filterPanel.Controls.Add(this.searchButton);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Height = 34;
            this.filterPanel.Name = "filterPanel";
            this.groupLabel.Location = new System.Drawing.Point(6, 9);
            this.groupLabel.AutoSize = true;
            this.groupLabel.Text = "回访人";
            this.groupCombo.Location = new System.Drawing.Point(56, 6);
            this.groupCombo.Name = "groupCombo";
            this.groupCombo.Size = new System.Drawing.Size(110, 22);
            this.startDateLabel.Location = new System.Drawing.Point(174, 9);
            this.startDateLabel.AutoSize = true;
            this.startDateLabel.Text = "从";
            this.endDate2.Location = new System.Drawing.Point(196, 6);
            this.endDate2.Name = "endDate2";
            this.endDate2.Size = new System.Drawing.Size(110, 22);
            this.endDate2.EditValueChanged += new System.EventHandler(this.OnStartDateChanged);
            this.endDateLabel.Location = new System.Drawing.Point(312, 9);
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.Text = "到";
            this.endDate.Location = new System.Drawing.Point(334, 6);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(110, 22);
            this.endDate.EditValueChanged += new System.EventHandler(this.OnEndDateChanged);
            this.searchButton.Location = new System.Drawing.Point(452, 5);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 24);
            this.searchButton.Text = "查询";
            this.searchButton.Click += new System.EventHandler(this.RefreshChart);
            //
            // dataGrid
            //
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.MainView = this.dataView;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.DoubleClick += new System.EventHandler(this.OnOpenSelectedMember);
            //
            // dataView
            //
            this.dataView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.firstColumn,
            this.secondColumn,
            this.thirdColumn,
            this.fourthColumn,
            this.fifthColumn,
            this.sixthColumn,
            this.seventhColumn});
            this.firstColumn.Caption = "回访日期";
            this.firstColumn.FieldName = "Visitdt";
            this.secondColumn.Caption = "会员";
            this.secondColumn.FieldName = "MemberName";
            this.thirdColumn.Caption = "回访类型";
            this.thirdColumn.FieldName = "Category";
            this.fourthColumn.Caption = "回访内容";
            this.fourthColumn.FieldName = "Subject";
            this.fifthColumn.Caption = "回访金额";
            this.fifthColumn.FieldName = "VisitExpense";
            this.sixthColumn.Caption = "记录人";
            this.sixthColumn.FieldName = "Visitor";
            this.seventhColumn.Caption = "手机";
            this.seventhColumn.FieldName = "MobilePhone";
            //
            // progressPanel
            //
            this.progressPanel.Controls.Add(this.progressBar);
            this.progressPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressPanel.Height = 20;
            this.progressPanel.Name = "progressPanel";
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Name = "progressBar";
            //
            // printLink
            //
            this.printLink.Component = this.dataGrid;
            //
            // VisitChart
            //
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.progressPanel);
            this.barManager.Form = this;
            this.Name = "VisitChart";
            this.Text = "回访统计";
            this.Load += new System.EventHandler(this.OnFormLoadSetDefaultDates);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
