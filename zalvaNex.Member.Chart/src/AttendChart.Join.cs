using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList.Nodes;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Chart
{
    // AttendChart.DetailCompare.cs names by their designer names the members AttendChart.cs and
    // .PrintExport.cs hold; these join them. The designer is AttendChart.Designer.cs; the data
    // methods follow.
    public partial class AttendChart
    {
        // the export formats barListItem1 offers (rows 0-1 the list's heading; columns: title, filter,
        // pivot A format, label, pivot B format, -, grid format), filled with the designer
        string[,] mf0125;

        /// <summary>
        /// The group tree: every group of the client under its parent, each node's Tag its group ID.
        /// </summary>
        private void Init_Grouplist()
        {
            groupDataSet = groupDoc.FindByAll();
            treeManager.BuildTree(groupTreeList, groupDataSet.Tables[0]);
        }

        /// <summary>
        /// What the charts show: the yearly chart a series per year with the groups along its axis,
        /// the comparison a series per period; both count attendances.
        /// </summary>
        private void Init_SpecialSetting()
        {
            primaryChart.SeriesDataMember = "Yr";
            primaryChart.SeriesTemplate.ArgumentDataMember = "GroupName";
            primaryChart.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Count" });
            secondaryChart.SeriesDataMember = "Period";
            secondaryChart.SeriesTemplate.ArgumentDataMember = "GroupName";
            secondaryChart.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Count" });
        }

        /// <summary>
        /// The yearly chart: the attendances of each year from the start year to the end year, by
        /// group, in the chosen setting (category).
        /// </summary>
        private void DataBinds()
        {
            int startYear = (int)startYearSpin.Value, endYear = (int)endYearSpin.Value;
            DataTable attendances = Attendances(new DateTime(startYear, 1, 1), new DateTime(endYear, 12, 31), "");
            chartDataSet = new DataSet();
            chartDataSet.Tables.Add(Count(attendances, "Yr", "GroupName"));
            primaryChart.DataSource = chartDataSet.Tables[0];
            filterPopup.EditValue = "统计范围: " + (selectedNode == null ? "全部" : selectedNode.Text) + ", " + settingComboBox.Text
                + ", " + startYear + "～" + endYear + "年出席统计";
        }

        /// <summary>
        /// The period's detail: each member's attendances in the member list, and the monthly table
        /// by group.
        /// </summary>
        private void RefreshData()
        {
            DataTable attendances = Attendances(dateEdit2.DateTime, dateEdit1.DateTime, "");
            memberDataSet = new DataSet();
            memberDataSet.Tables.Add(Count(attendances, "MemberID", "MemberName", "GroupName"));
            pivotGridControl4.DataSource = Count(attendances, "Month", "GroupName");
            detailGrid.DataSource = memberDataSet.Tables[0];
        }

        /// <summary>
        /// The period against the comparison period: each one's attendances by group.
        /// </summary>
        private void QueryData()
        {
            DataTable attendances = Attendances(dateEdit2.DateTime, dateEdit1.DateTime,
                dateEdit2.DateTime.ToShortDateString() + "～" + dateEdit1.DateTime.ToShortDateString());
            attendances.Merge(Attendances(dateEdit3.DateTime, dateEdit4.DateTime,
                "对比 " + dateEdit3.DateTime.ToShortDateString() + "～" + dateEdit4.DateTime.ToShortDateString()));
            DataTable counts = Count(attendances, "Period", "GroupName");
            compareChart(true).DataSource = counts;
            pivotGridControl5.DataSource = counts;
        }

        /// <summary>
        /// One row per attendance ('O') in the yearly reports (AttendDoc.AttendReportByGroup) of the
        /// chosen group and the groups under it (every group when none is chosen), for the weeks that
        /// begin from 'from' to 'to'; a report's week n begins on day 7(n-1)+1 of its year.
        /// </summary>
        DataTable Attendances(DateTime from, DateTime to, string period)
        {
            List<string> groupIDs = new List<string>();
            if (selectedNode == null)
                foreach (DataRow row in groupDataSet.Tables[0].Rows)
                    groupIDs.Add(Convert.ToString(row["ID"]));
            else
                AddGroupIDs(selectedNode, groupIDs);
            attendDataSet = new DataSet();
            DataTable attendances = attendDataSet.Tables.Add();
            foreach (string column in new string[] { "MemberID", "MemberName", "GroupName", "Yr", "Month", "Period" })
                attendances.Columns.Add(column);
            for (int yr = from.Year; yr <= to.Year; yr++)
                foreach (DataRow row in attendDoc.AttendReportByGroup(settingComboBox.Text, yr, string.Join(",", groupIDs)).Tables[0].Rows)
                    for (int week = 1; week <= 53; week++)
                    {
                        DateTime day = new DateTime(yr, 1, 1).AddDays(7 * (week - 1));
                        if (day.Year == yr && day >= from.Date && day <= to.Date && Convert.ToString(row["w" + week]) == "O")
                            attendances.Rows.Add(row["MemberID"], row["MemberName"], row["GroupName"], yr.ToString(), day.ToString("yyyy-MM"), period);
                    }
            return attendances;
        }

        void AddGroupIDs(TreeListNode node, List<string> groupIDs)
        {
            groupIDs.Add(Convert.ToString(node.Tag));
            foreach (TreeListNode child in node.Nodes)
                AddGroupIDs(child, groupIDs);
        }

        /// <summary>
        /// The rows counted by the key columns: one row per key, in the order the keys first come,
        /// with its count (Count).
        /// </summary>
        static DataTable Count(DataTable rows, params string[] keys)
        {
            DataTable counts = rows.DefaultView.ToTable(true, keys);
            counts.Columns.Add("Count", typeof(int));
            foreach (DataRow count in counts.Rows)
            {
                int n = 0;
                foreach (DataRow row in rows.Rows)
                    if (Array.TrueForAll(keys, key => Equals(row[key], count[key])))
                        n++;
                count["Count"] = n;
            }
            return counts;
        }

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
