/*
 * Starts one screen of the church program, chosen by the first command-line argument. Main makes
 * the program's localizers active, removes every "/auto" argument, and then dispatches. Each
 * screen either shows a dialog, prints table rows to the console, or opens a report preview built
 * from Doc classes. Those classes read their own settings. The arguments after the screen name are
 * parsed in place, and most screens require them. If one is missing, the array index throws, and a
 * non-number throws in int.Parse. No screen name, or an unknown one, prints the usage text.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Localization;
using zalvaNex.Alimi.UI;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using zalvaNex.Localization;
using zalvaNex.Member.Chart;
using zalvaNex.Zip;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Member.UI;
using zalvaNex.Report;

namespace zalvaNex
{
    /// <summary>
    /// The program's start: zalvaNex.exe [/auto] screen [input]. The settings (zalvaNex.exe.config)
    /// are read by ClientDBDoc and ClientUserDoc themselves.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Runs before any screen is built, so every dialog and report below uses the program's
            // localizers.
            Setup();
            // AutoUpdate starts the program with /auto after an update
            args = Array.FindAll(args, a => a != "/auto");
            // After the filter, "zalvaNex.exe /auto" alone leaves no arguments, so it takes the
            // default branch and prints the usage.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "AlimiContact":
                    AlimiContactDlg alimiContactDlg = new AlimiContactDlg();
                    // The contact id is optional; without it the dialog opens with nothing loaded.
                    if (args.Length > 1)
                        alimiContactDlg.LoadData(int.Parse(args[1]));
                    alimiContactDlg.ShowDialog();
                    break;
                case "Zip":
                    // Joins every argument after the screen name with spaces, so "Zip Main Street"
                    // searches "Main Street". A bare "Zip" gives a count of 0 and an empty string.
                    string text = string.Join(" ", args, 1, args.Length - 1);
                    JusoDoc jusoDoc = new JusoDoc();
                    System.Data.DataTable found = jusoDoc.FindBySearch(text);
                    Print(found);
                    if (found.Rows.Count > 0)
                        Console.WriteLine(string.Join("\t", jusoDoc.SearchGeocoding(found.Rows[0]["Address"].ToString())));
                    break;
                case "Accounts":
                    // args[1] is the budget year; only the first result table is printed.
                    Print(new AccountDoc { BudgetYear = int.Parse(args[1]) }.FindByBudgetYear().Tables[0]);
                    break;
                case "Members":
                    Print(new MemberDoc().FindByMemberName(args[1]).Tables[0]);
                    break;
                case "Labels3105": Labels(new AddressFormtec3105(), args[1]); break;
                case "Labels3105_call": Labels(new AddressFormtec3105_call(), args[1]); break;
                case "Labels3105US": Labels(new AddressFormtec3105US(), args[1]); break;
                case "Labels3107": Labels(new AddressFormtec3107(), args[1]); break;
                case "Labels3107_call": Labels(new AddressFormtec3107_call(), args[1]); break;
                case "Labels3107US": Labels(new AddressFormtec3107US(), args[1]); break;
                case "Labels3107US_name": Labels(new AddressFormtec3107US_name(), args[1]); break;
                case "Labels3108": Labels(new AddressFormtec3108(), args[1]); break;
                case "Labels3108_call": Labels(new AddressFormtec3108_call(), args[1]); break;
                case "Labels3108US": Labels(new AddressFormtec3108US(), args[1]); break;
                case "Labels3108US_name": Labels(new AddressFormtec3108US_name(), args[1]); break;
                case "MemberReport":
                case "MemberVisitReport":
                case "MemberPhotoVisitReport":
                case "CoupleReport":
                    // All four names go to MemberSheet, which switches on the same name.
                    // CoupleReport falls into its default branch.
                    MemberSheet(args[0], int.Parse(args[1]));
                    break;
                case "MulCoupleGroupReport":
                    new MulCoupleGroupReport { DataSource = GroupMembers(args[1]) }.ShowReportPreviewDialog();
                    break;
                case "MulCouplePhotoReport":
                    new MulCouplePhotoReport { DataSource = GroupMembers(args[1]) }.ShowReportPreviewDialog();
                    break;
                case "AttendReport":
                    // AttendReport <groupId> <year> [category]
                    AttendReport attendReport = new AttendReport { Year = args[2] };
                    attendReport.DataSource = new AttendDoc().AttendReportByGroup(args.Length > 3 ? args[3] : "", int.Parse(args[2]), args[1]).Tables[0];
                    // Runs after DataSource is set, in the same order that Labels and Certificate
                    // use.
                    attendReport.CreateDataBindings();
                    attendReport.ShowReportPreviewDialog();
                    break;
                case "Schedule":
                    // The date is parsed by DateTime.Parse, which follows the current culture's
                    // format.
                    Schedule(args[1], DateTime.Parse(args[2]));
                    break;
                case "Certificate":
                    Certificate(args).ShowReportPreviewDialog();
                    break;
                case "EduChart":
                    new EduChart().ShowDialog();
                    break;
                case "VisitChart":
                    // VisitChart runs as the main window under a message loop; the other charts
                    // open as modal dialogs.
                    System.Windows.Forms.Application.Run(new zalvaNex.Member.Chart.VisitChart());
                    break;
                case "MemberChart":
                    new zalvaNex.Member.Chart.MemberChart().ShowDialog();
                    break;
                case "AttendChart":
                    new zalvaNex.Member.Chart.AttendChart().ShowDialog();
                    break;
                default:
                    Console.WriteLine("zalvaNex.exe [/auto] screen [input], the screens:");
                    Console.WriteLine("  AlimiContact [id]");
                    Console.WriteLine("  EduChart");
                    Console.WriteLine("  VisitChart");
                    Console.WriteLine("  AttendChart");
                    Console.WriteLine("  Zip <text>");
                    Console.WriteLine("  Accounts year");
                    Console.WriteLine("  Members name");
                    Console.WriteLine("  Labels3105|Labels3105_call|Labels3105US|Labels3107|Labels3107_call|Labels3107US|Labels3107US_name");
                    Console.WriteLine("    |Labels3108|Labels3108_call|Labels3108US|Labels3108US_name groupId");
                    Console.WriteLine("  MemberReport|MemberVisitReport|MemberPhotoVisitReport|CoupleReport memberId");
                    Console.WriteLine("  MulCoupleGroupReport|MulCouplePhotoReport groupId");
                    Console.WriteLine("  AttendReport groupId year [category]");
                    Console.WriteLine("  Schedule Daily|WorkWeek|Timeline date");
                    Console.WriteLine("  Certificate eduId [term] [number1] [number2]");
                    Console.WriteLine("  MemberChart");
                    break;
            }
        }

        /// <summary>Prints a table's rows, one a line, their values separated by tabs.</summary>
        static void Print(DataTable table)
        {
            // An empty table prints nothing.
            foreach (DataRow row in table.Rows)
                Console.WriteLine(string.Join("\t", row.ItemArray));
        }

        /// <summary>The members of a group, with their addresses as the label sheets print them.</summary>
        static DataTable GroupMembers(string groupId)
        {
            // Reads only the first table, the group's members without their photos.
            return new Member2GroupDoc { GroupID = int.Parse(groupId) }.FindByGroupIDNoPhoto().Tables[0];
        }

        /// <summary>A label sheet of a group's members (the sheets share no base but XtraReport).</summary>
        static void Labels(XtraReport sheet, string groupId)
        {
            sheet.DataSource = GroupMembers(groupId);
            // Both methods are looked up by name on the sheet's own type. Each sheet class must
            // therefore declare exactly one public method of each name with no parameters. If a
            // method is missing, GetMethod returns null and the call throws; if it has overloads,
            // GetMethod throws.
            sheet.GetType().GetMethod("CreateDataBindings").Invoke(sheet, null);
            sheet.GetType().GetMethod("ShowReportPreviewDialog").Invoke(sheet, null);
        }

        /// <summary>A member's profile reports, from the member, the family and the family's groups.</summary>
        static void MemberSheet(string screen, int memberId)
        {
            MemberDoc member = new MemberDoc { MemberID = memberId };
            // The member must exist: Rows[0] throws when the table is empty.
            DataTable dtMember = member.FindDataSetByID(true).Tables[0];
            // FamilyInfoID is set on the same MemberDoc, so it must be assigned before
            // FindByFamilyInfoID reads it.
            member.FamilyInfoID = Convert.ToInt32(dtMember.Rows[0]["FamilyInfoID"]);
            DataTable dtFamily = member.FindByFamilyInfoID().Tables[0];
            // The groups are the whole family's, not only this member's.
            DataTable dtGroup = new Member2GroupDoc().FindByFamilyInfoID(member.FamilyInfoID).Tables[0];
            // no Doc class lists a member's courses (Member2EduDoc has none), so that list is empty
            DataTable dtEdu = new DataTable();
            // The table has a MemberID column but never any rows.
            dtEdu.Columns.Add("MemberID", typeof(int));
            switch (screen)
            {
                case "MemberReport":
                    // the member's group (조직) as MemberDoc finds it
                    dtMember.Columns.Add("MyGroup");
                    dtMember.Rows[0]["MyGroup"] = member.FindByMyGyogu(memberId);
                    MemberReport memberReport = new MemberReport { DtMember = dtMember, DtFamily = dtFamily, DtEdu = dtEdu, DtGroup = dtGroup };
                    memberReport.PassParameters(memberId, member.FamilyInfoID);
                    memberReport.ShowReportPreviewDialog();
                    break;
                case "MemberVisitReport":
                    MemberVisitReport visitReport = new MemberVisitReport { DtMember = dtMember, DtFamily = dtFamily, DtEdu = dtEdu, DtGroup = dtGroup };
                    visitReport.PassParameters(memberId, member.FamilyInfoID);
                    visitReport.ShowReportPreviewDialog();
                    break;
                case "MemberPhotoVisitReport":
                    MemberPhotoVisitReport photoReport = new MemberPhotoVisitReport { DtMember = dtMember, DtFamily = dtFamily, DtEdu = dtEdu, DtGroup = dtGroup };
                    // Only the photo report gets the member's visits.
                    photoReport.DtVisit = new VisitDoc { MemberID = memberId }.FindByMemberID().Tables[0];
                    photoReport.PassParameters(memberId, member.FamilyInfoID);
                    photoReport.ShowReportPreviewDialog();
                    break;
                default:
                    // CoupleReport also gets the spouse's table. It gets no DtEdu and no
                    // PassParameters call.
                    new CouplePhotoGroupReport { DtMember = dtMember, DtSpouse = member.FindDataSetBySpouseID(true).Tables[0], DtFamily = dtFamily, DtGroup = dtGroup }.ShowReportPreviewDialog();
                    break;
            }
        }

        /// <summary>
        /// Certificate eduId [term] [number1] [number2]: a certificate per member taking the course.
        /// The church's texts are the config's appSettings (MasterName, Denomination, Association),
        /// the course's the arguments after the course: its term and the issue number's parts, which
        /// the layout's Number shows joined by "-". A text not given stays empty.
        /// </summary>
        public static EduOpenCertificate Certificate(string[] args)
        {
            EduOpenCertificate certificate = new EduOpenCertificate();
            // Lists the course's attendees as of today; args[1] is the course id and is required.
            certificate.Table = new EduAttendDoc { EduID = int.Parse(args[1]), ChkDate = DateTime.Today }.FindByEduID().Tables[0];
            certificate.CreateDataBindings();
            // Takes the Name of the first row found for the id; no course row means Rows[0]
            // throws.
            certificate.LabelCourse = Convert.ToString(new EduDoc().FindByIds(args[1]).Tables[0].Rows[0]["Name"]);
            certificate.LabelChurchName = ClientDBDoc.ClientName;
            certificate.LabelMasterName = ConfigurationManager.AppSettings["MasterName"] ?? "";
            certificate.LabelDenomination = ConfigurationManager.AppSettings["Denomination"] ?? "";
            certificate.LabelAssociation = ConfigurationManager.AppSettings["Association"] ?? "";
            // Pads the optional arguments with three blanks. "Certificate 12 3" gives term "3" and
            // two empty number parts, so LabelNumber is "". "Certificate 12 3 2 15" gives "2-15",
            // and "Certificate 12 3 7" gives "7". Arguments past the fifth are ignored.
            string[] course = args.Skip(2).Concat(new[] { "", "", "" }).ToArray();
            certificate.LabelGisu = course[0];
            certificate.LabelNumber1 = course[1];
            certificate.LabelNumber2 = course[2];
            certificate.LabelNumber = string.Join("-", new[] { course[1], course[2] }.Where(n => n.Trim() != ""));
            certificate.LabelYear = DateTime.Today.Year.ToString();
            // Month and day are padded to two digits, so March becomes "03".
            certificate.LabelMonth = DateTime.Today.Month.ToString("00");
            certificate.LabelDay = DateTime.Today.Day.ToString("00");
            return certificate;
        }

        /// <summary>The signed-in user's schedule as their resource's appointments, printed from the date.</summary>
        static void Schedule(string view, DateTime date)
        {
            SchedulerStorage storage = new SchedulerStorage();
            // A single resource keyed by the user's ID, which every appointment below points at.
            storage.Resources.Add(new Resource(ClientUserDoc.UserID, ClientUserDoc.UserName));
            foreach (DataRow row in new ScheduleDoc().FindByUserID(ClientDBDoc.ClientName, ClientUserDoc.UserID).Tables[0].Rows)
            {
                // Each row is turned into a ScheduleDoc to read its start, end and subject.
                ScheduleDoc schedule = new ScheduleDoc().Row2Doc(row);
                storage.Appointments.Add(new Appointment { Start = schedule.StartTime, End = schedule.EndTime, Subject = schedule.Subject, ResourceId = ClientUserDoc.UserID });
            }
            // Daily covers one day from the date. WorkWeek covers seven days, and any other view
            // name, including Timeline or a misspelling, gets the seven-day Timeline report.
            if (view == "Daily")
                new ReportPrintTool(new SchedulerReportDaily { schedulerStorage = storage, timeInterval = new TimeInterval(date, date.AddDays(1)) }).ShowPreviewDialog();
            else if (view == "WorkWeek")
                new ReportPrintTool(new SchedulerReportWorkWeek { schedulerStorage = storage, timeInterval = new TimeInterval(date, date.AddDays(7)) }).ShowPreviewDialog();
            else
                new ReportPrintTool(new SchedulerReportTimeline { schedulerStorage = storage, timeInterval = new TimeInterval(date, date.AddDays(7)) }).ShowPreviewDialog();
        }

        /// <summary>Makes the program's localizers the active ones.</summary>
        public static void Setup()
        {
            // Each localizer is a static setting, so it applies to every control and report
            // created afterwards in the process.
            EditResLocalizer.Active = new UserEditorLocalizer();
            GridResLocalizer.Active = new UserGridLocalizer();
            LayoutLocalizer.Active = new UserLayoutLocalizer();
            PivotGridResLocalizer.Active = new UserPivotGridLocalizer();
            PreviewResLocalizer.Active = new UserPrintPreviewLocalizer();
            SchedulerResLocalizer.Active = new UserSchedulerLocalizer();
        }
    }
}
