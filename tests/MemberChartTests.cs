/*
 * Drives the member chart form through its private fields and handlers, by reflection, to check
 * what it counts. Church seeds two gender settings and three groups of dated members. Open builds
 * the form while a timer closes the modal message it raises, then sets both year spinners to 2026
 * and the combo to index 2. Refresh runs the refresh handler and flattens the chart into strings.
 * A test picks a group by focusing a tree node and calling a popup handler before Refresh, and the
 * counts change with that choice.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Chart;

namespace zalvaNex.Tests
{
    public class MemberChartTests : ChurchTest
    {
        /// <summary>
        /// These hold the ids of the two top groups and of the district under the first one, all
        /// set by Church.
        /// </summary>
        int root, district, other;

        /// <summary>Two men and three women of a district and its parent, one man elsewhere, genders M, F set in that order.</summary>
        void Church()
        {
            // The cached settings are cleared before the genders are created. The genders'
            // RowIndex order, M then F, matches the order of the chart's series.
            SettingDoc.dsSetting = null;
            new SettingDoc { SettingName = SettingDoc.SettingName_Gender, SettingValue = "M", RowIndex = 1 }.Create();
            new SettingDoc { SettingName = SettingDoc.SettingName_Gender, SettingValue = "F", RowIndex = 2 }.Create();
            root = Group("1교구", 0, GroupDoc.Type_1vs1);
            district = Group("1구역", root, GroupDoc.Type_1vs1);
            other = Group("2교구", 0, GroupDoc.Type_1vs1);
            // One entry, the parent group's woman on 2025-12-31, falls before 2026, so no F point
            // is counted for January.
            Join(root, Entered("김철수", "M", "2026-01-10"), Entered("이영희", "F", "2025-12-31"));
            Join(district, Entered("박민수", "M", "2026-03-05"), Entered("최지은", "F", "2026-03-15"), Entered("정다은", "F", "2026-03-28"));
            Join(other, Entered("강호동", "M", "2026-02-01"));
        }

        static int Entered(string name, string gender, string entryDate)
        {
            var member = new MemberDoc { MemberName = name, Gender = gender, EntryDate = entryDate };
            member.Create();
            return member.MemberID;
        }

        static void Join(int groupID, params int[] memberIDs)
        {
            new Member2GroupDoc { GroupID = groupID }.Create(memberIDs);
        }

        static T Get<T>(MemberChart form, string field)
        {
            // This reads a private instance field by name. A misspelt name gives a null FieldInfo,
            // and the call then throws.
            return (T)typeof(MemberChart).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(MemberChart form, string method)
        {
            // Handlers are invoked with the form as sender and with empty args.
            typeof(MemberChart).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Opens the chart, closing the message that the type list's hidden procedure names raise.</summary>
        static MemberChart Open()
        {
            MemberChart form = null;
            // A Windows Forms timer ticks inside the message's modal loop, so its tick can close
            // the box the constructor is waiting on. The timer is disposed once the constructor
            // returns.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        box.Close();
                };
                timer.Start();
                form = new MemberChart();
            }
            // Both year bounds are 2026, so the chart spans 2026 alone.
            Get<NumericUpDown>(form, "spinEdit1").Value = 2026;
            Get<NumericUpDown>(form, "spinEdit2").Value = 2026;
            Get<ComboBox>(form, "comboBoxEdit2").SelectedIndex = 2;
            return form;
        }

        /// <summary>Refreshes the chart and reads its points as "series argument value".</summary>
        static string[] Refresh(MemberChart form)
        {
            Call(form, "simpleButton1_Click");
            // Each point has one value, read with Single, and the strings come series by series in
            // point order.
            return Get<ChartControl>(form, "chartControl_render").Series
                .SelectMany(s => s.Points.Select(p => s.Name + " " + p.Argument + " " + p.Values.Single())).ToArray();
        }

        static TreeListNode Node(MemberChart form, string name)
        {
            TreeList tree = Get<TreeList>(form, "treeList1");
            // Only the top level and its children are searched, and the name must be unique there.
            return tree.Nodes.Cast<TreeListNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeListNode>())).Single(n => n.Text == name);
        }

        [Fact]
        public void ChartCountsTheChosenGroupsEntriesByGenderAndMonth()
        {
            Church();
            using (MemberChart form = Open())
            {
                Get<TreeList>(form, "treeList1").FocusedNode = Node(form, "1교구");
                Call(form, "popupBrickButton1_Click");
                // Choosing the parent group counts its district too: the March M is the district's
                // man and the March F are its two women. The other group's February man is left
                // out.
                Assert.Equal(new[] { "M 2026-01 1", "M 2026-02 0", "M 2026-03 1", "F 2026-01 0", "F 2026-02 0", "F 2026-03 2" }, Refresh(form));
            }
        }

        [Fact]
        public void CancelKeepsTheChosenGroupAndClearChartsEveryMember()
        {
            Church();
            using (MemberChart form = Open())
            {
                TreeList tree = Get<TreeList>(form, "treeList1");
                tree.FocusedNode = Node(form, "1구역");
                Call(form, "popupBrickButton1_Click");
                tree.FocusedNode = Node(form, "2교구");
                // Cancel puts the focus back on the district chosen before, and the counts cover
                // the district alone.
                Call(form, "popupButtonCancel_Click");
                Assert.Equal("1구역", tree.FocusedNode.Text);
                Assert.Equal(new[] { "M 2026-01 0", "M 2026-02 0", "M 2026-03 1", "F 2026-01 0", "F 2026-02 0", "F 2026-03 2" }, Refresh(form));

                // Hiding the popup clears the choice, so every member counts, and the other
                // group's man fills M February.
                Call(form, "popupContainerControl1_Hide");
                Assert.Equal(new[] { "M 2026-01 1", "M 2026-02 1", "M 2026-03 1", "F 2026-01 0", "F 2026-02 0", "F 2026-03 2" }, Refresh(form));
            }
        }
    }
}
