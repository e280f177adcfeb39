/*
 * Builds a printable member profile from DevExpress report bands: a main section for one member's
 * personal, membership and pastoral fields, plus sub-report bands for family, education,
 * fellowship group and visit rows. The constructor first lays out the controls and then binds each
 * label and cell to a column name, so any table supplied later must carry those columns. The
 * caller passes data in through write-only properties. DtMember becomes the report's source and is
 * also kept whole, so PassParameters can later narrow the report to one MemberID. DtVisit feeds
 * the visit band directly, and the Visible flags switch sub-bands on or off before one of the
 * preview methods shows the result.
 */
namespace zalvaNex.Member.Report
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using zalvaNex.Member.Biz;

    /// <summary>
    /// 成員基本資料報表類別
    /// </summary>
    public partial class MemberPhotoVisitReport : XtraReport
    {
        /// <summary>
        /// The lbl- and cell- fields below get their values from CreateDataBindings, and lblTitle
        /// can also be set through Caption; the numbered xrLabel and xrTableCell fields get no
        /// binding in this class.
        /// </summary>
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel lblTitle;
        private XRLabel lblMarriage;
        private XRLabel xrLabel1;
        private XRLabel lblManager;
        private XRLabel xrLabel2;
        private XRLabel lblFamilyRelation;
        private XRLabel xrLabel3;
        private XRLabel lblMobilePhone;
        private XRLabel xrLabel4;
        private XRLabel lblBirthDatesAge;
        private XRLabel xrLabel5;
        private XRLabel lblGender;
        private XRLabel xrLabel6;
        private XRLabel lblSpouseMemberNames;
        private XRLabel xrLabel7;
        private XRLabel lblMemberNames;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel lblMemberKind;
        private XRLabel lblEntryKind;
        private XRLabel xrLabel10;
        private XRLabel lblEntryDate;
        private XRLabel xrLabel11;
        private XRLabel lblMemberNo;
        private XRLabel xrLabel12;
        private XRLabel lblShins;
        private XRLabel xrLabel13;
        private XRLabel lblDuty;
        private XRLabel xrLabel14;
        private XRPictureBox picMemberPhoto;
        private XRLabel lblAddressZip;
        private XRLabel xrLabel15;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private DetailBand detailBand1;
        private GroupHeaderBand groupHeaderBand1;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell cellEduIncludeDts;
        private XRTableCell cellEduPath;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRLabel xrLabel18;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell cellGroupIncludeDt;
        private XRTableCell cellGroupPath;
        private DetailBand detailBand2;
        private GroupHeaderBand groupHeaderBand2;
        private DetailBand detailBand3;
        private GroupHeaderBand groupHeaderBand3;
        /// <summary>
        /// These bands are public, so a caller can reach them directly as well as through the
        /// Visible properties; the family and education cells are bound against these bands'
        /// DataSource values.
        /// </summary>
        public DetailReportBand DetailReportFamily;
        public DetailReportBand DetailReportEdu;
        public DetailReportBand DetailReportGroup;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRPictureBox picEduPhoto;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell11;
        private XRTableCell cellFamilyMemberName;
        private XRTableCell cellFamilyRelation;
        private XRTableCell cellFamilyGender;
        private XRTableCell cellFamilyBirthDatesAge;
        private XRTableCell cellFamilyMobilePhone;
        private XRTableCell xrTableCell12;
        private XRTableCell cellGroupMemberName;
        private XRLabel lblGuide1;
        private XRLabel xrLabel19;
        private XRLabel lblJob;
        private XRLabel xrLabel20;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell13;
        private XRTableCell cellVisitMemberName;
        private XRTableCell xrTableCell14;
        private XRTableCell cellVisitDt;
        private XRTableCell xrTableCell15;
        private XRTableCell cellVisitor;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell16;
        private XRTableCell cellVisitSubject;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell17;
        private XRTableCell cellVisitComment;
        private XRLabel xrLabel21;
        private DetailReportBand DetailReportVisit;
        private DetailBand detailBand4;
        private GroupHeaderBand groupHeaderBand4;
        private XRTableCell cellVisitRowNumber;
        private DetailReportBand DetailReportFamilyNoPhoto;
        private DetailBand detailBand5;
        private GroupHeaderBand groupHeaderBand5;
        private XRLabel xrLabel22;
        private XRTable xrTable8;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTable xrTable9;
        private XRTableRow xrTableRow11;
        private XRTableCell cellFamilyMemberName2;
        private XRTableCell cellFamilyRelation2;
        private XRTableCell cellFamilyGender2;
        private XRTableCell cellFamilyBirthDatesAge2;
        private XRTableCell cellFamilyMobilePhone2;
        private XRTableCell xrTableCell23;
        private XRTableCell cellFamilyDuty2;
        private XRTableCell cellFamilyDutys2;
        private XRTableCell xrTableCell24;
        private IContainer components = null;

        public MemberPhotoVisitReport()
        {
            // CreateDataBindings dereferences every control field, and none of these fields has an
            // initializer here, so they must be assigned before that call runs.
            this.InitializeComponent();

            // Bindings are attached once, at construction, so the column names they use must exist
            // in whatever tables are assigned later.
            this.CreateDataBindings();
        }

        /// <summary>
        /// 報表預覽
        /// </summary>
        public void ShowReportPreview()
        {
            // Opens a non-modal preview, so the calling code continues at once.
            this.ShowPreview();
        }

        /// <summary>
        /// 報表窗體預覽
        /// </summary>
        public void ShowReportPreviewDialog()
        {
            // Modal variant: it returns only after the preview window is closed.
            this.ShowPreviewDialog();
        }

        /// <summary>
        /// 設定標題
        /// </summary>
        public string Caption
        {
            // Write-only; lblTitle also gets a binding to the MemberNames column in
            // CreateDataBindings.
            set { this.lblTitle.Text = value; }
        }

        /// <summary>
        /// 設定家庭照片是否顯示
        /// </summary>
        public bool VisibleFamilyPhoto
        {
            set
            {
                // The two family bands always get opposite values, so true shows
                // DetailReportFamily and false shows DetailReportFamilyNoPhoto, never both and
                // never neither.
                this.DetailReportFamily.Visible = value;
                this.DetailReportFamilyNoPhoto.Visible = !value;
            }
        }

        /// <summary>
        /// 設定家庭教商資料是否顯示
        /// </summary>
        public bool VisibleFamilyEdu
        {
            set { this.DetailReportEdu.Visible = value; }
        }

        /// <summary>
        /// 設定家庭團契資料是否顯示
        /// </summary>
        public bool VisibleFamilyGroup
        {
            set { this.DetailReportGroup.Visible = value; }
        }

        /// <summary>
        /// Holds the full member table from DtMember; PassParameters filters from here and never
        /// changes it, so repeated calls for different members each start from every row. Before
        /// DtMember is set, it is an empty table with no columns.
        /// </summary>
        DataTable table = new DataTable();

        public DataTable DtMember
        {
            set
            {
                // The field is set as well as DataSource because PassParameters later overwrites
                // DataSource but still needs the unfiltered rows.
                this.table = value;
                // Until PassParameters runs, the main report uses every row of this table.
                this.DataSource = value;
            }
        }

        DataTable FamilydtTemp = new DataTable();

        public DataTable DtFamily
        {
            set
            {
                this.FamilydtTemp = value;
            }
        }

        DataTable EdudtTemp = new DataTable();

        public DataTable DtEdu
        {
            set
            {
                this.EdudtTemp = value;
            }
        }

        DataTable GroupdtTemp = new DataTable();

        public DataTable DtGroup
        {
            set
            {
                this.GroupdtTemp = value;
            }
        }

        DataTable dtVisitTemp = new DataTable();

        public DataTable DtVisit
        {
            set
            {
                this.dtVisitTemp = value;
                // DetailReportVisit takes its rows from this table; its cells look for the columns
                // RowNumber, MemberName, VisitDt, Visitor, Subject and Comment.
                this.DetailReportVisit.DataSource = value;
            }
        }

        /// <summary>
        /// 報表傳遞參數
        /// </summary>
        /// <param name="memberID">成員ID</param>
        /// <param name="familyInfoID">家庭</param>
        public void PassParameters(int memberID, int familyInfoID)
        {
            try
            {
                // Clone copies the columns but no rows, so dt starts empty with the same schema as
                // table, and each copied ItemArray lines up column by column.
                DataTable dt = table.Clone();
                // The filter is built by string concatenation: memberID 42 gives "MemberID=42",
                // which matches rows whose MemberID equals 42. If DtMember was never set, table
                // has no MemberID column, so Select throws and the catch below leaves DataSource
                // unchanged.
                DataRow[] rows = table.Select("MemberID=" + memberID);
                for (int i = 0; i < rows.Length; i++)
                {
                    // A row returned by Select still belongs to table and cannot be added to
                    // another table directly. Copying its values with ItemArray builds a new row
                    // in dt and leaves the source row untouched.
                    dt.Rows.Add(rows[i].ItemArray);
                }
                // Replacing DataSource narrows the main report to the matched rows; when nothing
                // matches, dt has no rows and the detail band has nothing to print.
                this.DataSource = dt;
            }
            catch (Exception ex)
            {
                // A failure is only written to the console; the caller gets no exception and no
                // return value to show that the filter did not apply.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// 與來源數據綁定
        /// </summary>
        public void CreateDataBindings()
        {
            try
            {
                // Each Add takes the bound property, a source object and a column name. The source
                // argument, this.DataSource here, is evaluated when this line runs, not when the
                // report prints.
                this.picMemberPhoto.DataBindings.Add("Image", this.DataSource, "Photo");
                /////基本資料
                this.lblTitle.DataBindings.Add("Text", this.DataSource, "MemberNames");
                // The main-section labels all read from the report's own DataSource, so after
                // PassParameters they show the filtered member row.
                this.lblMarriage.DataBindings.Add("Text", this.DataSource, "Marriage");
                this.lblManager.DataBindings.Add("Text", this.DataSource, "Manager");
                this.lblFamilyRelation.DataBindings.Add("Text", this.DataSource, "FamilyRelation");
                this.lblMobilePhone.DataBindings.Add("Text", this.DataSource, "MobilePhone");
                this.lblBirthDatesAge.DataBindings.Add("Text", this.DataSource, "BirthDatesAge");
                this.lblGender.DataBindings.Add("Text", this.DataSource, "Gender");
                this.lblSpouseMemberNames.DataBindings.Add("Text", this.DataSource, "SpouseMemberNames");
                this.lblMemberNames.DataBindings.Add("Text", this.DataSource, "MemberNames");

                /////領受關係
                this.lblMemberKind.DataBindings.Add("Text", this.DataSource, "MemberKind");
                this.lblEntryKind.DataBindings.Add("Text", this.DataSource, "EntryKind");
                this.lblEntryDate.DataBindings.Add("Text", this.DataSource, "EntryDate");
                this.lblMemberNo.DataBindings.Add("Text", this.DataSource, "MemberNo");
                this.lblShins.DataBindings.Add("Text", this.DataSource, "Shins");
                this.lblDuty.DataBindings.Add("Text", this.DataSource, "Duty");
                this.lblAddressZip.DataBindings.Add("Text", this.DataSource, "AddressZip");

                /////牧養系紀錄
                this.lblGuide1.DataBindings.Add("Text", this.DataSource, "Guide1");
                
                this.lblJob.DataBindings.Add("Text", this.DataSource, "Job");

                /////家庭資料
                this.cellFamilyMemberName.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "MemberName"); 
                // Both sets of family cells, the plain ones and those ending in 2, read the same
                // source and the same column names; the second set also binds Duty and Dutys.
                this.cellFamilyRelation.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "FamilyRelation");
                this.cellFamilyGender.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "Gender");
                this.cellFamilyBirthDatesAge.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "BirthDatesAge");
                this.cellFamilyMobilePhone.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "MobilePhone");

                this.cellFamilyDuty2.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "Duty");
                this.cellFamilyMemberName2.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "MemberName");
                this.cellFamilyRelation2.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "FamilyRelation");
                this.cellFamilyGender2.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "Gender");
                this.cellFamilyBirthDatesAge2.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "BirthDatesAge");
                this.cellFamilyMobilePhone2.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "MobilePhone");
                this.cellFamilyDutys2.DataBindings.Add("Text", this.DetailReportFamily.DataSource, "Dutys");

                /////教商資料
                this.picEduPhoto.DataBindings.Add("Image", this.DataSource, "Photo");
                // picEduPhoto, just above, reads Photo from the report's own DataSource rather
                // than from the education band, so it shows the member's photo column.
                this.cellEduIncludeDts.DataBindings.Add("Text", this.DetailReportEdu.DataSource, "IncludeDts");
                this.cellEduPath.DataBindings.Add("Text", this.DetailReportEdu.DataSource, "Path");

                /////團契資料
                this.cellGroupIncludeDt.DataBindings.Add("Text", this.DetailReportGroup.DataSource, "IncludeDt");
                // Group rows use the column IncludeDt, in the singular, while education rows use
                // IncludeDts; both bands read a column named Path.
                this.cellGroupPath.DataBindings.Add("Text", this.DetailReportGroup.DataSource, "Path");
                this.cellGroupMemberName.DataBindings.Add("Text", this.DetailReportGroup.DataSource, "GroupMemberName");

                //////訪談紀錄
                this.cellVisitRowNumber.DataBindings.Add("Text", this.DetailReportVisit.DataSource, "RowNumber");
                // These cells sit in the visit band, whose source DtVisit sets; the column names
                // here must match that table.
                this.cellVisitMemberName.DataBindings.Add("Text", this.DetailReportVisit.DataSource, "MemberName");
                this.cellVisitDt.DataBindings.Add("Text", this.DetailReportVisit.DataSource, "VisitDt");
                this.cellVisitor.DataBindings.Add("Text", this.DetailReportVisit.DataSource, "Visitor");
                this.cellVisitSubject.DataBindings.Add("Text", this.DetailReportVisit.DataSource, "Subject");
                this.cellVisitComment.DataBindings.Add("Text", this.DetailReportVisit.DataSource, "Comment");
            }
            catch (Exception ex)
            {
                // Every binding shares one try block, so the first Add that throws skips all the
                // bindings after it, and the only trace is this console line.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
            }
        }
    }
}
