// Stand-in for the DevExpress WinForms suite, written from this project's callers: a chart bound to
// a DataSource makes its series from the rows, as its series template says (MemberChart, 008).
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public partial class ChartControl
    {
        object dataSource;
        string boundSeriesMember, boundArgumentMember;

        /// <summary>
        /// A DataTable: one series per value of SeriesDataMember (a single series named after the
        /// value member when it is empty), each row a point with the SeriesTemplate's argument and values.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; BindSeries(); }
        }

        void BindSeries()
        {
            boundSeriesMember = SeriesDataMember;
            boundArgumentMember = SeriesTemplate.ArgumentDataMember;
            DataTable table = dataSource as DataTable;
            if (table == null) return;
            Series.Clear();
            foreach (DataRow row in table.Rows)
            {
                string name = string.IsNullOrEmpty(SeriesDataMember) ? string.Join(";", SeriesTemplate.ValueDataMembers) : Convert.ToString(row[SeriesDataMember]);
                Series series = Series.Find(s => s.Name == name);
                if (series == null)
                    Series.Add(series = new Series(name) { ArgumentDataMember = SeriesTemplate.ArgumentDataMember });
                object argument = string.IsNullOrEmpty(SeriesTemplate.ArgumentDataMember) ? null : row[SeriesTemplate.ArgumentDataMember];
                series.Points.Add(new SeriesPoint(argument, SeriesTemplate.ValueDataMembers.ConvertAll(m => Convert.ToDouble(row[m])).ToArray()));
            }
            Invalidate();
        }

        // A handler that changes SeriesDataMember or the template's ArgumentDataMember gets the
        // series made again once it has returned.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Application.Idle += BindChangedMembers;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Application.Idle -= BindChangedMembers;
            base.OnHandleDestroyed(e);
        }

        void BindChangedMembers(object sender, EventArgs e)
        {
            if (dataSource != null && (SeriesDataMember != boundSeriesMember || SeriesTemplate.ArgumentDataMember != boundArgumentMember))
                BindSeries();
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
