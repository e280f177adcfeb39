/*
 * Prints a member profile: the report header shows one member row's fields and photo, and three
 * detail report bands list that member's family, education and group records. Callers assign
 * DtMember, which also becomes the report's data source, and the DtFamily, DtEdu and DtGroup
 * tables; PassParameters can narrow the source to one member. Each time the report moves to a
 * member row, MemberReport_DataSourceRowChanged reads that row's FamilyInfoID and MemberID and
 * gives each detail band a new table holding only the matching rows. The detail tables are read
 * inside that handler, so they must be set before the report renders.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report
{
    public partial class MemberReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Replaced wholesale by the setters below; a setter never called leaves an empty table
        /// with no columns.
        /// </summary>
        DataTable dtMember = new DataTable();
        DataTable dtFamily = new DataTable();
        DataTable dtEdu = new DataTable();
        DataTable dtGroup = new DataTable();

        public MemberReport()
        {
            // Bindings attach to controls created here, so this call must come first.
            InitializeComponent();

            CreateDataBindings();
        }

        public void ShowReportPreview()
        {
            this.ShowPreview();
        }

        public void ShowReportPreviewDialog()
        {
            this.ShowPreviewDialog();
        }

        public string Caption
        {
            set
            {
                lbCaption.Text = value;
            }
        }

        public DataTable DtMember
        {
            set
            {
                // Kept so the row handler can fall back to it when DataSource is not a DataTable.
                dtMember = value;

                this.DataSource = value;
            }
        }

        public DataTable DtFamily
        {
            set
            {
                dtFamily = value;
            }
        }

        public DataTable DtEdu
        {
            set
            {
                dtEdu = value;
            }
        }

        public DataTable DtGroup
        {
            set
            {
                dtGroup = value;
            }
        }

        /// <summary>
        /// Builds a table holding only the rows whose MemberID equals memberID, e.g. 42 gives the
        /// filter "MemberID=42", and makes it the report source. No match gives an empty table and
        /// so no member rows. On an exception the text goes to the console and DataSource stays as
        /// it was.
        /// </summary>
        public void PassParameters(int memberID, int familyInfoID)
        {
            try
            {
                // Clone copies the schema but not the rows, so each ItemArray lines up by column
                // position.
                DataTable dt = dtMember.Clone();
                System.Data.DataRow[] rows = dtMember.Select("MemberID=" + memberID);
                for (int i = 0; i < rows.Length; i++)
                {
                    dt.Rows.Add(rows[i].ItemArray);
                }

                DataSource = dt;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            finally
            {
            }
        }

        public void CreateDataBindings()
        {
            try
            {
                // Each binding maps a control property to a column by name. Header controls use
                // the report's source and detail cells use their band's source. These bindings are
                // created in the constructor, before any table has been assigned.
                xrPictureBox1.DataBindings.Add(new XRBinding("Image", DataSource, "Photo"));

                lbCaption.DataBindings.Add(new XRBinding("Text", DataSource, "MemberNames"));
                Merrage.DataBindings.Add(new XRBinding("Text", DataSource, "Marriage"));
                Manager.DataBindings.Add(new XRBinding("Text", DataSource, "Manager"));

                FamilyRelation.DataBindings.Add(new XRBinding("Text", DataSource, "FamilyRelation"));
                MobilePhone.DataBindings.Add(new XRBinding("Text", DataSource, "MobilePhone"));
                BirthDatesAge.DataBindings.Add(new XRBinding("Text", DataSource, "BirthDatesAge"));
                Gender.DataBindings.Add(new XRBinding("Text", DataSource, "Gender"));
                SpouseMemberNames.DataBindings.Add(new XRBinding("Text", DataSource, "SpouseMemberNames"));

                MemberNames.DataBindings.Add(new XRBinding("Text", DataSource, "MemberNames"));
                MemberKind.DataBindings.Add(new XRBinding("Text", DataSource, "MemberKind"));
                EntryKind.DataBindings.Add(new XRBinding("Text", DataSource, "EntryKind"));
                EntryDate.DataBindings.Add(new XRBinding("Text", DataSource, "EntryDate"));
                MemberNo.DataBindings.Add(new XRBinding("Text", DataSource, "MemberNo"));
                Shin.DataBindings.Add(new XRBinding("Text", DataSource, "Shins"));
                Duty.DataBindings.Add( new XRBinding("Text", DataSource, "Dutys"));

                AddressZip.DataBindings.Add( new XRBinding("Text", DataSource, "AddressZip"));
                Guide1.DataBindings.Add(new XRBinding("Text", DataSource, "Guide1"));
                Job.DataBindings.Add( new XRBinding("Text", DataSource, "Job"));
                MyGroup.DataBindings.Add( new XRBinding("Text", DataSource, "MyGroup"));

                fMemberName.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "MemberName"));
                fFamilyRelation.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "FamilyRelation"));
                fGender.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "Gender"));
                fBirthDate.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "BirthDatesAge"));
                fMobilePhone.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "MobilePhone"));

                EduDates.DataBindings.Add(new XRBinding("Text", DetailReportEdu.DataSource, "IncludeDts"));
                EduPath.DataBindings.Add(new XRBinding("Text", DetailReportEdu.DataSource, "Path"));

                GroupDate.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, "IncludeDt"));
                GroupPath.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, "Path"));
                MemberMemo.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, "MemberComment"));
                FamilyMemo.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, "FamilyComment"));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            finally
            {
            }
        }

        private void MemberReport_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // After PassParameters the source is the filtered copy, so e.CurrentRow indexes that
            // copy and not dtMember.
            DataTable dtSource = DataSource as DataTable ?? dtMember;
            // Convert.ToInt32 throws on DBNull, so every member row needs both IDs set.
            int iFamilyID = Convert.ToInt32(dtSource.Rows[e.CurrentRow]["FamilyInfoID"]);
            int iMemberID = Convert.ToInt32(dtSource.Rows[e.CurrentRow]["MemberID"]);
            DataTable dt;

            // The family band filters on FamilyInfoID, so it lists every row of that family. The
            // education and group bands filter on MemberID. For FamilyInfoID 7 and MemberID 42,
            // the filters are "FamilyInfoID=7" and "MemberID=42".
            dt = dtFamily.Clone();

            System.Data.DataRow[] rows = dtFamily.Select("FamilyInfoID=" + iFamilyID);

            for (int i = 0; i < rows.Length; i++)
            {
                dt.Rows.Add(rows[i].ItemArray);
            }

            this.DetailReportFamily.DataSource = dt;

            var dtE = dtEdu.Clone();
            rows = dtEdu.Select("MemberID=" + iMemberID);
            for (int i = 0; i < rows.Length; i++)
            {
                dtE.Rows.Add(rows[i].ItemArray);
            }

            DetailReportEdu.DataSource = dtE;

            var dtG = dtGroup.Clone();
            rows = dtGroup.Select("MemberID=" + iMemberID);
            for (int i = 0; i < rows.Length; i++)
            {
                dtG.Rows.Add(rows[i].ItemArray);
            }

            // A new table is built for each member row, so no rows carry over from the previous
            // member.
            DetailReportGroup.DataSource = dtG;
        }
    }
}
