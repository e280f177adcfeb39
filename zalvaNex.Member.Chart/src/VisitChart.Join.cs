using System;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;

namespace zalvaNex.Member.Chart
{
    // Members VisitChart.cs and VisitChart.Export.cs call that neither piece holds: the data methods
    // (the designer is in VisitChart.Designer.cs).
    public partial class VisitChart
    {
        private ChartControl VisitChartControl { get { return chart; } }

        /// <summary>
        /// 绑定分组树: the client's groups (GroupDoc), each under its parent.
        /// </summary>
        private void InitializeFilters()
        {
            groupData = groupDoc.FindByAll();
            treeManager.BuildTree(nodeTreeList, groupData.Tables[0]);
            nodeTreeList.ExpandAll();
        }

        /// <summary>
        /// One series per year, the months as arguments, the number of visits as the value.
        /// </summary>
        private void InitializeChart()
        {
            chart.SeriesDataMember = "Year";
            chart.SeriesTemplate.ArgumentDataMember = "Month";
            chart.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Visits" });
            UpdateChart();
        }

        /// <summary>
        /// Loads the visits of the chosen group and the groups under it (all visits when none is
        /// chosen): the chart counts them per month of the years startYearSpin..endYearSpin, the
        /// grid lists those of the visitor in groupCombo ("全部": every visitor) from endDate2 to endDate.
        /// </summary>
        private void UpdateChart()
        {
            nodePopupEdit.EditValue = selectedNode == null ? "" : selectedNode.Text;
            visitData = visitDoc.FindBySearch("", selectedNode == null ? "" : GroupIDs(selectedNode));

            int startYear = (int)startYearSpin.Value, endYear = (int)endYearSpin.Value;
            DataTable table = new DataTable();
            table.Columns.Add("Year", typeof(int));
            table.Columns.Add("Month", typeof(int));
            table.Columns.Add("Visits", typeof(int));
            for (int year = startYear; year <= endYear; year++)
                for (int month = 1; month <= 12; month++)
                    table.Rows.Add(year, month, 0);

            dataSet = visitData.Clone();
            string visitor = groupCombo.Text == "全部" ? "" : groupCombo.Text;
            foreach (DataRow row in visitData.Tables[0].Rows)
            {
                if (row.IsNull("VisitDate"))
                    continue;
                DateTime date = Convert.ToDateTime(row["VisitDate"]);
                if (date.Year >= startYear && date.Year <= endYear)
                {
                    DataRow point = table.Rows[(date.Year - startYear) * 12 + date.Month - 1];
                    point["Visits"] = (int)point["Visits"] + 1;
                }
                if (date >= endDate2.DateTime.Date && date <= endDate.DateTime.Date && (visitor == "" || row["Visitor"].ToString() == visitor))
                    dataSet.Tables[0].ImportRow(row);
            }
            chart.DataSource = table;
            dataGrid.DataSource = dataSet.Tables[0];
        }

        /// <summary>The node's group ID and those of the groups under it, separated by commas.</summary>
        private static string GroupIDs(TreeListNode node)
        {
            string ids = node.Tag.ToString();
            foreach (TreeListNode child in node.Nodes)
                ids += "," + GroupIDs(child);
            return ids;
        }
    }
}
