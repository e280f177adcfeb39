/*
 * Exercises VisitDoc, VisitLogDoc and ScheduleDoc against the test database. The visit test
 * creates three visits, reads and updates one, and checks the visitor statistics and the member,
 * category, search and last-visit queries. It then checks the log's snapshots and the Deleted
 * flag. The schedule test keeps entries for two users and checks which queries return only a
 * user's own entries and which also add the other user's open ones.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Tests
{
    public class VisitTests : ChurchTest
    {
        static string Day(int month, int day)
        {
            // Dates go through ToShortDateString in the current culture, the same string form in
            // which Visitdt is stored and read back, as the FindByID check compares.
            return new DateTime(2024, month, day).ToShortDateString();
        }

        static int Visit(int memberID, string visitor, string category, string visitdt, decimal expense)
        {
            // The subject is the category and date joined by a space, as the third visit's first
            // log entry shows.
            var visit = new VisitDoc { MemberID = memberID, Visitor = visitor, Category = category, Visitdt = visitdt, Subject = category + " " + visitdt, VisitExpense = expense };
            visit.Create();
            return visit.VisitID;
        }

        [Fact]
        public void VisitsTheirStatisticsAndTheirLog()
        {
            int group = Group("1구역", 0, GroupDoc.Type_1vs1);
            int kim = Member("김철수"), lee = Member("이영희");
            new Member2GroupDoc { GroupID = group }.Create(new[] { kim });
            int first = Visit(kim, "목사", "심방", Day(3, 5), 12.5m);
            Visit(kim, "전도사", "전화", Day(4, 10), 0m);
            int third = Visit(lee, "목사", "심방", Day(4, 20), 30000m);

            var visit = new VisitDoc { VisitID = first };
            visit.FindByID();
            Assert.Equal(12.5m, visit.VisitExpense);
            Assert.Equal(Day(3, 5), visit.Visitdt);
            visit.Subject = "병문안";
            visit.Update();
            visit = new VisitDoc { VisitID = first };
            visit.FindByID();
            Assert.Equal("병문안", visit.Subject);
            Assert.Equal(12.5m, visit.VisitExpense);

            // In the first range, 목사 made the first and third visits and 전도사 one, and 목사's expense
            // is 12.5 + 30000 = 30012.5.
            DataTable visitors = new VisitDoc().Visitors(Day(3, 1), Day(4, 30)).Tables[0];
            Assert.Equal(new[] { "목사", "전도사" }, visitors.Rows.Cast<DataRow>().Select(r => (string)r["ClientUserName"]));
            Assert.Equal(new[] { 2, 1 }, visitors.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["VisitCnt"])));
            Assert.Equal(30012.5m, Convert.ToDecimal(visitors.Rows[0]["VisitExpense"]));
            Assert.Equal(new[] { "목사" }, Column(new VisitDoc().Visitors(Day(4, 15), Day(4, 30)), "ClientUserName"));
            // 목사's two visits in the range are lee's and kim's, with lee's later visit listed
            // first.
            Assert.Equal(new[] { "이영희", "김철수" }, Column(new VisitDoc().FindByVisitor("목사", Day(3, 1), Day(4, 30)), "MemberName"));
            Assert.Equal(2, new VisitDoc { MemberID = kim }.FindByMemberID().Tables[0].Rows.Count);
            Assert.Equal(new[] { "심방" }, Column(new VisitDoc().FindByCategory(kim, "심방"), "Category"));
            // A comma-separated category list matches either category, giving kim's call and his
            // home visit.
            Assert.Equal(new[] { "전화", "심방" }, Column(new VisitDoc().FindByCategory(kim, "심방,전화"), "Category"));

            // The first argument is a condition text and the second a group ID. Only kim is in the
            // group, and his one 심방 visit now has the updated subject.
            Assert.Equal(new[] { "병문안" }, Column(new VisitDoc().FindBySearch("Category = '심방'", group.ToString()), "Subject"));
            Assert.Equal(3, new VisitDoc().FindBySearch("", "").Tables[0].Rows.Count);
            DataTable last = new VisitDoc().FindByLast("", "").Tables[0];
            Assert.Equal(new[] { "이영희", "김철수" }, last.Rows.Cast<DataRow>().Select(r => (string)r["MemberName"]));
            // One row per member: lee with one visit, kim with two.
            Assert.Equal(new[] { 1, 2 }, last.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["VisitCnt"])));

            var log = new VisitLogDoc();
            // Each Create stores the visit's current fields, so after the update the log holds
            // both the old and the new subject.
            log.Create(third);
            Assert.Equal(third, log.VisitID);
            var changed = new VisitDoc { VisitID = third };
            changed.FindByID();
            changed.Subject = "재심방";
            changed.Update();
            log.Create(third);
            DataTable entries = log.FindByVisitId(third).Tables[0];
            Assert.Equal(new[] { "심방 " + Day(4, 20), "재심방" }, entries.Rows.Cast<DataRow>().Select(r => (string)r["Subject"]));
            log.Delete();
            Assert.Empty(log.FindByVisitId(third).Tables[0].Rows);
            // A VisitID with no visit leaves VisitID at 0.
            log.Create(int.MaxValue);
            Assert.Equal(0, log.VisitID);

            changed.Deleted = true;
            // Delete with Deleted true hides the visit from FindByMemberID, and with Deleted false
            // brings it back, so the row stays in the table.
            changed.Delete();
            Assert.Empty(new VisitDoc { MemberID = lee }.FindByMemberID().Tables[0].Rows);
            changed.Deleted = false;
            changed.Delete();
            Assert.Single(new VisitDoc { MemberID = lee }.FindByMemberID().Tables[0].Rows);
        }

        [Fact]
        public void ScheduleIsKeptPerUserAndSharedWhenOpen()
        {
            string me = "u" + ClientDBDoc.ClientName, other = "o" + ClientDBDoc.ClientName;
            var mine = new ScheduleDoc { UserID = me, Subject = "구역예배", StartTime = new DateTime(2024, 6, 2, 10, 0, 0), EndTime = new DateTime(2024, 6, 2, 11, 0, 0), Price = 12345.67m };
            mine.Create();
            new ScheduleDoc { UserID = other, Subject = "심방", IsOpen = true, StartTime = new DateTime(2024, 6, 3, 14, 0, 0) }.Create();
            new ScheduleDoc { UserID = other, Subject = "개인", StartTime = new DateTime(2024, 6, 4, 9, 0, 0) }.Create();

            var read = new ScheduleDoc { ID = mine.ID };
            read.FindByID();
            Assert.Equal(12345.67m, read.Price);
            Assert.Equal(new DateTime(2024, 6, 2, 11, 0, 0), read.EndTime);
            read.Subject = "구역장 모임";
            read.Update();

            var doc = new ScheduleDoc();
            Assert.Equal(new[] { "구역장 모임" }, Column(doc.FindByUserID(ClientDBDoc.ClientName, me), "Subject"));
            Assert.Equal(new[] { "심방", "개인" }, Column(doc.FindByUserID(ClientDBDoc.ClientName, other), "Subject"));
            // FindByAll gives the user's own entries plus other users' open ones, so the other
            // user's closed 개인 entry is left out.
            Assert.Equal(new[] { "구역장 모임", "심방" }, Column(doc.FindByAll(ClientDBDoc.ClientName, me), "Subject"));
            Assert.Equal(3, doc.FindByClientName(ClientDBDoc.ClientName).Tables[0].Rows.Count);
            // ResFindByClientName gives each user ID once, in ordinal order.
            Assert.Equal(new[] { other, me }.OrderBy(u => u, StringComparer.Ordinal), Column(doc.ResFindByClientName(ClientDBDoc.ClientName), "UserID"));
            Assert.Empty(doc.FindByClientName("no such church").Tables[0].Rows);

            Assert.True(read.Delete());
            // Delete reports whether an entry was removed; the second call finds none.
            Assert.False(read.Delete());
            Assert.Empty(doc.FindByUserID(ClientDBDoc.ClientName, me).Tables[0].Rows);
        }
    }
}
