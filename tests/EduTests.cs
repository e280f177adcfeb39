/*
 * Tests courses, their attendance checks and certificates, each in a fresh client set up by
 * ChurchTest. Course makes a course under a parent, with 0 for a top course. Checks reads one
 * course's check rows for one day. A day's checks are made with Creates; each row is then loaded
 * with Row2Doc, changed and saved with Update. Counts and rates are read back from the rows of the
 * last day.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Member.Biz;

namespace zalvaNex.Tests
{
    public class EduTests : ChurchTest
    {
        static int Course(string name, int parentID)
        {
            var course = new EduDoc { Name = name, ParentID = parentID, Startdt = "2024-03-03", Enddt = "2024-05-26" };
            course.Create();
            return course.ID;
        }

        static DataRow[] Checks(int eduID, DateTime day)
        {
            return new EduAttendDoc { EduID = eduID, ChkDate = day }.FindByEduID().Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void CourseAttendanceAndCertificate()
        {
            // A child's Path is its parent's name, a space and its own name.
            int school = Course("새가족반", 0), course = Course("1기", school);
            var found = new EduDoc { ID = course };
            found.FindByID();
            Assert.Equal("새가족반 1기", found.Path);
            Assert.Equal(new[] { "새가족반", "1기" }, Column(new EduDoc().FindByAll(), "Name"));

            var family = new FamilyInfoDoc { AddrZip = "04524", AddrDong = "명동", AddrBunji = "1-1" };
            family.Create();
            int kim = Member("김철수", family.FamilyInfoID), lee = Member("이영희");
            // Enrolment has no doc method in these tests, so rows go straight into Member2Edu.
            foreach (int member in new[] { kim, lee })
                Sql("INSERT INTO Member2Edu (MemberID, EduID) VALUES (@p0, @p1)", member, course);

            var days = new[] { new DateTime(2024, 3, 3), new DateTime(2024, 3, 10), new DateTime(2024, 3, 17) };
            foreach (DateTime day in days)
            {
                new EduAttendDoc { EduID = course, ChkDate = day }.Creates();
                foreach (DataRow row in Checks(course, day))
                {
                    var check = new EduAttendDoc();
                    check.Row2Doc(row);
                    // The first member is checked every day and the second only on the second day.
                    // That gives 3 of 3 for a ChkRate of 100.0 and 1 of 3 for 33.3, to one
                    // decimal.
                    check.Chk = check.MemberID == kim || day == days[1];
                    check.Update();
                }
            }
            DataRow[] last = Checks(course, days[2]);
            var kimsCheck = new EduAttendDoc();
            // The first row is the first member's; the family's dong and zip come through the
            // check row.
            kimsCheck.Row2Doc(last[0]);
            Assert.Equal("김철수", kimsCheck.MemberName);
            Assert.Equal("명동", kimsCheck.Dong);
            Assert.Equal("04524", kimsCheck.Zip);
            Assert.Equal("2024-03-03", kimsCheck.StartDt);
            Assert.Equal(2, kimsCheck.We); // 17 March: the third week of the month, counted from 0
            Assert.True(kimsCheck.UserChecked && kimsCheck.Chk);
            Assert.Equal(new[] { 3, 1 }, last.Select(r => Convert.ToInt32(r["ChkCnt"])));
            Assert.Equal(new[] { 100.0, 33.3 }, last.Select(r => Convert.ToDouble(r["ChkRate"])));
            DataTable dates = new EduAttendDoc { EduID = course }.ChkDatesByEduID().Tables[0];
            // Checked members per date: one, then both, then one.
            Assert.Equal(new[] { 1, 2, 1 }, dates.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ChkCnt"])));

            // the week of the year no longer goes as the month: the day's checks are removed
            new EduAttendDoc { EduID = course, ChkDate = days[1] }.Delete(0);
            Assert.False(Checks(course, days[1]).Any(r => Convert.ToBoolean(r["UserChecked"])));
            Assert.Equal(2, new EduAttendDoc { EduID = course }.ChkDatesByEduID().Tables[0].Rows.Count);

            var cert = new EduCertDoc { Certname = "수료증", Certfile = "%PDF-1.4 수료" };
            // Create returns the new ID, which FindByInfoID then reads by.
            int certID = cert.Create();
            Assert.True(certID > 0);
            var read = new EduCertDoc();
            read.FindByInfoID(certID);
            Assert.Equal("%PDF-1.4 수료", read.Certfile);
            read.Certname = "새가족 수료증";
            read.UpdateByCertName();
            Assert.Equal(new[] { "새가족 수료증" }, Column(new EduCertDoc().FindByAll(), "CertName"));
            Assert.True(new EduCertDoc().Delete(certID));
            Assert.Empty(new EduCertDoc().FindByAll().Tables[0].Rows);
        }

        [Fact]
        public void MarksOutsideTheClassDeletesAndUnknownCertificates()
        {
            int course = Course("제자훈련", 0), child = Course("1반", course);
            int visitor = Member("방문자");

            // a member not enrolled is marked through Update alone
            var day = new DateTime(2024, 4, 7);
            // Update alone adds a row, with its comment, for a member who is not enrolled.
            new EduAttendDoc { EduID = course, ChkDate = day, MemberID = visitor, Chk = true, Comment = "청강" }.Update();
            DataRow row = Checks(course, day).Single();
            Assert.Equal("청강", row["Comment"]);
            Assert.True(Convert.ToBoolean(row["Chk"]));

            var renamed = new EduDoc { ID = course };
            renamed.FindByID();
            renamed.Name = "제자반";
            renamed.Update();
            // Renaming the parent rewrites the child's stored Path.
            Assert.Equal("제자반 1반", new EduDoc { ID = child }.FindByID()["Path"]);
            Assert.Equal(new[] { "제자반 1반" }, Column(new EduDoc().FindByIds(child.ToString()), "Path"));
            // Deleting the parent takes the child with it, so the child's own Delete then finds
            // nothing and returns false.
            Assert.True(new EduDoc { ID = course }.Delete());
            Assert.False(new EduDoc { ID = child }.Delete());
            Assert.Empty(new EduDoc().FindByAll().Tables[0].Rows);

            // For unknown IDs, Delete returns false and Update returns 0 rows.
            Assert.False(new EduCertDoc().Delete(int.MaxValue));
            Assert.Equal(0, new EduCertDoc { Certinfoid = int.MaxValue, Certname = "x" }.Update());
        }
    }
}
