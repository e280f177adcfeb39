using DevExpress.XtraCharts;

namespace zalvaNex.Member.Chart
{
    // Members VisitChart.cs and VisitChart.2.cs call that neither piece holds. The designer and the
    // data methods are declared only (issue 13 writes their bodies).
    public partial class VisitChart
    {
        partial void InitializeComponent();
        partial void InitializeFilters();
        partial void InitializeChart();
        partial void UpdateChart();

        private ChartControl VisitChartControl { get { return chart; } }
    }
}
