using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.Chart
{
    // EduChart.2.cs names two members of EduChart.cs otherwise; these join them.
    public partial class EduChart
    {
        ProgressBarControl progressBar { get { return progressBarControl1; } }
        ChartControl ActiveChart { get { return CurrentChart; } }
    }
}
