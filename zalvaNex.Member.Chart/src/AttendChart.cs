/*
 * Runs an attendance chart window with a group filter, saved settings, year ranges and two charts
 * on separate tabs. The constructor creates the data helpers, builds the controls, then fills the
 * group tree, the settings list and other setup in that order. The group filter is a popup holding
 * a tree list: picking a node stores it in selectedNode and closes the popup, and reopening the
 * popup focuses that node again. Refresh rebinds the data, and the swap action exchanges the
 * argument and series data members on whichever chart the active tab shows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using DevExpress.XtraCharts;
using DevExpress.Utils;

namespace zalvaNex.Member.Chart
{
    public partial class AttendChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Helper objects created once in the constructor and kept for the form's lifetime, so
        /// every handler shares the same instances.
        /// </summary>
        AttendDoc attendDoc;
        App.Reflection.ClientProcedureGateway chartState;
        SettingDoc settingDoc;
        GroupDoc groupDoc;
        /// <summary>
        /// Starts as null and stays so until something loads attendance data, so code reading it
        /// must allow for that.
        /// </summary>
        DataSet attendDataSet;
        /// <summary>
        /// The group chosen in the popup tree, or null when nothing is chosen. The popup handlers
        /// read and write it, and clearing the filter resets it.
        /// </summary>
        TreeListNode selectedNode;
        TreeManager treeManager;
        DataSet groupDataSet;
        DataSet memberDataSet;
        /// <summary>
        /// Filled in the constructor with pairs of a year value and its display label.
        /// </summary>
        string[,] attendanceRows;
        DataSet chartDataSet;
        MemberDoc memberDoc;
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo lastHitInfo;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraEditors.PopupContainerEdit filterPopup;
        private DevExpress.XtraLayout.LayoutControlItem popupEditItem;
        private DevExpress.XtraEditors.PopupContainerControl groupPopupControl;
        private DevExpress.XtraEditors.PanelControl popupPanel;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraTreeList.TreeList groupTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn groupNameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn groupCodeColumn;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.ComboBoxEdit yearComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit periodComboBox;
        private DevExpress.XtraEditors.SpinEdit startYearSpin;
        private DevExpress.XtraEditors.SpinEdit endYearSpin;
        private DevExpress.XtraCharts.ChartControl primaryChart;
        private DevExpress.XtraEditors.SimpleButton queryButton;
        private DevExpress.XtraLayout.LayoutControlItem queryButtonItem;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.CheckButton barChartButton;
        private DevExpress.XtraEditors.CheckButton lineChartButton;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.Bar secondaryBar;
        private DevExpress.XtraBars.BarButtonItem printButtonItem;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl rightDock;
        private DevExpress.XtraEditors.PanelControl progressPanel;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraBars.BarSubItem reportMenu;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem exportItem;
        private DevExpress.XtraBars.BarButtonItem emailItem;
        private DevExpress.XtraBars.BarButtonItem previewItem;
        private DevExpress.XtraBars.BarButtonItem exitItem;
        private DevExpress.XtraBars.BarSubItem viewMenu;
        private DevExpress.XtraBars.BarButtonItem zoomInItem;
        private DevExpress.XtraBars.BarButtonItem zoomOutItem;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraBars.BarButtonItem saveItem;
        private DevExpress.XtraBars.BarButtonItem copyItem;
        private DevExpress.XtraBars.BarButtonItem pageSetupItem;
        private DevExpress.XtraBars.BarButtonItem printPreviewItem;
        private DevExpress.XtraBars.BarButtonItem helpItem;
        private DevExpress.XtraEditors.ComboBoxEdit settingComboBox;
        private DevExpress.XtraLayout.LayoutControlItem settingComboItem;
        private System.Windows.Forms.ImageList iconList;
        private DevExpress.XtraCharts.ChartControl secondaryChart;
        private DevExpress.XtraLayout.TabbedControlGroup tabGroup;
        private DevExpress.XtraLayout.LayoutControlGroup chartGroup;
        private DevExpress.XtraLayout.LayoutControlItem chartItem;
        private DevExpress.XtraLayout.LayoutControlGroup filterGroup;
        private DevExpress.XtraLayout.LayoutControlItem filterItem;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.PanelControl filterPanel;
        private DevExpress.XtraEditors.CheckButton pieChartButton;
        private DevExpress.XtraEditors.CheckButton tableViewButton;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.LabelControl fromLabel;
        private DevExpress.XtraEditors.PanelControl leftPanel;
        private DevExpress.XtraEditors.PanelControl rightPanel;
        private DevExpress.XtraEditors.LabelControl toLabel;
        private DevExpress.XtraLayout.LayoutControlItem fromDateItem;
        private DevExpress.XtraLayout.LayoutControlItem toDateItem;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink chartPrintLink;
        private DevExpress.XtraPrinting.PrintableComponentLink gridPrintLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditRepository;
        private DevExpress.XtraBars.BarButtonItem closeItem;
        private DevExpress.XtraBars.BarButtonItem openItem;
        private DevExpress.XtraBars.BarButtonItem newItem;
        private DevExpress.XtraBars.BarButtonItem printItem;
        private DevExpress.XtraBars.BarSubItem exportMenu;
        private DevExpress.XtraBars.BarButtonItem pdfItem;
        private DevExpress.XtraBars.BarButtonItem excelItem;
        private DevExpress.XtraBars.BarButtonItem wordItem;
        private DevExpress.XtraBars.BarListItem chartList;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridPrimary;
        private DevExpress.XtraPivotGrid.PivotGridField pivotYearField;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGroupField;
        private DevExpress.XtraPivotGrid.PivotGridField pivotValueField;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridSecondary;
        private DevExpress.XtraPivotGrid.PivotGridField secondaryYearField;
        private DevExpress.XtraPivotGrid.PivotGridField secondaryGroupField;
        private DevExpress.XtraPivotGrid.PivotGridField secondaryValueField;
        private DevExpress.XtraLayout.LayoutControlGroup gridGroup;
        private DevExpress.XtraGrid.GridControl detailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView memberGridView;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn phoneColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEditRepository;
        private DevExpress.XtraGrid.Columns.GridColumn attendCountColumn;
        private DevExpress.XtraGrid.Columns.GridColumn genderColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ageColumn;
        private DevExpress.XtraGrid.Columns.GridColumn addressColumn;
        private DevExpress.XtraGrid.Columns.GridColumn joinDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn baptismColumn;
        private DevExpress.XtraGrid.Columns.GridColumn groupColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn remarkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn idColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sortColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn countColumn;
        private DevExpress.XtraLayout.LayoutControlItem gridItem;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.SimpleButton printGridButton;
        private DevExpress.XtraLayout.LayoutControlItem printGridItem;
        private DevExpress.XtraGrid.Columns.GridColumn sequenceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn totalColumn;
        private DevExpress.XtraPrinting.PrintableComponentLink printLinkThird;
        private DevExpress.XtraEditors.DateEdit compareEndDateEdit;
        private DevExpress.XtraEditors.DateEdit compareStartDateEdit;
        private DevExpress.XtraEditors.LabelControl statusLabel;

        /// <summary>
        /// Builds the form in a fixed order: the helper objects come first, then
        /// InitializeComponent, then the three setup calls.
        /// </summary>
        public AttendChart()
        {
            this.attendDoc = new AttendDoc();
            this.chartState = new App.Reflection.ClientProcedureGateway();
            this.settingDoc = new SettingDoc();
            this.groupDoc = new GroupDoc();
            this.attendDataSet = null;
            this.selectedNode = null;
            this.treeManager = new TreeManager();
            // Each row pairs a four-digit year with its label, running from 2000 to 2020
            // inclusive, which gives 21 rows. Later years are not covered unless rows are added
            // here.
            string[,] check = new string[,] { { "2000", "2000年" }, { "2001", "2001年" }, { "2002", "2002年" }, { "2003", "2003年" }, { "2004", "2004年" }, { "2005", "2005年" }, { "2006", "2006年" }, { "2007", "2007年" }, { "2008", "2008年" }, { "2009", "2009年" }, { "2010", "2010年" }, { "2011", "2011年" }, { "2012", "2012年" }, { "2013", "2013年" }, { "2014", "2014年" }, { "2015", "2015年" }, { "2016", "2016年" }, { "2017", "2017年" }, { "2018", "2018年" }, { "2019", "2019年" }, { "2020", "2020年" } };
            attendanceRows = check;
            this.memberDoc = new MemberDoc();
            // Controls are created here, so the setup calls below can touch the combo box, spin
            // edits and tree only after this line has run.
            InitializeComponent();
            Init_Grouplist();
            LoadSettingItems();
            Init_SpecialSetting();
        }

        /// <summary>
        /// Fills the settings combo with the stored attendance setting values and resets the year
        /// range.
        /// </summary>
        private void LoadSettingItems()
        {
            try
            {
                // Clearing first means a repeated call replaces the list instead of adding
                // duplicate entries.
                settingComboBox.Properties.Items.Clear();
                // Fetches the rows saved under the attendance setting name. Each row is turned
                // into a settings object by Row2Doc, and only its SettingValue text reaches the
                // combo.
                DataRow[] srows = this.settingDoc.SettingValues(SettingDoc.SettingName_Attend);
                int i = 0;
                while (i < srows.Length)
                {
                    settingComboBox.Properties.Items.Add(this.settingDoc.Row2Doc(srows[i]).SettingValue);
                    i++;
                }

                // The first entry is selected only when at least one exists. With no stored
                // settings the combo is left empty with nothing selected.
                if (settingComboBox.Properties.Items.Count > 0)
                    settingComboBox.SelectedIndex = 0;

                // Start and end are both set to the current year, so the default range spans one
                // year, for example the current year to itself.
                startYearSpin.Value = DateTime.Today.Year;
                endYearSpin.Value = DateTime.Today.Year;
            }
            catch (Exception exp)
            {
                // Any failure in loading is shown as an information message with the full
                // exception text, titled with the form caption. If the failure comes before the
                // year lines run, the spin edits keep whatever values they held.
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Saves the tree's focused node as the filter choice, which may be null if no node has
        /// focus, and closes the popup. The double-click handler below does exactly the same, so a
        /// button click and a double-click on a node give one result.
        /// </summary>
        private void OnSelectNodeClick(object sender, EventArgs e)
        {
            selectedNode = groupTreeList.FocusedNode;
            filterPopup.ClosePopup();
        }

        private void OnNodeDoubleClick(object sender, EventArgs e)
        {
            selectedNode = groupTreeList.FocusedNode;
            filterPopup.ClosePopup();
        }

        /// <summary>
        /// Focuses the stored node again before the popup shows, so reopening it shows the last
        /// choice. The event is never cancelled here, and a null selectedNode leaves no node
        /// focused.
        /// </summary>
        private void OnPopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.groupTreeList.FocusedNode = selectedNode;
        }

        /// <summary>
        /// Re-runs the data binding with the current filter, setting and date controls.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            DataBinds();
        }

        /// <summary>
        /// Swaps which field names the points and which splits the series. For example, with series
        /// member A and argument member B, afterwards B makes the series and A lies along the axis.
        /// A second call restores the original layout.
        /// </summary>
        private void OnSwapSeriesMembers(object sender, EventArgs e)
        {
            // Both names are read before either is assigned, because writing one first would
            // overwrite the value the other assignment needs.
            string argumentDataMember = this.ChartControl1.SeriesTemplate.ArgumentDataMember;
            string seriesDataMember = this.ChartControl1.SeriesDataMember;
            // Only the chart on the active tab changes; the chart on the other tab keeps its
            // current members.
            this.ChartControl1.SeriesDataMember = argumentDataMember;
            this.ChartControl1.SeriesTemplate.ArgumentDataMember = seriesDataMember;
        }

        /// <summary>
        /// Drops the group filter: selectedNode becomes null and the popup text is emptied, so the
        /// next popup opens with no node focused.
        /// </summary>
        private void OnClearSelection(object sender, EventArgs e)
        {
            selectedNode = null;
            filterPopup.EditValue = "";
        }

        /// <summary>
        /// Returns the chart that belongs to the selected tab, so handlers that use it act on the
        /// visible chart.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl ChartControl1
        {
            get
            {
                // Index 0 gives the primary chart. Any other index, including a negative one when
                // no tab is selected, falls through to the secondary chart.
                if (this.tabGroup.SelectedTabPageIndex == 0)
                {
                    return this.primaryChart;
                }
                else
                {

                    return this.secondaryChart;
                }
            }
        }
    }
}
