using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.Chart
{
    // EduChart.2.cs names two members of EduChart.cs otherwise; these join them. The designer and
    // the data methods are declared only (issue 13 writes them).
    public partial class EduChart
    {
        partial void InitializeComponent();
        partial void InitControls();
        partial void BindTree();
        partial void LoadChartData();

        ProgressBarControl progressBar { get { return progressBarControl1; } }
        ChartControl ActiveChart { get { return CurrentChart; } }
    }
}
