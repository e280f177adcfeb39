// Stand-in for the DevExpress WinForms suite, written from this project's callers: a chart bound to a
// DataSource makes one series per value of SeriesDataMember, each row a point (ArgumentDataMember,
// ValueDataMembers), and makes them again when the caller changes those members.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public partial class ChartControl
    {
        object dataSource;
        readonly List<Series> boundSeries = new List<Series>();
        string boundBy;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; BindSeries(); }
        }

        string Binding
        {
            get { return SeriesDataMember + "\n" + SeriesTemplate.ArgumentDataMember + "\n" + string.Join("\n", SeriesTemplate.ValueDataMembers); }
        }

        void BindSeries()
        {
            foreach (Series series in boundSeries)
                Series.Remove(series);
            boundSeries.Clear();
            boundBy = Binding;
            DataTable table = dataSource as DataTable;
            if (dataSource is DataSet && ((DataSet)dataSource).Tables.Count > 0)
                table = ((DataSet)dataSource).Tables[0];
            if (table != null && !string.IsNullOrEmpty(SeriesTemplate.ArgumentDataMember))
                foreach (DataRow row in table.Rows)
                {
                    string name = string.IsNullOrEmpty(SeriesDataMember) ? "" : Convert.ToString(row[SeriesDataMember]);
                    Series series = boundSeries.Find(s => s.Name == name);
                    if (series == null)
                        boundSeries.Add(series = new Series(name));
                    double[] values = SeriesTemplate.ValueDataMembers.ConvertAll(m => row.IsNull(m) ? 0 : Convert.ToDouble(row[m])).ToArray();
                    series.Points.Add(new SeriesPoint(row[SeriesTemplate.ArgumentDataMember], values));
                }
            Series.AddRange(boundSeries);
            Invalidate();
        }

        // A change of the members is taken up once the event that made it has been handled.
        void BindOnIdle(object sender, EventArgs e)
        {
            if (dataSource != null && Binding != boundBy)
                BindSeries();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Application.Idle += BindOnIdle;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Application.Idle -= BindOnIdle;
            base.OnHandleDestroyed(e);
        }
    }

    public partial class SeriesBase
    {
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
    }

    public class ValueDataMemberCollection : List<string>
    {
    }
}
