/*
 * ChurchTest gives each test a new client name and restores the previous one in Dispose. It also
 * has helpers that create members and groups, find a group, run SQL through AlimiTests.Sql and
 * read a column as strings. GroupTests build group trees and check paths, member order and member
 * counts. They take attendance per group day by day and check the yearly grid built from it. They
 * also show how group type, moves and deletes change membership. A day's attendance is made with
 * Creates; each row is then loaded with Row2Doc, its Chk set and saved with Update.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Tests
{
    /// <summary>Each test works in a client of its own, so that its lists start empty.</summary>
    public abstract class ChurchTest : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the client name in use
        /// before the test's own name replaces it.
        /// </summary>
        readonly string client = ClientDBDoc.ClientName;

        protected ChurchTest()
        {
            // "T" plus twelve hex digits of a GUID.
            ClientDBDoc.ClientName = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        public void Dispose()
        {
            ClientDBDoc.ClientName = client;
        }

        protected static int Member(string name, int familyInfoID = -1)
        {
            // -1 is sent as the family unless one is given.
            var member = new MemberDoc { MemberName = name, FamilyInfoID = familyInfoID };
            member.Create();
            return member.MemberID;
        }

        protected static int Group(string name, int parentID, string type)
        {
            var group = new GroupDoc { Name = name, ParentID = parentID, Type = type };
            group.Create();
            return group.ID;
        }

        protected static GroupDoc FindGroup(int id)
        {
            var group = new GroupDoc { ID = id };
            group.FindByID();
            return group;
        }

        protected static void Sql(string sql, params object[] values)
        {
            AlimiTests.Sql(sql, values);
        }

        protected static string[] Column(DataSet ds, string column)
        {
            // Convert.ToString turns numbers into text and DBNull into "", so counts compare as
            // strings.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }
    }

    public class GroupTests : ChurchTest
    {
        [Fact]
        public void GroupTreeHoldsItsMembersInOrder()
        {
            int root = Group("1교구", 0, GroupDoc.Type_1vs1);
            int district = Group("1구역", root, GroupDoc.Type_1vs1);
            Group("2구역", root, GroupDoc.Type_1vs1);
            int kim = Member("김철수"), lee = Member("이영희"), park = Member("박민수");

            GroupDoc found = FindGroup(district);
            // Path joins the root's name and the group's name with a space. One level down, RootID
            // and ParentID are both the root.
            Assert.Equal("1교구 1구역", found.Path);
            Assert.Equal(root, found.RootID);
            Assert.Equal(root, found.ParentID);

            // Members are listed in the order given to Create.
            new Member2GroupDoc { GroupID = district }.Create(new[] { kim, lee, park });
            var members = new Member2GroupDoc { GroupID = district };
            Assert.Equal(new[] { "김철수", "이영희", "박민수" }, Column(members.FindByGroupIDNoPhoto(), "MemberName"));
            // RowIndexUpdate takes the member IDs comma-separated in their new order.
            members.RowIndexUpdate(district, park + "," + kim + "," + lee);
            Assert.Equal(new[] { "박민수", "김철수", "이영희" }, Column(members.FindByGroupID(), "MemberName"));

            // Update sets one member's duty and position within the group.
            var kimInGroup = new Member2GroupDoc { GroupID = district, MemberID = kim, FolderDuty = "구역장", RowIndex = 1 };
            kimInGroup.Update();
            DataSet kimsGroups = new Member2GroupDoc { MemberID = kim }.FindByMemberID();
            Assert.Equal(new[] { "1교구 1구역" }, Column(kimsGroups, "Path"));
            var read = new Member2GroupDoc();
            read.Row2Doc(kimsGroups.Tables[0].Rows[0]);
            Assert.Equal("구역장", read.FolderDuty);

            DataSet all = new GroupDoc().FindByAll();
            Assert.Equal(new[] { "1교구", "1구역", "2구역" }, Column(all, "Name"));
            // MemberCnt counts a group's own members only: the root shows 0, though its child has
            // 3.
            Assert.Equal(new[] { "0", "3", "0" }, Column(all, "MemberCnt"));

            found.Name = "1지구";
            found.Update();
            Assert.Equal("1교구 1지구", FindGroup(district).Path);
        }

        [Fact]
        public void AttendanceTakenByGroupGivesTheYearlyGrid()
        {
            int group = Group("청년부", 0, GroupDoc.Type_1vsN);
            int kim = Member("김철수"), lee = Member("이영희"), park = Member("박민수");
            new Member2GroupDoc { GroupID = group }.Create(new[] { kim, lee, park });

            // Sundays of 2023 in weeks 1, 2, 10 and 53, and who came
            var taken = new[]
            {
                Tuple.Create(new DateTime(2023, 1, 1), new[] { kim }),
                Tuple.Create(new DateTime(2023, 1, 8), new[] { kim, lee }),
                Tuple.Create(new DateTime(2023, 3, 5), new[] { lee, park }),
                Tuple.Create(new DateTime(2023, 12, 31), new[] { kim, lee, park }),
            };
            foreach (var day in taken)
            {
                var attend = new AttendDoc { ChkDate = day.Item1, Category = "주일예배" };
                // Creates makes one check row per member of the group, each with UserChecked set.
                attend.Creates(group);
                foreach (DataRow row in attend.FindByGroupID(group).Tables[0].Rows)
                {
                    var check = new AttendDoc();
                    check.Row2Doc(row);
                    Assert.True(check.UserChecked);
                    check.Chk = day.Item2.Contains(check.MemberID);
                    check.Update();
                }
            }
            Assert.True(new AttendDoc().IsChecked("2023-03-05", group));

            // There is one row per member. Columns w1 to w53 hold a mark for each checked week and
            // "" for weeks without a check, and the weeks function shows those as "-".
            DataTable grid = new AttendDoc().AttendReportByGroup("주일예배", 2023, group.ToString()).Tables[0];
            Assert.Equal(new[] { "김철수", "이영희", "박민수" }, grid.Rows.Cast<DataRow>().Select(r => (string)r["MemberName"]));
            Func<int, string> weeks = i => string.Join("", new[] { "w1", "w2", "w3", "w10", "w53" }.Select(w => grid.Rows[i][w] is string s && s != "" ? s : "-"));
            // The first member came on days 1, 2 and 4 of the four. That gives O and O, nothing in
            // week 3, X for week 10 and O for week 53.
            Assert.Equal("OO-XO", weeks(0));
            Assert.Equal("XO-OO", weeks(1));
            Assert.Equal("XX-OO", weeks(2));
            Assert.Equal(new[] { 3, 3, 2 }, grid.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ChkCnt"])));
            // The third member came on 2 of the 4 days, and 2 / 4 gives 50.0.
            Assert.Equal(50.0, Convert.ToDouble(grid.Rows[2]["ChkRate"]));
            Assert.Equal("청년부", grid.Rows[0]["Path"]);

            var dates = new AttendDoc { Category = "주일예배" }.ChkDatesByCategory(group).Tables[0];
            // Checked members per date: 1, 2, 2 and 3.
            Assert.Equal(new[] { 1, 2, 2, 3 }, dates.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ChkCnt"])));

            var march = new AttendDoc { ChkDate = new DateTime(2023, 3, 5), Category = "주일예배" };
            march.Row2Doc(march.FindByGroupID(group).Tables[0].Rows[0]);
            Assert.Equal(10, march.We);
            // Removing the day's checks empties w10 and drops the third member's count from 2 to
            // 1.
            march.Delete(group);
            Assert.False(march.IsChecked("2023-03-05", group));
            grid = march.AttendReportByGroup("주일예배", 2023, group.ToString()).Tables[0];
            Assert.Equal("", grid.Rows[2]["w10"]);
            Assert.Equal(1, Convert.ToInt32(grid.Rows[2]["ChkCnt"]));
        }

        [Fact]
        public void GroupTypesMovesDeletesAndMembersAfterTheCheck()
        {
            int parish = Group("1교구", 0, GroupDoc.Type_1vs1);
            // The second district is created with an empty type, yet below it behaves as part of a
            // 1vs1 tree.
            int first = Group("1구역", parish, GroupDoc.Type_1vs1), second = Group("2구역", parish, "");
            int choir = Group("성가대", 0, GroupDoc.Type_1vsN);
            int alto = Group("알토", choir, GroupDoc.Type_1vsN), tenor = Group("테너", choir, GroupDoc.Type_1vsN);
            int kim = Member("김철수"), lee = Member("이영희");

            // one group per member in a 1vs1 tree (the top group's type), any number in a 1vsN tree
            new Member2GroupDoc { GroupID = first }.Create(new[] { kim, lee });
            // Joining a second group of the same 1vs1 tree takes the member out of the first one.
            // In the 1vsN tree, the member stays in both groups.
            new Member2GroupDoc { GroupID = second }.Create(new[] { kim });
            new Member2GroupDoc { GroupID = alto }.Create(new[] { kim });
            new Member2GroupDoc { GroupID = tenor }.Create(new[] { kim });
            Assert.Equal(new[] { "1교구 2구역", "성가대 알토", "성가대 테너" }, Column(new Member2GroupDoc { MemberID = kim }.FindByMemberID(), "Path"));
            Assert.Equal(new[] { "이영희" }, Column(new Member2GroupDoc { GroupID = first }.FindByGroupID(), "MemberName"));

            // a member taken out and put back; a member who joins after the check was taken
            var attend = new AttendDoc { ChkDate = new DateTime(2024, 5, 5), Category = "구역예배" };
            // The check is made while only the second member belongs to first.
            attend.Creates(first);
            new Member2GroupDoc { GroupID = first, MemberID = lee }.Delete();
            Assert.Empty(new Member2GroupDoc { GroupID = first }.FindByGroupID().Tables[0].Rows);
            // After the second member is removed and put back, the earlier check row still counts
            // as UserChecked. The first member was not in the group when the check was made and
            // shows false.
            new Member2GroupDoc { GroupID = first }.Create(new[] { lee, kim });
            DataTable checks = attend.FindByGroupID(first).Tables[0];
            Assert.Equal(new[] { "이영희", "김철수" }, checks.Rows.Cast<DataRow>().Select(r => (string)r["MemberName"]));
            Assert.Equal(new[] { true, false }, checks.Rows.Cast<DataRow>().Select(r => Convert.ToBoolean(r["UserChecked"])));
            // A date with no check gives false.
            Assert.False(attend.IsChecked("2024-05-06", first));

            // moving a group under another parent, finding by IDs, deleting a subtree
            new GroupDoc().CreateByGroupSort(second + ":" + choir + "|" + alto + ":" + choir, "|", ":");
            Assert.Equal("성가대 2구역", FindGroup(second).Path);
            Assert.Equal(new[] { "성가대 2구역", "성가대 알토" }, Column(new GroupDoc().FindByIds(second + "," + alto), "Path"));
            // Deleting the choir removes its whole subtree, including the moved district. A second
            // Delete finds nothing and returns false.
            Assert.True(new GroupDoc { ID = choir }.Delete());
            Assert.False(new GroupDoc { ID = choir }.Delete());
            Assert.Equal(new[] { "1교구", "1구역" }, Column(new GroupDoc().FindByAll(), "Name"));
        }
    }
}
