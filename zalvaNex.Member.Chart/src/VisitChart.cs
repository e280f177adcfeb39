/*
 * A form that charts visit data, with a grid of the same data on a second tab. The user can pick a
 * node from a tree shown in a popup editor and set a start and end year with spin editors. The
 * popup's handlers keep the confirmed node in selectedNode: confirming copies the tree's focused
 * node into it, RestoreFocusedNode puts the tree's focus back on it, and clearing drops it. The
 * menu and toolbar handlers save, export or print the chart through SaveChart, ExportToImage and
 * GetChartControl, or preview the grid through printLink. Each of these handlers wraps its work in
 * a try block and shows any exception in a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using zalvaNex.Member.Biz;

using zalvaNex.Common.Biz;
using DevExpress.XtraTreeList.Nodes;

namespace zalvaNex.Member.Chart
{
    public partial class VisitChart : DevExpress.XtraEditors.XtraForm
    {
        //设置group
        private GroupDoc groupDoc;
        /// <summary>
        /// Set to null by the constructor and not filled anywhere in this part of the class.
        /// </summary>
        private DataSet groupData;

        /// <summary>
        /// The node last confirmed in the popup tree, or null when nothing has been confirmed or
        /// the selection was cleared; the two confirm handlers write it, RestoreFocusedNode reads
        /// it and ClearNodeSelection resets it.
        /// </summary>
        private TreeListNode selectedNode;
        private TreeManager treeManager;

        //设置Visit
        private DataSet visitData;
        private VisitDoc visitDoc;

        private DataSet dataSet;
        /// <summary>
        /// Seven rows of three strings each, filled in the constructor.
        /// </summary>
        private string[,] exportFormats;
        private MemberDoc memberDoc;
        
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraEditors.PopupContainerEdit nodePopupEdit;
        private DevExpress.XtraLayout.LayoutControlItem nodePopupItem;
        private DevExpress.XtraEditors.PopupContainerControl nodePopupControl;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraTreeList.TreeList nodeTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn codeColumn;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraLayout.LayoutControlItem confirmItem;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.ComboBoxEdit startYearBox;
        private DevExpress.XtraEditors.ComboBoxEdit endYearBox;
        private DevExpress.XtraLayout.LayoutControlItem startYearItem;
        private DevExpress.XtraLayout.LayoutControlItem endYearItem;
        private DevExpress.XtraEditors.SpinEdit startYearSpin;
        private DevExpress.XtraLayout.LayoutControlItem startYearSpinItem;
        private DevExpress.XtraEditors.SpinEdit endYearSpin;
        private DevExpress.XtraLayout.LayoutControlItem endYearSpinItem;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.XtraLayout.LayoutControlItem chartItem;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraLayout.LayoutControlItem refreshItem;

        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraEditors.CheckButton barChartButton;
        private DevExpress.XtraLayout.LayoutControlItem barChartItem;
        private DevExpress.XtraEditors.CheckButton lineChartButton;
        private DevExpress.XtraLayout.LayoutControlItem lineChartItem;

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.Bar secondBar;
        private DevExpress.XtraBars.BarButtonItem printButtonItem;
        private DevExpress.XtraBars.Bar thirdBar;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl rightDock;

        private DevExpress.XtraEditors.PanelControl progressPanel;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;

        //开始，设置菜单
        private DevExpress.XtraBars.BarSubItem exportSubItem;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem reportOneItem;
        private DevExpress.XtraBars.BarButtonItem reportTwoItem;
        private DevExpress.XtraBars.BarButtonItem reportThreeItem;
        private DevExpress.XtraBars.BarButtonItem reportFourItem;
        private DevExpress.XtraBars.BarSubItem exportMenu;
        private DevExpress.XtraBars.BarButtonItem exportGifItem;
        private DevExpress.XtraBars.BarButtonItem exportIconItem;
        private DevExpress.XtraBars.BarButtonItem printPreviewItem;
        private DevExpress.XtraBars.BarButtonItem helpItem;
        private DevExpress.XtraBars.BarButtonItem closeItem;
        private DevExpress.XtraBars.BarButtonItem settingsItem;
        private DevExpress.XtraBars.BarButtonItem aboutItem;
        private DevExpress.XtraBars.BarButtonItem exitItem;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage chartPage;
        private DevExpress.XtraTab.XtraTabPage dataPage;
        private DevExpress.XtraGrid.GridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView dataView;
        private DevExpress.XtraGrid.Columns.GridColumn firstColumn;
        private DevExpress.XtraGrid.Columns.GridColumn secondColumn;

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboRepository;

        private DevExpress.XtraGrid.Columns.GridColumn thirdColumn;


        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateRepository;

        private DevExpress.XtraGrid.Columns.GridColumn fourthColumn;

        private DevExpress.XtraGrid.Columns.GridColumn fifthColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoRepository;
        private DevExpress.XtraGrid.Columns.GridColumn sixthColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit memoExRepository;

        private DevExpress.XtraEditors.PanelControl filterPanel;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.DateEdit endDate;
        private DevExpress.XtraEditors.LabelControl startDateLabel;
        private DevExpress.XtraEditors.DateEdit endDate2;
        private DevExpress.XtraEditors.LabelControl endDateLabel;
        private DevExpress.XtraEditors.ComboBoxEdit groupCombo;
        private DevExpress.XtraEditors.LabelControl groupLabel;
        private DevExpress.XtraGrid.Columns.GridColumn seventhColumn;
        private DevExpress.XtraGrid.Columns.GridColumn eighthColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ninthColumn;
        private DevExpress.XtraBars.BarListItem exportListItem;
        private DevExpress.XtraBars.BarButtonItem pageButtonItem;

        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink;

        //构造函数
        public VisitChart(  )
        {
            groupDoc  = new GroupDoc();      
            groupData = null;            
            selectedNode = null;
            treeManager = new TreeManager();

            //Visit
            visitDoc = new VisitDoc();

            string[,]  strVisitFields = {
                {"VISITDATE", "回访日期"},
                {"VISIT_CONTENT", "回访内容"},
                {"VISIT_LEVEL", "回访等级"},
                {"TITHE_AMOUNT", "回访金额"},
                {"ASKING_QUESTION", "回访问题"},
                {"SOLVE_QUESTION", "解决情况"},
                {"VISITER", "记录人"},
                {"VISIT_TYPE","回访类型" },
                {"VISIT_WAY","回访方式" },
            };
            // Each row is an entry of the export list: its caption, the save dialog's filter and the
            // extension that picks the grid's exporter ("XML": the XML provider).
            exportFormats = new string[,] {
                {"HTML", "HTML Files (*.htm)|*.htm", ".htm"},
                {"MHT", "MHT Files (*.mht)|*.mht", ".mht"},
                {"RTF", "RTF Files (*.rtf)|*.rtf", ".rtf"},
                {"Text", "Text Files (*.txt)|*.txt", ".txt"},
                {"Excel", "Excel Files (*.xls)|*.xls", ".xls"},
                {"Excel 2007", "Excel Files (*.xlsx)|*.xlsx", ".xlsx"},
                {"XML", "XML Files (*.xml)|*.xml", "XML"},
            };
            //Members
            memberDoc = new MemberDoc();
            components = null;
            
            // The controls that the next lines use are assigned in InitializeComponent, so setting
            // the spins or running the filter and chart setup before this call would touch null
            // fields.
            InitializeComponent();
            //
            // 在 InitializeComponent 调用后添加任何构造函数代码
            //

            startYearSpin.Value = DateTime.Today.Year;
            endYearSpin.Value = DateTime.Today.Year;
            // These run after the spins hold their defaults, so they see the current-year range
            // rather than the spins' designer values.
            InitializeFilters();
            InitializeChart();
        }

        /// <summary>
        /// Commits the tree's focused node as the selection and closes the popup; if no node is
        /// focused, the selection becomes null.
        /// </summary>
        private void ConfirmSelectedNode(object sender, System.EventArgs e)
        {
            selectedNode = nodeTreeList.FocusedNode;
            nodePopupEdit.ClosePopup();

        }

        /// <summary>
        /// Same steps as ConfirmSelectedNode but wired to a different event, so a change to how a
        /// node is confirmed has to be made in both.
        /// </summary>
        private void ConfirmNodeOnPopupClose(object sender, System.EventArgs e)
        {
            selectedNode = nodeTreeList.FocusedNode;
            nodePopupEdit.ClosePopup();

        }

        /// <summary>
        /// Takes a cancellable event and moves the tree's focus back to the last confirmed node, so
        /// a node the user only browsed to is not shown as chosen; with no confirmed node, the
        /// focus is set to null.
        /// </summary>
        private void RestoreFocusedNode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            nodeTreeList.FocusedNode = selectedNode;
        }

        /// <summary>
        /// Only redraws through UpdateChart, so what the chart shows depends on the state the
        /// filters and spins hold at the time of the click.
        /// </summary>
        private void RefreshChart(object sender, System.EventArgs e) {
            UpdateChart();
        }

        /// <summary>
        /// Exchanges the field that splits the data into series with the field used as the argument
        /// axis, so each click flips the chart's two dimensions.
        /// </summary>
        private void SwapSeriesDataMembers(object sender, System.EventArgs e) {
            // Saved before overwriting: with series member "A" and argument member "B", the steps
            // leave series "B" and argument "A", and a second click restores the original layout.
            object serName = ActiveChart.SeriesDataMember;
            ActiveChart.SeriesDataMember = ActiveChart.SeriesTemplate.ArgumentDataMember;
            // The cast passes null through, so a series member that was null leaves the argument
            // member null.
            ActiveChart.SeriesTemplate.ArgumentDataMember = (string)serName;
        }

        /// <summary>
        /// Drops the confirmed node and blanks the edit; the tree's focused node is left as is
        /// until the next restore.
        /// </summary>
        private void ClearNodeSelection(object sender, System.EventArgs e)
        {
            selectedNode = null;
            nodePopupEdit.EditValue = "";
        }

        /// <summary>
        /// Gives the handlers one place to get the chart, so the rest of the code does not read the
        /// chart field directly.
        /// </summary>
        private ChartControl ActiveChart
        {
            get { return chart; }
        }

        /// <summary>
        /// Previews whichever tab is showing: the chart on the chart page, otherwise the grid
        /// through printLink.
        /// </summary>
        private void PrintPreviewClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Tabs are matched by their Name strings, so renaming chartPage in the designer
                // alone keeps the match, but two pages sharing a name would both count as the
                // chart page.
                if (tabControl.SelectedTabPage.Name == chartPage.Name)
                {
                    // The local hides the chart field, and a null result skips the preview without
                    // any message.
                    ChartControl chart = GetChartControl(true);
                    if (chart != null)
                        chart.ShowPrintPreview();
                }
                else
                {
                    // The document has to be built from the grid's current contents before the
                    // dialog can show it; without this step, changes made since the last build
                    // would not appear.
                    printLink.CreateDocument();
                    printLink.ShowPreviewDialog();
                }
            }
            catch (System.Exception   ex)
            {
                // The full exception text, stack trace included, is shown with the product name as
                // the caption, and the form stays open.
                XtraMessageBox.Show(this,ex.ToString(),Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Saves the chart as PDF; any failure in SaveChart is reported here rather than passed on
        /// to the bar manager.
        /// </summary>
        private void ExecuteReportOne(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // SaveChart takes the format name, the save dialog filter and the file extension,
                // in that order.
                SaveChart("PDF", "PDF Files (*.pdf)|*.pdf", ".pdf");

            }
            catch (System.Exception   ex)
            {
                XtraMessageBox.Show(this,ex.ToString(),Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same steps as the PDF handler, with the RTF format, filter and extension.
        /// </summary>
        private void ExecuteReportTwo(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveChart("RTF", "RTF Files (*.rtf)|*.rtf", ".rtf");
            }
            catch (System.Exception   ex)
            {
                XtraMessageBox.Show(this,ex.ToString(),Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same steps as the PDF handler, with the Excel .xls format, filter and extension.
        /// </summary>
        private void ExecuteReportThree(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveChart("Excel", "Excel Files (*.xls)|*.xls", ".xls");
            }
            catch (System.Exception   ex)
            {
                XtraMessageBox.Show(this,ex.ToString(), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The dialog filter lists *.html while the extension passed is .htm; the two strings are
        /// separate arguments to SaveChart.
        /// </summary>
        private void ExecuteReportFour(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveChart("HTML", "HTML Files (*.html)|*.html", ".htm");
            }
            catch (System.Exception   ex)
            {
                XtraMessageBox.Show(this,ex.ToString(), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The codec lookup result and the GIF format are handed to ExportToImage together, so both
        /// refer to the same image type.
        /// </summary>
        private void ExportGifClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ExportToImage(FindImageCodec(ImageFormat.Gif), ImageFormat.Gif);
            }
            catch (System.Exception   ex)
            {
                XtraMessageBox.Show(this,ex.ToString(), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same steps as the GIF export, with the icon format.
        /// </summary>
        private void ExportIconClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ExportToImage(FindImageCodec(ImageFormat.Icon), ImageFormat.Icon);
            }
            catch (System.Exception   ex)
            {
                XtraMessageBox.Show(this,ex.ToString(), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Raising this handler has no effect; menu items wired to it do nothing when clicked.
        /// </summary>
        private void NoOpClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }



    }
}
