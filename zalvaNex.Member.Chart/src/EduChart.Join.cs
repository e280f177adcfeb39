/*
 * Builds the attendance chart. BindTree loads every course into ds1 and the tree. LoadChartData
 * then turns the chosen course subtree, or all of ds1 when pNode is null, into a month-by-member
 * table that CurrentChart draws through the bindings InitControls sets. BindTree must run before
 * LoadChartData, which reads ds1. AddCourses walks the chosen subtree to collect course IDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Chart
{
    // EduChart.Export.cs names two members of EduChart.cs otherwise; these join them. The data
    // methods follow.
    public partial class EduChart
    {
        ProgressBarControl progressBar { get { return progressBarControl1; } }
        ChartControl ActiveChart { get { return CurrentChart; } }

        /// <summary>
        /// The three column names must match the columns LoadChartData adds to its table.
        /// </summary>
        private void InitControls()
        {
            // One series per member, one point per month: the times the member was marked present.
            CurrentChart.SeriesDataMember = "MemberName";
            CurrentChart.SeriesTemplate.ArgumentDataMember = "Month";
            CurrentChart.SeriesTemplate.ValueDataMembers.Add("Attend");
        }

        private void BindTree()
        {
            // ds1 stays in the field because LoadChartData reads its first table for every course
            // when no node is chosen.
            ds1 = bo.FindByAll();
            tm.BuildTree(treeList1, ds1.Tables[0]);
            treeList1.ExpandAll();
        }

        private void LoadChartData()
        {
            // The chosen course with the courses under it; with none chosen, every course.
            List<int> eduIDs = new List<int>();
            if (pNode == null)
                foreach (DataRow row in ds1.Tables[0].Rows)
                    eduIDs.Add(new EduDoc().Row2Doc(row).ID);
            else
                AddCourses(pNode, eduIDs);
            this.popupContainerEdit1.EditValue = pNode == null ? "" : pNode.Text;

            // The members taking them, then anyone marked in them without taking them.
            List<int> memberIDs = new List<int>();
            Dictionary<int, string> names = new Dictionary<int, string>();
            MemberDoc member = new MemberDoc();
            foreach (DataRow row in member.FindBySearchEdu("", "", string.Join(",", eduIDs), false, false, false, false).Tables[0].Rows)
            {
                member.Row2Doc(row);
                memberIDs.Add(member.MemberID);
                names[member.MemberID] = member.MemberName;
            }

            // Every check day within the years counts, by month, the checks each member was marked in.
            SortedDictionary<string, Dictionary<int, int>> months = new SortedDictionary<string, Dictionary<int, int>>();
            foreach (int eduID in eduIDs)
            {
                foreach (DataRow dateRow in new EduAttendDoc { EduID = eduID }.ChkDatesByEduID().Tables[0].Rows)
                {
                    EduAttendDoc day = new EduAttendDoc();
                    day.Row2Doc(dateRow);
                    // Days outside the inclusive year range are dropped. If the first spin is
                    // above the second, no day passes and the table has no rows.
                    if (day.Yr < spinEdit1.Value || day.Yr > spinEdit2.Value)
                        continue;
                    // Keys of the form yyyy-MM sort in date order, so 2023-11 comes before 2024-02
                    // in the dictionary and in the table rows.
                    string month = day.ChkDate.ToString("yyyy-MM");
                    if (!months.ContainsKey(month))
                        months[month] = new Dictionary<int, int>();
                    foreach (DataRow row in new EduAttendDoc { EduID = eduID, ChkDate = day.ChkDate }.FindByEduID().Tables[0].Rows)
                    {
                        EduAttendDoc check = new EduAttendDoc();
                        check.Row2Doc(row);
                        if (!names.ContainsKey(check.MemberID))
                        {
                            memberIDs.Add(check.MemberID);
                            names[check.MemberID] = check.MemberName;
                        }
                        int count;
                        // TryGetValue leaves count at 0 the first time a member appears, so a
                        // member recorded but not marked still gets a 0 entry. A member marked on
                        // 2 of 3 days in a month ends at 2.
                        months[month].TryGetValue(check.MemberID, out count);
                        months[month][check.MemberID] = count + (check.Chk ? 1 : 0);
                    }
                }
            }

            DataTable table = new DataTable();
            table.Columns.Add("MemberName", typeof(string));
            table.Columns.Add("Month", typeof(string));
            table.Columns.Add("Attend", typeof(int));
            // Each month gets a row for every member, with 0 where absent, so 3 months and 4
            // members give 12 rows and every series has a point in every month.
            foreach (KeyValuePair<string, Dictionary<int, int>> month in months)
                foreach (int memberID in memberIDs)
                {
                    int count;
                    month.Value.TryGetValue(memberID, out count);
                    table.Rows.Add(names[memberID], month.Key, count);
                }
            CurrentChart.DataSource = table;
        }

        /// <summary>
        /// Adds the node's own ID before its children's, depth first. Tag must hold a value
        /// Convert.ToInt32 accepts.
        /// </summary>
        private void AddCourses(TreeListNode node, List<int> eduIDs)
        {
            eduIDs.Add(Convert.ToInt32(node.Tag));
            foreach (TreeListNode child in node.Nodes)
                AddCourses(child, eduIDs);
        }
    }
}
