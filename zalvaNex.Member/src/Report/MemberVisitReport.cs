/*
 * Prints member visit sheets with DevExpress reporting. Each member row shows a photo, names,
 * marriage, family, sacrament and contact fields, followed by detail bands for family members,
 * education history and groups. Callers hand in four DataTables through the write-only properties.
 * Only the member table becomes the report's data source; the family, education and group tables
 * are kept in fields. PassParameters narrows the member source to one MemberID, and the
 * row-changed handler filters the other three tables for the current member row and hands the
 * results to the detail bands.
 */
using System;
using System.Linq;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;

namespace zalvaNex.Member.Report
{
    /// <summary>
    /// 教友探病人資料報表
    /// </summary>
    public partial class MemberVisitReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Report controls and bands. Those named in CreateDataBindings take their text or image
        /// from data columns, and InitializeComponent configures them all.
        /// </summary>
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel lblMemberNames;
        private XRLabel lblMarriage;
        private XRLabel xrLabel3;
        private XRLabel lblManager;
        private XRLabel xrLabel5;
        private XRLabel lblFamilyRelation;
        private XRLabel xrLabel7;
        private XRLabel lblMobilePhone;
        private XRLabel xrLabel9;
        private XRLabel lblBirthDatesAge;
        private XRLabel xrLabel11;
        private XRLabel lblGender;
        private XRLabel xrLabel13;
        private XRLabel lblSpouseMemberNames;
        private XRLabel xrLabel15;
        private XRLabel lblMemberNames2;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel lblMemberKind;
        private XRLabel lblEntryKind;
        private XRLabel xrLabel21;
        private XRLabel lblEntryDate;
        private XRLabel xrLabel23;
        private XRLabel lblMemberNo;
        private XRLabel xrLabel25;
        private XRLabel lblShins;
        private XRLabel xrLabel27;
        private XRLabel lblDutys;
        private XRLabel xrLabel29;
        private XRPictureBox picPhoto;
        private XRLabel lblAddressZip;
        private XRLabel xrLabel31;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader1;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRTable tblEdu;
        private XRTableRow rowEdu;
        private XRTableCell cellEduIncludeDts;
        private XRTableCell cellEduPath;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRLabel xrLabel34;
        private XRTable tblGroup;
        private XRTableRow rowGroup;
        private XRTableCell cellGroupIncludeDt;
        private XRTableCell cellGroupPath;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader2;
        private DetailBand Detail3;
        private GroupHeaderBand GroupHeader3;
        public DetailReportBand DetailReportFamily;
        public DetailReportBand DetailReportEdu;
        public DetailReportBand DetailReportGroup;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRPictureBox picFamilyPhoto;
        private XRTable tblFamily;
        private XRTableRow rowFamily;
        private XRTableCell xrTableCell11;
        private XRTableCell cellFamilyMemberName;
        private XRTableCell cellFamilyRelation;
        private XRTableCell cellFamilyGender;
        private XRTableCell cellFamilyBirthDatesAge;
        private XRTableCell cellFamilyMobilePhone;
        private XRTableCell xrTableCell12;
        private XRTableCell cellGroupMemberName;
        private XRLabel lblGuide1;
        private XRLabel xrLabel35;
        private XRLabel lblJob;
        private XRLabel xrLabel36;
        private DetailReportBand DetailReportFamilyNames;
        private DetailBand Detail4;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xrLabel37;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell cellFamilyDuty;
        private XRTableCell xrTableCell23;

        /// <summary>
        /// Full, unfiltered tables supplied by the DtMember, DtFamily, DtEdu and DtGroup setters.
        /// They start as new tables with no columns, so the setters must run before PassParameters
        /// or row rendering filter them by column name.
        /// </summary>
        private DataTable mDtMember = new DataTable();
        private DataTable mDtFamily = new DataTable();
        private DataTable mDtEdu = new DataTable();
        private DataTable mDtGroup = new DataTable();

        /// <summary>
        /// Container released in Dispose; the null check there covers the case where nothing was
        /// assigned to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MemberVisitReport()
        {

            // Layout has to exist before the next call, because CreateDataBindings adds bindings
            // to the controls and bands created here.
            InitializeComponent();

            // Bindings are built during construction, so each one receives the data-source
            // references as they stand now, before any DtMember setter or PassParameters call
            // replaces them.
            this.CreateDataBindings();
        }

        #region "Method"

        /// <summary>
        /// 顯示報表預覽
        /// </summary>
        public void ShowReportPreview()
        {
            // Opens the non-modal preview window, generated from whatever data source and band
            // visibility have been set so far.
            this.ShowPreview();
        }

        /// <summary>
        /// 顯示報表預覽對話框
        /// </summary>
        public void ShowReportPreviewDialog()
        {
            // Modal form of the preview: the call returns once the preview dialog is closed.
            this.ShowPreviewDialog();
        }

        /// <summary>
        /// 設定報表 主標題
        /// </summary>
        public string Caption
        {
            // Sets the text of lblMemberNames, the same label that CreateDataBindings binds to the
            // MemberNames column.
            set { this.lblMemberNames.Text = value; }
        }

        /// <summary>
        /// 是否顯示 家庭姓名
        /// </summary>
        public bool VisibleFamilyNames
        {
            // Controls the family names band, which prints from the same filtered family table as
            // DetailReportFamily.
            set { this.DetailReportFamilyNames.Visible = value; }
        }

        /// <summary>
        /// 是否顯示 家庭相關人相關照片
        /// </summary>
        public bool VisibleFamilyPhoto
        {
            // Switches the family member band on or off: its table holds name, relation, gender,
            // birth date and age, phone and duty, plus a picture box.
            set { this.DetailReportFamily.Visible = value; }
        }

        /// <summary>
        /// 是否顯示 家庭相關人相關學歷資料
        /// </summary>
        public bool VisibleFamilyEdu
        {
            // Switches the education history band, which is filled for each member row by
            // MemberID.
            set { this.DetailReportEdu.Visible = value; }
        }

        /// <summary>
        /// 是否顯示 家庭相關人相關皈依團體、授聖團體資料
        /// </summary>
        public bool VisibleFamilyGroup
        {
            // Switches the group band, which is filled for each member row by FamilyInfoID rather
            // than MemberID.
            set { this.DetailReportGroup.Visible = value; }
        }

        /// <summary>
        /// 設定報表使用的DataTable
        /// </summary>
        public DataTable DtMember
        {
            // Keeps the full table for PassParameters to filter later and makes it the report's
            // data source at once. Without PassParameters, every row of this table is printed as
            // its own member section.
            set
            {
                this.mDtMember = value;
                this.DataSource = value;
            }

        }

        /// <summary>
        /// 設定報表使用的DataTable
        /// </summary>
        public DataTable DtFamily
        {
            // Only stored here. The row-changed handler later copies the rows whose FamilyInfoID
            // matches the current member row into both family bands.
            set
            {
                this.mDtFamily = value;
            }

        }

        /// <summary>
        /// 設定報表使用的DataTable
        /// </summary>
        public DataTable DtEdu
        {
            // Only stored here; rows are picked later, for each member row, by MemberID for the
            // education band.
            set
            {
                this.mDtEdu = value;
            }

        }

        /// <summary>
        /// 設定報表使用的DataTable
        /// </summary>
        public DataTable DtGroup
        {
            // Only stored here; rows are picked later, for each member row, by FamilyInfoID for
            // the group band.
            set
            {
                this.mDtGroup = value;
            }

        }

        /// <summary>
        /// 傳入相關參數(教友ID,家庭ID)
        /// </summary>
        /// <param name="memberID">教友ID</param>
        /// <param name="familyInfoID">家庭ID</param>
        public void PassParameters(int memberID, int familyInfoID)
        {
            // Any failure, such as a member table lacking a MemberID column, is written to the
            // console and leaves the report's existing data source in place.
            try
            {
                // Clone copies only the schema, giving an empty table with the same columns so
                // that copied rows line up by position.
                DataTable dtMain = this.mDtMember.Clone();
                // The filter is built by concatenating the int, so memberID 42 gives
                // "MemberID=42". With no match the new table stays empty and the report has no
                // member row.
                DataRow[] rows_Main = this.mDtMember.Select("MemberID=" + memberID);

                // Duplicates are kept: if several rows share the MemberID, each is copied and
                // printed as its own section.
                for (int i = 0; i < rows_Main.Length; i++)
                {
                    // ItemArray copies values by position into the cloned schema.
                    dtMain.Rows.Add(rows_Main[i].ItemArray);
                }

                //主資料集 DataTable
                this.DataSource = dtMain;

            }
            catch (Exception Ex)
            {
                // Errors go only to standard output, so the caller gets no sign that the data
                // source was not replaced.
                Console.WriteLine(Ex.ToString());
            }
            finally { }

        }

        /// <summary>
        /// 建立資料繫結
        /// </summary>
        public void CreateDataBindings()
        {
            // Each binding receives the data-source reference as it is at the moment of the call.
            // Main fields use the report source, and table cells use the source of their own
            // detail band, which the row-changed handler replaces for each member row.
            try
            {
                //相片
                this.picPhoto.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Image", this.DataSource, "Photo", ""));
                //姓名(含家庭姓名群組)
                this.lblMemberNames.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MemberNames", ""));
                //結婚
                //備註：婚姻 1:確認 2:離異 3:喪偶 4:單身
                this.lblMarriage.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Marriage", ""));
                //主管
                this.lblManager.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Manager", ""));
                //關係
                this.lblFamilyRelation.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "FamilyRelation", ""));
                //手機 
                this.lblMobilePhone.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MobilePhone", ""));
                //生日 年齡
                this.lblBirthDatesAge.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "BirthDatesAge", ""));
                //性別
                //備註：性別 1:男 2:女 
                this.lblGender.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Gender", ""));
                //配偶 
                this.lblSpouseMemberNames.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "SpouseMemberNames", ""));
                //姓名2(不含家庭姓名群組)
                this.lblMemberNames2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MemberNames", ""));
                
                //教友身份
                this.lblMemberKind.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MemberKind", ""));
                //入教聖名
                this.lblEntryKind.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "EntryKind", ""));
                //入教日期
                this.lblEntryDate.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "EntryDate", ""));

                //檔編
                this.lblMemberNo.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MemberNo", ""));
                //授聖聖事
                this.lblShins.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Shins", ""));
                //職務
                this.lblDutys.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Dutys", ""));

                //家庭郵遞區號
                this.lblAddressZip.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "AddressZip", ""));

                //靈修導師
                this.lblGuide1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Guide1", ""));
                //職稱/職務
                this.lblJob.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Job", ""));

                //家庭其他成員(家人) 姓名
                this.cellFamilyMemberName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MemberName", ""));
                //家庭其他成員(家人) 關係
                this.cellFamilyRelation.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "FamilyRelation", ""));
                //家庭其他成員(家人) 性別
                this.cellFamilyGender.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "Gender", ""));
                //家庭其他成員(家人) 生日/年齡
                this.cellFamilyBirthDatesAge.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "BirthDatesAge", ""));
                //家庭其他成員(家人) 手機
                this.cellFamilyMobilePhone.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "MobilePhone", ""));
                //家庭其他成員(家人) 職務
                this.cellFamilyDuty.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportFamily.DataSource, "Duty", ""));

                //家庭其他成員(家人) 照片
                this.picFamilyPhoto.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Image", this.DataSource, "Photo", ""));

                //教友曾受教育(學歷)
                this.cellEduIncludeDts.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportEdu.DataSource, "IncludeDts", ""));
                // Education rows need IncludeDts and Path columns in the DtEdu table for these
                // cells to bind.
                this.cellEduPath.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportEdu.DataSource, "Path", ""));

                //教友參加皈依團契、重陶小組
                this.cellGroupIncludeDt.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportGroup.DataSource, "IncludeDt", ""));
                // Group rows need IncludeDt (singular, unlike the education IncludeDts), Path and
                // GroupMemberName columns in the DtGroup table.
                this.cellGroupPath.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportGroup.DataSource, "Path", ""));
                this.cellGroupMemberName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DetailReportGroup.DataSource, "GroupMemberName", ""));

            }
            catch (Exception Ex)
            {
                // A failure part-way leaves the bindings added before it in place and the rest
                // missing, and the exception is only logged.
                Console.WriteLine(Ex.ToString());
            }
            finally { }
        }

        /// <summary>
        /// 依目前教友資料列 設定家人、學歷、團體 明細資料集
        /// </summary>
        private void MemberVisitReport_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // Rows are read by position from the table bound to the report, which PassParameters
            // may have narrowed to one member.
            int familyInfoID = Convert.ToInt32(((DataTable)this.DataSource).Rows[e.CurrentRow]["FamilyInfoID"]);
            // Both IDs are required. Convert.ToInt32 throws on DBNull, and this handler has no
            // catch, so a member row without FamilyInfoID or MemberID raises an exception out of
            // the handler.
            int memberID = Convert.ToInt32(((DataTable)this.DataSource).Rows[e.CurrentRow]["MemberID"]);

            //家人 資料集
            DataTable dtFamily = this.mDtFamily.Clone();
            // Family rows are matched by the family ID, not the member: FamilyInfoID 7 selects
            // every row with FamilyInfoID=7, including the current member's own row if the family
            // table holds one.
            DataRow[] rows = this.mDtFamily.Select("FamilyInfoID=" + familyInfoID);
            for (int i = 0; i < rows.Length; i++)
            {
                dtFamily.Rows.Add(rows[i].ItemArray);
            }
            // A fresh table per member row keeps each detail band limited to the current member's
            // related rows.
            this.DetailReportFamily.DataSource = dtFamily;
            // Both family bands share one filtered table object, so they list the same people in
            // the same order.
            this.DetailReportFamilyNames.DataSource = dtFamily;

            //學歷 資料集
            DataTable dtEdu = this.mDtEdu.Clone();
            // Education is the only set keyed by MemberID, so it lists the current member's own
            // history rather than the family's.
            rows = this.mDtEdu.Select("MemberID=" + memberID);
            for (int i = 0; i < rows.Length; i++)
            {
                dtEdu.Rows.Add(rows[i].ItemArray);
            }
            this.DetailReportEdu.DataSource = dtEdu;

            //團體 資料集
            DataTable dtGroup = this.mDtGroup.Clone();
            // Groups are matched by FamilyInfoID like the family rows, so the band lists group
            // rows for the whole family.
            rows = this.mDtGroup.Select("FamilyInfoID=" + familyInfoID);
            for (int i = 0; i < rows.Length; i++)
            {
                dtGroup.Rows.Add(rows[i].ItemArray);
            }
            // When nothing matches, each band gets an empty table with the right columns and
            // prints no detail rows.
            this.DetailReportGroup.DataSource = dtGroup;
        }

        /// <summary>
        /// Standard component disposal: the container is released only on explicit disposal, then
        /// the base report releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
