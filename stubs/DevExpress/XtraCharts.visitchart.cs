// Stand-in for the DevExpress WinForms suite, written from this project's callers: the chart's RTF
// export (VisitChart), which writes the points as a table.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraCharts
{
    public partial class ChartControl
    {
        /// <summary>The points as a table: series, argument, values.</summary>
        public void ExportToRtf(string filePath)
        {
            List<string[]> rows = new List<string[]> { new[] { "Series", "Argument", "Value" } };
            foreach (Series series in Series)
                foreach (SeriesPoint point in series.Points)
                    rows.Add(new[] { series.Name, Convert.ToString(point.Argument), string.Join(";", point.Values) });
            DevExpress.XtraExport.FileExport.Rtf(filePath, rows);
        }
    }
}
