/*
 * Tests the attendance chart screen against the parish, districts, members and Sunday checks built
 * in the constructor, which xUnit runs again for each test. The tests reach the screen's private
 * controls and handlers by reflection through Get and Call, set years, a group, a setting or
 * dates, run the handlers and compare what the charts and grids show.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Chart;

namespace zalvaNex.Tests
{
    public class AttendChartTests : ChurchTest
    {
        int parish, first, second;
        int kim, lee, park;

        /// <summary>
        /// A parish with two districts; kim and lee in the first, park in the second; the attendance
        /// settings; checks of 주일예배 on the Sundays from Jan 7 2024 to Dec 29 2024 (kim and park every
        /// week, lee every second week) and one on Jan 5 2025 (kim).
        /// </summary>
        public AttendChartTests()
        {
            parish = Group("교구", 0, GroupDoc.Type_1vs1);
            first = Group("1구역", parish, GroupDoc.Type_1vs1);
            second = Group("2구역", parish, GroupDoc.Type_1vs1);
            kim = Member("김철수"); lee = Member("이영희"); park = Member("박민수");
            new Member2GroupDoc { GroupID = first }.Create(new[] { kim, lee });
            new Member2GroupDoc { GroupID = second }.Create(new[] { park });
            string[] settings = { "주일예배", "수요예배", "새벽기도" };
            for (int i = 0; i < settings.Length; i++)
                new SettingDoc { SettingName = SettingDoc.SettingName_Attend, SettingValue = settings[i], RowIndex = i }.Create();
            SettingDoc.dsSetting = null;
            // The loop stops on Jan 5 2025, so it covers the 52 Sundays from day 7 to day 364 of
            // leap year 2024; days with DayOfYear % 14 == 7 (7, 21, ... 357) give lee 26 checks,
            // which with kim's 52 make the 78 of 1구역.
            for (DateTime day = new DateTime(2024, 1, 7); day.Year == 2024; day = day.AddDays(7))
            {
                Take(day, first, day.DayOfYear % 14 == 7 ? new[] { kim, lee } : new[] { kim });
                Take(day, second, new[] { park });
            }
            Take(new DateTime(2025, 1, 5), first, new[] { kim });
        }

        static void Take(DateTime day, int group, int[] came)
        {
            var attend = new AttendDoc { ChkDate = day, Category = "주일예배" };
            // Creates fills the day's rows for the group; every row FindByGroupID returns is then
            // marked present only if its member is in came, and saved.
            attend.Creates(group);
            foreach (DataRow row in attend.FindByGroupID(group).Tables[0].Rows)
            {
                var check = new AttendDoc();
                check.Row2Doc(row);
                check.Chk = came.Contains(check.MemberID);
                check.Update();
            }
        }

        static T Get<T>(AttendChart chart, string name)
        {
            // Fields are looked up by name at run time, so renaming a control in AttendChart fails
            // these tests with a null reference rather than at compile time.
            return (T)typeof(AttendChart).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);
        }

        static void Call(AttendChart chart, string name)
        {
            typeof(AttendChart).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, new object[] { chart, EventArgs.Empty });
        }

        static string Points(ChartControl chart)
        {
            // Series are joined by spaces as "name:argument=value,..."; with no series at all the
            // text is empty.
            return string.Join(" ", chart.Series.Select(s => s.Name + ":" + string.Join(",", s.Points.Select(p => p.Argument + "=" + p.Values[0]))));
        }

        static TreeListNode Node(System.Windows.Forms.TreeNodeCollection nodes, string text)
        {
            // Searches depth first and answers the first node whose text matches, or null; Select
            // is lazy, so the search stops at the first hit.
            return nodes.Cast<TreeListNode>().Select(n => n.Text == text ? n : Node(n.Nodes, text)).FirstOrDefault(n => n != null);
        }

        [Fact]
        public void TheYearIsChartedByGroupAndSwapped()
        {
            using (var chart = new AttendChart())
            {
                Get<SpinEdit>(chart, "startYearSpin").Value = 2024;
                Get<SpinEdit>(chart, "endYearSpin").Value = 2024;
                TreeList tree = Get<TreeList>(chart, "groupTreeList");
                tree.FocusedNode = Node(tree.Nodes, "교구");
                Call(chart, "OnSelectNodeClick");
                Call(chart, "OnRefreshClick");
                ChartControl primary = Get<ChartControl>(chart, "primaryChart");
                // Each year is a series and each district a point: 1구역 78 (kim 52, lee 26), 2구역 52
                // (park).
                Assert.Equal("2024:1구역=78,2구역=52", Points(primary));

                // The swap makes the districts the series and the year the argument.
                Call(chart, "OnSwapSeriesMembers");
                Call(chart, "OnRefreshClick");
                Assert.Equal("1구역:2024=78 2구역:2024=52", Points(primary));
                Assert.Equal("统计范围: 교구, 주일예배, 2024～2024年出席统计", Get<PopupContainerEdit>(chart, "filterPopup").Text);
            }
        }

        [Fact]
        public void SettingsGroupsYearsAndPeriodsTheChartsRestOn()
        {
            // a group moved under a later one keeps the groups under it
            int mission = Group("선교회", 0, GroupDoc.Type_1vs1);
            // The first group in the sort text ends up under the second, as the path below shows.
            new GroupDoc().CreateByGroupSort(parish + ":" + mission, "|", ":");
            using (var chart = new AttendChart())
            {
                TreeList tree = Get<TreeList>(chart, "groupTreeList");
                Assert.Equal(@"선교회\교구\2구역", Node(tree.Nodes, "2구역").FullPath);

                // every saved attendance setting is offered, the first one chosen
                ComboBoxEdit settings = Get<ComboBoxEdit>(chart, "settingComboBox");
                Assert.Equal(new[] { "주일예배", "수요예배", "새벽기도" }, settings.Items.Cast<object>().Select(Convert.ToString));
                Assert.Equal("주일예배", settings.Text);

                // a chosen group takes the groups under it; with none chosen, every group counts;
                // each year of the range is a series of its own
                Get<SpinEdit>(chart, "startYearSpin").Value = 2024;
                Get<SpinEdit>(chart, "endYearSpin").Value = 2025;
                tree.FocusedNode = Node(tree.Nodes, "2구역");
                Call(chart, "OnSelectNodeClick");
                Call(chart, "OnRefreshClick");
                ChartControl primary = Get<ChartControl>(chart, "primaryChart");
                Assert.Equal("2024:2구역=52", Points(primary));
                Call(chart, "OnClearSelection");
                Call(chart, "OnRefreshClick");
                // With no group chosen, the range 2024–2025 adds a 2025 series holding only kim's
                // check of Jan 5 in 1구역.
                Assert.Equal("2024:1구역=78,2구역=52 2025:1구역=1", Points(primary));

                // another setting has no checks
                settings.SelectedIndex = 1;
                Call(chart, "OnRefreshClick");
                Assert.Equal("", Points(primary));
                settings.SelectedIndex = 0;

                // the detail counts the weeks that begin within the dates, by member and by month
                Get<DateEdit>(chart, "startDateEdit").DateTime = new DateTime(2024, 12, 1);
                Get<DateEdit>(chart, "endDateEdit").DateTime = new DateTime(2025, 1, 31);
                Call(chart, "Load_Click");
                DataTable members = (DataTable)Get<DevExpress.XtraGrid.GridControl>(chart, "detailGrid").DataSource;
                // The counts leave out Sunday Dec 1: kim's 5 are Dec 8, 15, 22, 29 and Jan 5,
                // lee's 2 are Dec 8 and 22, park's 4 the December Sundays from Dec 8.
                Assert.Equal(new[] { "김철수 1구역 5", "이영희 1구역 2", "박민수 2구역 4" },
                    members.Rows.Cast<DataRow>().Select(r => r["MemberName"] + " " + r["GroupName"] + " " + r["Count"]));
                Assert.Equal(kim, Convert.ToInt32(members.Rows[0]["MemberID"]));
                DataTable months = (DataTable)Get<DevExpress.XtraPivotGrid.PivotGridControl>(chart, "pivotGridPrimary").DataSource;
                // Months are those of the check dates: Dec 2024 in 1구역 is kim's 4 and lee's 2, and
                // Jan 5 2025 stands alone in 2025-01.
                Assert.Equal(new[] { "2024-12 1구역 6", "2024-12 2구역 4", "2025-01 1구역 1" },
                    months.Rows.Cast<DataRow>().Select(r => r["Month"] + " " + r["GroupName"] + " " + r["Count"]));

                // the comparison: the dates against the comparison dates, a series each
                Get<DateEdit>(chart, "compareStartDateEdit").DateTime = new DateTime(2024, 1, 1);
                Get<DateEdit>(chart, "compareEndDateEdit").DateTime = new DateTime(2024, 1, 31);
                Call(chart, "Query_Click");
                ChartControl secondary = Get<ChartControl>(chart, "secondaryChart");
                string dec = new DateTime(2024, 12, 1).ToShortDateString() + "～" + new DateTime(2025, 1, 31).ToShortDateString();
                string jan = "对比 " + new DateTime(2024, 1, 1).ToShortDateString() + "～" + new DateTime(2024, 1, 31).ToShortDateString();
                // Jan 1–31 2024 also takes in Sunday Feb 4, whose week begins Jan 29, so 1구역 is 8
                // (kim 5, lee 3: Jan 7, Jan 21, Feb 4) and 2구역 5; the first span gives kim 5 plus
                // lee 2 and park's 4.
                Assert.Equal(dec + ":1구역=7,2구역=4 " + jan + ":1구역=8,2구역=5", Points(secondary));
            }
        }
    }
}
