using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.Chart
{
    // MemberChart.2.cs names two members of MemberChart.cs otherwise; these join them. The designer
    // and the data methods are declared only (issue 13 writes them).
    public partial class MemberChart
    {
        partial void InitializeComponent();
        partial void LoadXtragridTreeList();
        partial void SettingValue();
        partial void LoadChartData();

        ProgressBarControl progressBar { get { return progressBarControl1; } }
        ChartControl CurrentChartControl { get { return ChartControlRender; } }
    }
}
