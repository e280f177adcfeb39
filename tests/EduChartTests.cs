/*
 * Tests the course attendance chart: courses form a tree by ParentID, members are marked present
 * or absent per course and day, and the chart shows each member's count per month for the chosen
 * course and years. Chart builds the data and a screen set to 2026–2026; the tests reach its
 * private controls and handlers by reflection.
 */
using System;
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
    public class EduChartTests : ChurchTest
    {
        int school, course, other, kim, lee, visitor, park;

        static int Course(string name, int parentID)
        {
            var edu = new EduDoc { Name = name, ParentID = parentID };
            edu.Create();
            return edu.ID;
        }

        static void Mark(int eduID, int memberID, DateTime day, bool present)
        {
            // Each mark is saved through Update with the course, day, member and Chk set; it is
            // also how the visitor, who takes no course, gets a check.
            new EduAttendDoc { EduID = eduID, ChkDate = day, MemberID = memberID, Chk = present }.Update();
        }

        // 새가족반 > 1기 (김철수, 이영희 taking it; 방문자 marked once), 제자훈련 (박민수)
        EduChart Chart()
        {
            school = Course("새가족반", 0); course = Course("1기", school); other = Course("제자훈련", 0);
            kim = Member("김철수"); lee = Member("이영희"); visitor = Member("방문자"); park = Member("박민수");
            foreach (int[] taking in new[] { new[] { kim, course }, new[] { lee, course }, new[] { park, other } })
                Sql("INSERT INTO Member2Edu (MemberID, EduID) VALUES (@p0, @p1)", taking[0], taking[1]);
            foreach (DateTime day in new[] { new DateTime(2026, 1, 4), new DateTime(2026, 1, 11), new DateTime(2026, 2, 1) })
            {
                new EduAttendDoc { EduID = course, ChkDate = day }.Creates();
                Mark(course, kim, day, true);
                // Kim is present on all three days and lee only on Jan 11, which gives kim 2 and 1
                // and lee 1 and 0 for January and February 2026.
                Mark(course, lee, day, day.Day == 11);
            }
            Mark(course, visitor, new DateTime(2026, 2, 1), true);
            // Park's one check falls in Dec 2025 and in another course, outside both the 2026
            // years and the course chosen first.
            Mark(other, park, new DateTime(2025, 12, 28), true);
            var chart = new EduChart();
            Get<SpinEdit>(chart, "spinEdit1").Value = 2026;
            Get<SpinEdit>(chart, "spinEdit2").Value = 2026;
            return chart;
        }

        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        static string[] Points(EduChart chart)
        {
            return Get<ChartControl>(chart, "chartControl1").Series
                .SelectMany(s => s.Points.Select(p => s.Name + " " + p.Argument + " " + p.Values[0])).ToArray();
        }

        [Fact]
        public void ACourseListedBeforeItsParentHangsUnderIt()
        {
            // moved under a newer course, 새가족반 comes after 1기 (FindByAll orders by ParentID)
            int school = Course("새가족반", 0);
            Course("1기", school);
            int newer = Course("교육부", 0);
            new EduDoc { ID = school, ParentID = newer, Name = "새가족반" }.Update();
            // The single root is 교육부, so the moved course and its child hang one and two levels
            // below it.
            using (EduChart chart = new EduChart())
                Assert.Equal(@"교육부\새가족반\1기", Get<TreeList>(chart, "treeList1").Nodes.Cast<TreeListNode>().Single().Nodes[0].Nodes[0].FullPath);
        }

        [Fact]
        public void ChartsEachMembersAttendanceByMonthInTheChosenCourse()
        {
            using (EduChart chart = Chart())
            {
                TreeListNode chosen = (TreeListNode)Get<TreeList>(chart, "treeList1").Nodes[0];
                // pNode is set directly to the root node 새가족반 rather than by focusing the tree;
                // the checks are all in its child 1기.
                chart.GetType().GetField("pNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(chart, chosen);
                Click(chart, "btn_Get_Click");

                Assert.Equal("새가족반", Get<PopupContainerEdit>(chart, "popupContainerEdit1").EditValue);
                // Each member with a check in the course shows a point for each month, a month
                // without one as 0, so the visitor appears with 0 for January.
                Assert.Equal(new[] { "김철수 2026-01 2", "김철수 2026-02 1", "이영희 2026-01 1", "이영희 2026-02 0",
                    "방문자 2026-01 0", "방문자 2026-02 1" }, Points(chart));
            }
        }

        [Fact]
        public void EveryCourseAfterResetTheYearsChosenAndTheSwap()
        {
            using (EduChart chart = Chart())
            {
                Get<SpinEdit>(chart, "spinEdit1").Value = 2025;
                // Reset clears the chosen course, so every course counts and park's Dec 2025 check
                // shows once the start year is 2025.
                Click(chart, "btn_Reset_Click");
                Click(chart, "btn_Get_Click");
                Assert.Equal("", Get<PopupContainerEdit>(chart, "popupContainerEdit1").EditValue);
                Assert.Contains("박민수 2025-12 1", Points(chart));
                Assert.Contains("방문자 2026-02 1", Points(chart));

                Get<SpinEdit>(chart, "spinEdit2").Value = 2025;
                Click(chart, "btn_Get_Click");
                // With both years at 2025 only December remains; kim and lee show 0 there, their
                // checks being in 2026.
                Assert.Equal(new[] { "김철수 2025-12 0", "이영희 2025-12 0", "박민수 2025-12 1" }, Points(chart));

                ChartControl control = Get<ChartControl>(chart, "chartControl1");
                Click(chart, "cb_IsSeriesTemplate_Changed");
                // The swap makes months the series and member names the arguments.
                Assert.Equal(new[] { "Month", "MemberName" }, new[] { control.SeriesDataMember, control.SeriesTemplate.ArgumentDataMember });
            }
        }
    }
}
