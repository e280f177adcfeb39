/*
 * Renders the program's XtraReport classes from in-memory DataTables shaped like the Doc classes'
 * results, then asserts on the texts of the bricks on the generated pages. Table builds each
 * input, and Texts renders a report and flattens one page's bricks to strings, so each check is on
 * a text or on the order of two texts. Members, Family, Edu and Groups describe three members in
 * two families, one of them without a spouse. The member, visit and couple tests pass these tables
 * in and narrow them with PassParameters. The preview, scheduler and certificate tests also go
 * through Program and the static client and user settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Member.UI;
using zalvaNex.Report;

namespace zalvaNex.Tests
{
    /// <summary>The reports and label sheets, printed from tables shaped as the Doc classes return them.</summary>
    public class ReportTests : ChurchTest
    {
        /// <summary>
        /// Columns are split on commas without trimming, so the list must hold no spaces. A name
        /// ending in ID gives an int column and every other name a string column, so "RowNumber"
        /// stays a string while "GroupID" takes ints. Each row's values are matched to the columns
        /// by position.
        /// </summary>
        static DataTable Table(string columns, params object[][] rows)
        {
            var table = new DataTable();
            foreach (string c in columns.Split(','))
                table.Columns.Add(c, c.EndsWith("ID") ? typeof(int) : typeof(string));
            foreach (object[] row in rows) table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// CreateDocument renders the report again on every call. The list holds one text per brick
        /// of the zero-based page, in brick order, and the IndexOf comparisons rely on that order.
        /// </summary>
        static List<string> Texts(XtraReport report, int page = 0)
        {
            report.CreateDocument();
            return report.Pages[page].Items.Select(b => b.Text).ToList();
        }

        const string MemberColumns = "MemberID,FamilyInfoID,MemberNames,SpouseMemberID,SpouseMemberNames,Gender,BirthDatesAge,MobilePhone,Dutys,Duty,AddressZip";

        /// <summary>
        /// Members 1 and 2 are a couple in family 10, and their SpouseMemberID and
        /// SpouseMemberNames point at each other. Member 3 is alone in family 20, with -1 and an
        /// empty spouse name.
        /// </summary>
        static DataTable Members()
        {
            return Table(MemberColumns,
                new object[] { 1, 10, "김철수", 2, "이영희", "남", "1970-01-01 (55)", "010-1111", "집사", "집사", "서울 1" },
                new object[] { 2, 10, "이영희", 1, "김철수", "여", "1972-02-02 (53)", "010-2222", "권사", "권사", "서울 1" },
                new object[] { 3, 20, "박민수", -1, "", "남", "1980-03-03 (45)", "010-3333", "성도", "성도", "부산 2" });
        }

        /// <summary>
        /// The same three members as family rows, so a report narrowed to family 20 has only member
        /// 3's row to print.
        /// </summary>
        static DataTable Family()
        {
            return Table("MemberID,FamilyInfoID,MemberName,FamilyRelation,Gender,BirthDatesAge,MobilePhone,Duty,Dutys,AddressZip",
                new object[] { 1, 10, "김철수", "본인", "남", "", "", "", "", "서울 1" },
                new object[] { 2, 10, "이영희", "배우자", "여", "", "", "", "", "서울 1" },
                new object[] { 3, 20, "박민수", "본인", "남", "", "", "", "", "부산 2" });
        }

        /// <summary>
        /// One course each for members 1 and 3, so narrowing to member 3 must keep one course text
        /// and drop the other.
        /// </summary>
        static DataTable Edu()
        {
            return Table("MemberID,IncludeDts,Path", new object[] { 1, "2020", "제자훈련" }, new object[] { 3, "2021", "새가족반" });
        }

        /// <summary>
        /// One group path per family, keyed by both MemberID and FamilyInfoID.
        /// </summary>
        static DataTable Groups()
        {
            return Table("MemberID,FamilyInfoID,GroupMemberName,IncludeDt,Path",
                new object[] { 1, 10, "김철수", "2019", "1교구" }, new object[] { 3, 20, "박민수", "2022", "2교구" });
        }

        [Fact]
        public void LabelSheetsPrintEachAddressWholeOnAPage()
        {
            // Every field of row i ends in i, the zip included, so EndsWith("22") matches all of
            // row 22's texts. StartsWith on the name prefix finds one brick per label: page one
            // holds labels 1 to 21 and page two the last two.
            DataTable rows = Table("MemberName,Address1,Address2,Zip",
                Enumerable.Range(1, 23).Select(i => new object[] { "이름" + i, "주소" + i, "번지" + i, "123-45" + i }).ToArray());
            var sheet = new AddressFormtec3105 { DataSource = rows };
            // Bindings are created once DataSource is set and before CreateDocument; the
            // attendance report below follows the same order.
            sheet.CreateDataBindings();
            sheet.CreateDocument();
            // a label that doesn't fit in what is left of page 1 goes whole to page 2
            Assert.Equal(2, sheet.Pages.Count);
            Assert.DoesNotContain(sheet.Pages[0].Items, b => b.Text.EndsWith("22") || b.Text.EndsWith("23"));
            Assert.Equal(new[] { "이름22", "이름23" }, sheet.Pages[1].Items.Where(b => b.Text.StartsWith("이름")).Select(b => b.Text));
            Assert.Contains("이름1", Texts(sheet));
            // Texts renders again and reads page one, where the fixed 님 brick is printed along
            // with the labels.
            Assert.Contains("님", Texts(sheet));

            // the US sheet shows the name and the first address line (once hidden in a panel)
            var us = new AddressFormtec3105US { DataSource = rows };
            us.CreateDataBindings();
            List<string> texts = Texts(us);
            Assert.Contains("이름1", texts);
            Assert.Contains("주소1", texts);
        }

        [Fact]
        public void MemberReportListsThePassedMembersFamilyEducationAndGroups()
        {
            var report = new MemberReport { DtMember = Members(), DtFamily = Family(), DtEdu = Edu(), DtGroup = Groups() };
            // 3 and 20 are a MemberID and a FamilyInfoID from the tables above and pick the member
            // without a spouse, so texts of member 1 or family 10 must not print.
            report.PassParameters(3, 20);
            List<string> texts = Texts(report);
            Assert.Contains("박민수", texts);
            Assert.Contains("새가족반", texts);
            Assert.Contains("2교구", texts);
            Assert.DoesNotContain("김철수", texts);
            Assert.DoesNotContain("제자훈련", texts);
        }

        [Fact]
        public void VisitReportsListTheFamilyOfThePassedMember()
        {
            var visit = new MemberVisitReport { DtMember = Members(), DtFamily = Family(), DtEdu = Edu(), DtGroup = Groups() };
            // The same narrowing to member 3 and family 20, so member 1's spouse must not appear.
            visit.PassParameters(3, 20);
            List<string> texts = Texts(visit);
            Assert.Contains("박민수", texts);
            Assert.Contains("새가족반", texts);
            Assert.DoesNotContain("이영희", texts);

            var photo = new MemberPhotoVisitReport { DtMember = Members(), DtFamily = Family(), DtEdu = Edu(), DtGroup = Groups() };
            // Only the photo visit report takes a visit table. Its RowNumber is a string column
            // because Table types only ID columns as int.
            photo.DtVisit = Table("RowNumber,MemberName,VisitDt,Visitor,Subject,Comment", new object[] { "1", "박민수", "2024-05-01", "목사", "대심방", "기도" });
            photo.PassParameters(3, 20);
            texts = Texts(photo);
            Assert.Contains("2교구", texts);
            Assert.Contains("대심방", texts);
            Assert.DoesNotContain("이영희", texts);
            Assert.DoesNotContain("제자훈련", texts);
        }

        [Fact]
        public void CoupleReportShowsEachCoupleInItsBlock()
        {
            DataTable members = Members();
            // Removing index 1 drops member 2 from the member table, while DtSpouse keeps all
            // three rows. The first block's title therefore joins member 1's name with the
            // spouse's name, and the 010-2222 phone can only come from the spouse lookup.
            members.Rows.RemoveAt(1);
            var report = new CouplePhotoGroupReport { DtMember = members, DtSpouse = Members(), DtFamily = Family(), DtGroup = Groups() };
            List<string> texts = Texts(report);
            Assert.Contains("김철수, 이영희", texts);
            Assert.Contains("010-2222", texts);
            Assert.Contains("박민수", texts);
            // no spouse (-1, as MemberDoc stores it): the title is the member's name alone
            Assert.DoesNotContain("박민수, ", texts);
            Assert.Contains("010-3333", texts);
            Assert.Contains("부산 2", texts);
            // the second block's card is 박민수's own, after the first couple's
            Assert.True(texts.IndexOf("010-3333") > texts.IndexOf("010-2222"));
        }

        [Fact]
        public void AttendReportStartsEachGroupOnItsOwnPage()
        {
            // The rows arrive with group 2 first, yet page one must hold 1교구 and its two members
            // and page two 2교구, so the report does not print the groups in arrival order.
            DataTable rows = Table("GroupID,Path,MemberName,w1,w2", new object[] { 2, "2교구", "박민수", "O", "" },
                new object[] { 1, "1교구", "김철수", "O", "O" }, new object[] { 1, "1교구", "이영희", "", "O" });
            var report = new AttendReport { DataSource = rows, Year = "2024" };
            report.CreateDataBindings();
            List<string> first = Texts(report), second = Texts(report, 1);
            Assert.Equal(2, report.Pages.Count);
            Assert.Contains("1교구", first);
            Assert.True(first.IndexOf("김철수") < first.IndexOf("이영희"));
            Assert.DoesNotContain("박민수", first);
            Assert.Contains("2교구", second);
            Assert.Contains("박민수", second);
        }

        [Fact]
        public void PreviewShowsItsPageCountAndOrientationInTheProgramsLocalizerTexts()
        {
            // Setup installs the program's localizers, so the status bar holds their literal
            // page-count text, filled with 2 for the two groups' pages, followed by their
            // orientation text.
            Program.Setup();
            var report = new AttendReport { DataSource = Table("GroupID,Path,MemberName,w1", new object[] { 1, "1교구", "김철수", "O" }, new object[] { 2, "2교구", "박민수", "O" }), Year = "2024" };
            report.CreateDataBindings();
            report.ShowPreview();
            // ShowPreview leaves a non-modal form open; the last open form whose type is named
            // PreviewForm is taken and disposed by the using block.
            using (Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "PreviewForm"))
                Assert.Equal(new[] { "正在生成文件(页数：2)……", "横向" }, preview.Controls.OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void SchedulerReportShowsTheUsersAppointments()
        {
            // UserName is static and shared by all tests, so the old value is restored in finally
            // even when an assert fails.
            string user = ClientUserDoc.UserName;
            try
            {
                ClientUserDoc.UserName = "담당자";
                var storage = new SchedulerStorage();
                // Resource a's caption is the user name set above, and the appointment on resource
                // b is left out of the output.
                storage.Resources.Add(new Resource("a", "담당자"));
                storage.Resources.Add(new Resource("b", "다른사람"));
                DateTime day = new DateTime(2024, 5, 6);
                storage.Appointments.Add(new Appointment { Start = day.AddHours(10), End = day.AddHours(11), Subject = "심방", ResourceId = "a" });
                storage.Appointments.Add(new Appointment { Start = day.AddHours(14), End = day.AddHours(15), Subject = "회의", ResourceId = "b" });
                storage.Appointments.Add(new Appointment { Start = day.AddDays(1).AddHours(9), End = day.AddDays(1).AddHours(10), Subject = "다음날", ResourceId = "a" });
                // The daily interval ends at the start of the next day, so the next day's 09:00
                // appointment falls outside it. The seven-day week and timeline intervals hold it,
                // and the timeline adds the month and day.
                var report = new SchedulerReportDaily { schedulerStorage = storage, timeInterval = new TimeInterval(day, day.AddDays(1)) };
                List<string> texts = Texts(report);
                Assert.Contains("10:00 심방", texts);
                Assert.Contains("담당자", texts);
                Assert.DoesNotContain("14:00 회의", texts);
                Assert.DoesNotContain("09:00 다음날", texts);

                var week = new SchedulerReportWorkWeek { schedulerStorage = storage, timeInterval = new TimeInterval(day, day.AddDays(7)) };
                Assert.Contains("09:00 다음날", Texts(week));
                var timeline = new SchedulerReportTimeline { schedulerStorage = storage, timeInterval = new TimeInterval(day, day.AddDays(7)) };
                Assert.Contains("5/7 09:00 다음날", Texts(timeline));
            }
            finally
            {
                ClientUserDoc.UserName = user;
            }
        }

        [Fact]
        public void CertificateShowsTheMemberCourseChurchAndSeal()
        {
            var course = new EduDoc { Name = "새가족반", ParentID = 0, Startdt = "2024-03-03", Enddt = "2024-05-26" };
            course.Create();
            // Two members join the course. The certificate renders one page for each, and page
            // index 1 belongs to the second member linked.
            foreach (int member in new[] { Member("김철수"), Member("박민수") })
                Sql("INSERT INTO Member2Edu (MemberID, EduID) VALUES (@p0, @p1)", member, course.ID);
            // the course's texts follow the course; the tests' config gives none of the church's
            EduOpenCertificate report = Program.Certificate(new[] { "Certificate", course.ID.ToString(), "제3기", "2024", "05" });
            // A 3×3 PNG serves as the seal, so an image brick 3 pixels wide on the page identifies
            // these bytes.
            var seal = new System.IO.MemoryStream();
            new System.Drawing.Bitmap(3, 3).Save(seal, System.Drawing.Imaging.ImageFormat.Png);
            report.LabelMasterStamp = seal.ToArray();
            report.CreateDocument();
            Assert.Equal(2, report.Pages.Count);
            List<string> texts = report.Pages[1].Items.Select(b => b.Text).ToList();
            Assert.Contains("박민수", texts);
            Assert.Contains("새가족반", texts);
            // The church name from the static client settings is printed twice on the second page.
            Assert.Equal(2, texts.Count(t => t == ClientDBDoc.ClientName));
            Assert.Contains("제3기", texts);
            // The year and month arguments, 2024 and 05, print joined as 2024-05.
            Assert.Contains("2024-05", texts);
            Assert.Contains(report.Pages[1].Items, b => b.Image != null && b.Image.Width == 3);
            // a text not given is empty, never the layout's sample
            report = Program.Certificate(new[] { "Certificate", course.ID.ToString() });
            report.CreateDocument();
            Assert.Empty(report.Pages[0].Items.Select(b => b.Text).Intersect(new[] { "제2기", "2010-01-001", "이몽룡", "대한 기독교", "대한기독교", "장로합동" }));
        }
    }
}
