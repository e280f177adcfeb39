/*
 * Constructs the report, whose bands and 53 week columns InitializeComponent lays out.
 */
namespace zalvaNex.Member.Report
{
    using DevExpress.XtraReports.UI;

    public partial class AttendReport : DevExpress.XtraReports.UI.XtraReport
    {
        public AttendReport()
        {
            // Bindings are not made here; CreateDataBindings reads DataSource when called.
            InitializeComponent();
        }
    }
}
