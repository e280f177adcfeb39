namespace zalvaNex.Member.Report
{
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using static ReportLayout;

    /// <summary>
    /// The designer half: builds the controls MemberVisitReport.cs declares, laid out as
    /// MemberReport's are (profile in the report header, one detail report per list).
    /// </summary>
    public partial class MemberVisitReport
    {
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.ReportHeader = new ReportHeaderBand();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.lblMemberNames = new XRLabel();
            this.picPhoto = new XRPictureBox();
            this.xrLabel15 = new XRLabel();
            this.lblMemberNames2 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.lblSpouseMemberNames = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.lblGender = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.lblBirthDatesAge = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.lblFamilyRelation = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.lblMobilePhone = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lblMarriage = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.lblManager = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.lblMemberNo = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.lblEntryDate = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.lblEntryKind = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.lblMemberKind = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.lblDutys = new XRLabel();
            this.xrLabel27 = new XRLabel();
            this.lblShins = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.lblGuide1 = new XRLabel();
            this.xrLabel36 = new XRLabel();
            this.lblJob = new XRLabel();
            this.xrLabel31 = new XRLabel();
            this.lblAddressZip = new XRLabel();
            this.DetailReportFamily = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLabel32 = new XRLabel();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.tblFamily = new XRTable();
            this.rowFamily = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.cellFamilyMemberName = new XRTableCell();
            this.cellFamilyRelation = new XRTableCell();
            this.cellFamilyGender = new XRTableCell();
            this.cellFamilyBirthDatesAge = new XRTableCell();
            this.cellFamilyMobilePhone = new XRTableCell();
            this.picFamilyPhoto = new XRPictureBox();
            this.DetailReportFamilyNames = new DetailReportBand();
            this.Detail4 = new DetailBand();
            this.GroupHeader4 = new GroupHeaderBand();
            this.xrLabel37 = new XRLabel();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.cellFamilyDuty = new XRTableCell();
            this.DetailReportEdu = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrLabel33 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.tblEdu = new XRTable();
            this.rowEdu = new XRTableRow();
            this.cellEduIncludeDts = new XRTableCell();
            this.cellEduPath = new XRTableCell();
            this.DetailReportGroup = new DetailReportBand();
            this.Detail3 = new DetailBand();
            this.GroupHeader3 = new GroupHeaderBand();
            this.xrLabel34 = new XRLabel();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.tblGroup = new XRTable();
            this.rowGroup = new XRTableRow();
            this.cellGroupMemberName = new XRTableCell();
            this.cellGroupIncludeDt = new XRTableCell();
            this.cellGroupPath = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            double[] family = { 0.7, 1, 0.7, 0.6, 1.2, 1.2 };
            double[] familyNames = { 1, 0.7, 0.6, 1.2, 1.2, 0.8 };

            // ReportHeader
            this.lblMemberNames.Borders = BorderSide.Bottom;
            this.lblMemberNames.BorderWidth = 2F;
            this.lblMemberNames.Font = new Font("돋움", 20.25F);
            this.lblMemberNames.LocationFloat = new PointFloat(2F, 0F);
            this.lblMemberNames.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMemberNames.SizeF = new SizeF(641.7916F, 50F);
            this.lblMemberNames.Text = "이름";
            this.lblMemberNames.TextAlignment = TextAlignment.MiddleLeft;
            this.picPhoto.LocationFloat = new PointFloat(23.375F, 65.20829F);
            this.picPhoto.SizeF = new SizeF(150.625F, 161F);
            this.picPhoto.Sizing = ImageSizeMode.StretchImage;
            Pair(this.xrLabel15, "이름:", this.lblMemberNames2, 0, false);
            Pair(this.xrLabel13, "배우자:", this.lblSpouseMemberNames, 0, true);
            Pair(this.xrLabel11, "성별:", this.lblGender, 1, false);
            Pair(this.xrLabel9, "생년월일:", this.lblBirthDatesAge, 1, true);
            Pair(this.xrLabel5, "관계:", this.lblFamilyRelation, 2, false);
            Pair(this.xrLabel7, "휴대폰:", this.lblMobilePhone, 2, true);
            Pair(this.xrLabel3, "결혼:", this.lblMarriage, 3, false);
            Pair(this.xrLabel17, "관리자:", this.lblManager, 3, true);
            Pair(this.xrLabel25, "교적번호:", this.lblMemberNo, 4, false);
            Pair(this.xrLabel23, "등록일:", this.lblEntryDate, 4, true);
            Pair(this.xrLabel21, "등록구분:", this.lblEntryKind, 5, false);
            Pair(this.xrLabel18, "교인구분:", this.lblMemberKind, 5, true);
            Pair(this.xrLabel29, "직분:", this.lblDutys, 6, false);
            Pair(this.xrLabel27, "신급:", this.lblShins, 6, true);
            Pair(this.xrLabel35, "인도자:", this.lblGuide1, 7, false);
            Pair(this.xrLabel36, "직업:", this.lblJob, 7, true);
            Label(this.xrLabel31, "주소:", 22.625F, 260.1667F, 69.79166F, true);
            Label(this.lblAddressZip, " ", 92.41663F, 260.1667F, 551.375F, false);
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.lblMemberNames, this.picPhoto,
            this.xrLabel15, this.lblMemberNames2, this.xrLabel13, this.lblSpouseMemberNames,
            this.xrLabel11, this.lblGender, this.xrLabel9, this.lblBirthDatesAge,
            this.xrLabel5, this.lblFamilyRelation, this.xrLabel7, this.lblMobilePhone,
            this.xrLabel3, this.lblMarriage, this.xrLabel17, this.lblManager,
            this.xrLabel25, this.lblMemberNo, this.xrLabel23, this.lblEntryDate,
            this.xrLabel21, this.lblEntryKind, this.xrLabel18, this.lblMemberKind,
            this.xrLabel29, this.lblDutys, this.xrLabel27, this.lblShins,
            this.xrLabel35, this.lblGuide1, this.xrLabel36, this.lblJob,
            this.xrLabel31, this.lblAddressZip});
            this.ReportHeader.HeightF = 296F;
            this.ReportHeader.Name = "ReportHeader";
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";

            // DetailReportFamily: the family with their photos
            Label(this.xrLabel32, "가족사항:", 0F, 0F, 69.79166F, true);
            Table(this.xrTable3, this.xrTableRow3, 23F, true, new XRTableCell[] { this.xrTableCell5, this.xrTableCell6, this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10 },
                new[] { "사진", "이름", "관계", "성별", "생년월일", "휴대폰" }, family);
            Table(this.tblFamily, this.rowFamily, 0F, false, new XRTableCell[] { this.xrTableCell11, this.cellFamilyMemberName, this.cellFamilyRelation, this.cellFamilyGender, this.cellFamilyBirthDatesAge, this.cellFamilyMobilePhone },
                null, family);
            this.tblFamily.SizeF = new SizeF(643.7916F, 75F);
            this.picFamilyPhoto.LocationFloat = new PointFloat(2F, 2F);
            this.picFamilyPhoto.SizeF = new SizeF(60F, 71F);
            this.picFamilyPhoto.Sizing = ImageSizeMode.StretchImage;
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel32, this.xrTable3 });
            this.GroupHeader1.HeightF = 48F;
            this.Detail1.Controls.AddRange(new XRControl[] { this.tblFamily, this.picFamilyPhoto });
            this.Detail1.HeightF = 75F;
            this.DetailReportFamily.Bands.AddRange(new Band[] { this.Detail1, this.GroupHeader1 });
            this.DetailReportFamily.Level = 0;
            this.DetailReportFamily.Name = "DetailReportFamily";

            // DetailReportFamilyNames: the family's names and duties
            Label(this.xrLabel37, "가족명단:", 0F, 10F, 69.79166F, true);
            Table(this.xrTable4, this.xrTableRow4, 33F, true, new XRTableCell[] { this.xrTableCell13, this.xrTableCell14, this.xrTableCell15, this.xrTableCell16, this.xrTableCell17, this.xrTableCell23 },
                new[] { "이름", "관계", "성별", "생년월일", "휴대폰", "직분" }, familyNames);
            Table(this.xrTable5, this.xrTableRow5, 0F, false, new XRTableCell[] { this.xrTableCell18, this.xrTableCell19, this.xrTableCell20, this.xrTableCell21, this.xrTableCell22, this.cellFamilyDuty },
                null, familyNames);
            this.xrTableCell18.DataBindings.Add(new XRBinding("Text", null, "MemberName"));
            this.xrTableCell19.DataBindings.Add(new XRBinding("Text", null, "FamilyRelation"));
            this.xrTableCell20.DataBindings.Add(new XRBinding("Text", null, "Gender"));
            this.xrTableCell21.DataBindings.Add(new XRBinding("Text", null, "BirthDatesAge"));
            this.xrTableCell22.DataBindings.Add(new XRBinding("Text", null, "MobilePhone"));
            this.GroupHeader4.Controls.AddRange(new XRControl[] { this.xrLabel37, this.xrTable4 });
            this.GroupHeader4.HeightF = 58F;
            this.Detail4.Controls.AddRange(new XRControl[] { this.xrTable5 });
            this.Detail4.HeightF = 25F;
            this.DetailReportFamilyNames.Bands.AddRange(new Band[] { this.Detail4, this.GroupHeader4 });
            this.DetailReportFamilyNames.Level = 1;
            this.DetailReportFamilyNames.Name = "DetailReportFamilyNames";

            // DetailReportEdu
            Label(this.xrLabel33, "교육수료:", 0F, 10F, 69.79166F, true);
            Table(this.xrTable1, this.xrTableRow1, 33F, true, new XRTableCell[] { this.xrTableCell1, this.xrTableCell2 }, new[] { "교육기간", "교육명" }, new[] { 0.72, 1.3 });
            Table(this.tblEdu, this.rowEdu, 0F, false, new XRTableCell[] { this.cellEduIncludeDts, this.cellEduPath }, null, new[] { 0.72, 1.3 });
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.xrLabel33, this.xrTable1 });
            this.GroupHeader2.HeightF = 58F;
            this.Detail2.Controls.AddRange(new XRControl[] { this.tblEdu });
            this.Detail2.HeightF = 25F;
            this.DetailReportEdu.Bands.AddRange(new Band[] { this.Detail2, this.GroupHeader2 });
            this.DetailReportEdu.Level = 2;
            this.DetailReportEdu.Name = "DetailReportEdu";

            // DetailReportGroup
            Label(this.xrLabel34, "편성조직:", 0F, 10F, 69.79166F, true);
            Table(this.xrTable2, this.xrTableRow2, 33F, true, new XRTableCell[] { this.xrTableCell12, this.xrTableCell3, this.xrTableCell4 }, new[] { "이름", "편성일", "조직명" }, new[] { 0.5, 0.5, 1.3 });
            Table(this.tblGroup, this.rowGroup, 0F, false, new XRTableCell[] { this.cellGroupMemberName, this.cellGroupIncludeDt, this.cellGroupPath }, null, new[] { 0.5, 0.5, 1.3 });
            this.GroupHeader3.Controls.AddRange(new XRControl[] { this.xrLabel34, this.xrTable2 });
            this.GroupHeader3.HeightF = 58F;
            this.Detail3.Controls.AddRange(new XRControl[] { this.tblGroup });
            this.Detail3.HeightF = 25F;
            this.DetailReportGroup.Bands.AddRange(new Band[] { this.Detail3, this.GroupHeader3 });
            this.DetailReportGroup.Level = 3;
            this.DetailReportGroup.Name = "DetailReportGroup";

            this.topMarginBand1.HeightF = 75F;
            this.bottomMarginBand1.HeightF = 75F;
            // 
            // MemberVisitReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageHeader,
            this.ReportHeader,
            this.DetailReportFamily,
            this.DetailReportFamilyNames,
            this.DetailReportEdu,
            this.DetailReportGroup,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(85, 85, 75, 75);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.DataSourceRowChanged += new DataSourceRowEventHandler(this.MemberVisitReport_DataSourceRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
