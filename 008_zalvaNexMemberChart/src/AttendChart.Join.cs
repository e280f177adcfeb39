using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Chart
{
    // AttendChart.3.cs names by their designer names the members AttendChart.cs and .2.cs hold;
    // these join them. The designer and the data methods are declared only (issue 13 writes them).
    public partial class AttendChart
    {
        partial void InitializeComponent();
        partial void Init_Grouplist();
        partial void Init_SpecialSetting();
        partial void DataBinds();
        partial void RefreshData();
        partial void QueryData();

        // the export formats barListItem1 offers (rows 0-1 unused; columns: title, filter, pivot A
        // format, label, pivot B format, -, grid format), filled with the designer
        string[,] mf0125;

        ChartControl GetChartControl(bool warningMessage) { return ChartControl1; }
        void OpenExternalFile(string fileName) { OpenItemPath(fileName); }
        string genOutpath(string title, string filter) { return PromptSavePath(title, filter); }
        void GridExport2Excel(string fileName, string filter, PivotGridControl pivot) { SavePivotData(fileName, filter, pivot); }
        void GridviewExport2Excel(string fileName, string filter, GridView view) { SaveGridData(fileName, filter, view.GridControl); }

        ProgressBarControl progressBarControl1 { get { return progressBar; } }
        ChartControl chartControl2 { get { return secondaryChart; } }
        DateEdit dateEdit1 { get { return endDateEdit; } }
        DateEdit dateEdit2 { get { return startDateEdit; } }
        DateEdit dateEdit3 { get { return compareStartDateEdit; } }
        DateEdit dateEdit4 { get { return compareEndDateEdit; } }
        DevExpress.XtraBars.BarListItem barListItem1 { get { return chartList; } }
        PivotGridControl pivotGridControl4 { get { return pivotGridPrimary; } }
        PivotGridControl pivotGridControl5 { get { return pivotGridSecondary; } }
        DevExpress.XtraLayout.TabbedControlGroup layoutControlGroup4 { get { return tabGroup; } }
        GridView gridView9 { get { return memberGridView; } }
        GridView gv { get { return memberGridView; } }
        MemberDoc MemberDoc { get { return memberDoc; } }
    }
}
