namespace zalvaNex.Member.Report
{
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using static ReportLayout;

    /// <summary>
    /// The designer half: builds the controls MemberPhotoVisitReport.cs declares, laid out as
    /// MemberReport's are (profile in the report header, one detail report per list), and wires
    /// the row handler of MemberPhotoVisitReport.SubReports.cs.
    /// </summary>
    public partial class MemberPhotoVisitReport
    {
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.ReportHeader = new ReportHeaderBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.lblTitle = new XRLabel();
            this.picMemberPhoto = new XRPictureBox();
            this.xrLabel8 = new XRLabel();
            this.lblMemberNames = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.lblSpouseMemberNames = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.lblGender = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.lblBirthDatesAge = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.lblFamilyRelation = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lblMobilePhone = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.lblMarriage = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.lblManager = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.lblMemberNo = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.lblEntryDate = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.lblEntryKind = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.lblMemberKind = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.lblDuty = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.lblShins = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.lblGuide1 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.lblJob = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.lblAddressZip = new XRLabel();
            this.DetailReportFamily = new DetailReportBand();
            this.detailBand1 = new DetailBand();
            this.groupHeaderBand1 = new GroupHeaderBand();
            this.xrLabel16 = new XRLabel();
            this.xrTable5 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTable6 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.cellFamilyMemberName = new XRTableCell();
            this.cellFamilyRelation = new XRTableCell();
            this.cellFamilyGender = new XRTableCell();
            this.cellFamilyBirthDatesAge = new XRTableCell();
            this.cellFamilyMobilePhone = new XRTableCell();
            this.picEduPhoto = new XRPictureBox();
            this.DetailReportFamilyNoPhoto = new DetailReportBand();
            this.detailBand5 = new DetailBand();
            this.groupHeaderBand5 = new GroupHeaderBand();
            this.xrLabel22 = new XRLabel();
            this.xrTable8 = new XRTable();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTable9 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.cellFamilyMemberName2 = new XRTableCell();
            this.cellFamilyRelation2 = new XRTableCell();
            this.cellFamilyGender2 = new XRTableCell();
            this.cellFamilyBirthDatesAge2 = new XRTableCell();
            this.cellFamilyMobilePhone2 = new XRTableCell();
            this.cellFamilyDuty2 = new XRTableCell();
            this.cellFamilyDutys2 = new XRTableCell();
            this.DetailReportEdu = new DetailReportBand();
            this.detailBand2 = new DetailBand();
            this.groupHeaderBand2 = new GroupHeaderBand();
            this.xrLabel17 = new XRLabel();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.cellEduIncludeDts = new XRTableCell();
            this.cellEduPath = new XRTableCell();
            this.DetailReportGroup = new DetailReportBand();
            this.detailBand3 = new DetailBand();
            this.groupHeaderBand3 = new GroupHeaderBand();
            this.xrLabel18 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.cellGroupMemberName = new XRTableCell();
            this.cellGroupIncludeDt = new XRTableCell();
            this.cellGroupPath = new XRTableCell();
            this.DetailReportVisit = new DetailReportBand();
            this.detailBand4 = new DetailBand();
            this.groupHeaderBand4 = new GroupHeaderBand();
            this.xrLabel21 = new XRLabel();
            this.xrTable7 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableRow9 = new XRTableRow();
            this.cellVisitRowNumber = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.cellVisitMemberName = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.cellVisitDt = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.cellVisitor = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.cellVisitSubject = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.cellVisitComment = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            double[] family = { 0.7, 1, 0.7, 0.6, 1.2, 1.2 };
            double[] familyDuty = { 1, 0.7, 0.6, 1.2, 1.2, 0.8, 0.8 };

            // ReportHeader
            this.lblTitle.Borders = BorderSide.Bottom;
            this.lblTitle.BorderWidth = 2F;
            this.lblTitle.Font = new Font("돋움", 20.25F);
            this.lblTitle.LocationFloat = new PointFloat(2F, 0F);
            this.lblTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new SizeF(641.7916F, 50F);
            this.lblTitle.Text = "이름";
            this.lblTitle.TextAlignment = TextAlignment.MiddleLeft;
            this.picMemberPhoto.LocationFloat = new PointFloat(23.375F, 65.20829F);
            this.picMemberPhoto.SizeF = new SizeF(150.625F, 161F);
            this.picMemberPhoto.Sizing = ImageSizeMode.StretchImage;
            Pair(this.xrLabel8, "이름:", this.lblMemberNames, 0, false);
            Pair(this.xrLabel7, "배우자:", this.lblSpouseMemberNames, 0, true);
            Pair(this.xrLabel6, "성별:", this.lblGender, 1, false);
            Pair(this.xrLabel5, "생년월일:", this.lblBirthDatesAge, 1, true);
            Pair(this.xrLabel4, "관계:", this.lblFamilyRelation, 2, false);
            Pair(this.xrLabel3, "휴대폰:", this.lblMobilePhone, 2, true);
            Pair(this.xrLabel1, "결혼:", this.lblMarriage, 3, false);
            Pair(this.xrLabel2, "관리자:", this.lblManager, 3, true);
            Pair(this.xrLabel12, "교적번호:", this.lblMemberNo, 4, false);
            Pair(this.xrLabel11, "등록일:", this.lblEntryDate, 4, true);
            Pair(this.xrLabel10, "등록구분:", this.lblEntryKind, 5, false);
            Pair(this.xrLabel9, "교인구분:", this.lblMemberKind, 5, true);
            Pair(this.xrLabel14, "직분:", this.lblDuty, 6, false);
            Pair(this.xrLabel13, "신급:", this.lblShins, 6, true);
            Pair(this.xrLabel19, "인도자:", this.lblGuide1, 7, false);
            Pair(this.xrLabel20, "직업:", this.lblJob, 7, true);
            Label(this.xrLabel15, "주소:", 22.625F, 260.1667F, 69.79166F, true);
            Label(this.lblAddressZip, " ", 92.41663F, 260.1667F, 551.375F, false);
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.lblTitle, this.picMemberPhoto,
            this.xrLabel8, this.lblMemberNames, this.xrLabel7, this.lblSpouseMemberNames,
            this.xrLabel6, this.lblGender, this.xrLabel5, this.lblBirthDatesAge,
            this.xrLabel4, this.lblFamilyRelation, this.xrLabel3, this.lblMobilePhone,
            this.xrLabel1, this.lblMarriage, this.xrLabel2, this.lblManager,
            this.xrLabel12, this.lblMemberNo, this.xrLabel11, this.lblEntryDate,
            this.xrLabel10, this.lblEntryKind, this.xrLabel9, this.lblMemberKind,
            this.xrLabel14, this.lblDuty, this.xrLabel13, this.lblShins,
            this.xrLabel19, this.lblGuide1, this.xrLabel20, this.lblJob,
            this.xrLabel15, this.lblAddressZip});
            this.ReportHeader.HeightF = 296F;
            this.ReportHeader.Name = "ReportHeader";
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";

            // DetailReportFamily: the family with their photos
            Label(this.xrLabel16, "가족사항:", 0F, 0F, 69.79166F, true);
            Table(this.xrTable5, this.xrTableRow5, 23F, true, new XRTableCell[] { this.xrTableCell5, this.xrTableCell6, this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10 },
                new[] { "사진", "이름", "관계", "성별", "생년월일", "휴대폰" }, family);
            Table(this.xrTable6, this.xrTableRow6, 0F, false, new XRTableCell[] { this.xrTableCell11, this.cellFamilyMemberName, this.cellFamilyRelation, this.cellFamilyGender, this.cellFamilyBirthDatesAge, this.cellFamilyMobilePhone },
                null, family);
            this.xrTable6.SizeF = new SizeF(643.7916F, 75F);
            this.picEduPhoto.LocationFloat = new PointFloat(2F, 2F);
            this.picEduPhoto.SizeF = new SizeF(60F, 71F);
            this.picEduPhoto.Sizing = ImageSizeMode.StretchImage;
            this.groupHeaderBand1.Controls.AddRange(new XRControl[] { this.xrLabel16, this.xrTable5 });
            this.groupHeaderBand1.HeightF = 48F;
            this.detailBand1.Controls.AddRange(new XRControl[] { this.xrTable6, this.picEduPhoto });
            this.detailBand1.HeightF = 75F;
            this.DetailReportFamily.Bands.AddRange(new Band[] { this.detailBand1, this.groupHeaderBand1 });
            this.DetailReportFamily.Level = 0;
            this.DetailReportFamily.Name = "DetailReportFamily";

            // DetailReportFamilyNoPhoto: the family with their duties, shown instead of the photos
            Label(this.xrLabel22, "가족사항:", 0F, 10F, 69.79166F, true);
            Table(this.xrTable8, this.xrTableRow10, 33F, true, new XRTableCell[] { this.xrTableCell18, this.xrTableCell19, this.xrTableCell20, this.xrTableCell21, this.xrTableCell22, this.xrTableCell23, this.xrTableCell24 },
                new[] { "이름", "관계", "성별", "생년월일", "휴대폰", "직분", "직책" }, familyDuty);
            Table(this.xrTable9, this.xrTableRow11, 0F, false, new XRTableCell[] { this.cellFamilyMemberName2, this.cellFamilyRelation2, this.cellFamilyGender2, this.cellFamilyBirthDatesAge2, this.cellFamilyMobilePhone2, this.cellFamilyDuty2, this.cellFamilyDutys2 },
                null, familyDuty);
            this.groupHeaderBand5.Controls.AddRange(new XRControl[] { this.xrLabel22, this.xrTable8 });
            this.groupHeaderBand5.HeightF = 58F;
            this.detailBand5.Controls.AddRange(new XRControl[] { this.xrTable9 });
            this.detailBand5.HeightF = 25F;
            this.DetailReportFamilyNoPhoto.Bands.AddRange(new Band[] { this.detailBand5, this.groupHeaderBand5 });
            this.DetailReportFamilyNoPhoto.Level = 1;
            this.DetailReportFamilyNoPhoto.Name = "DetailReportFamilyNoPhoto";
            this.DetailReportFamilyNoPhoto.Visible = false;

            // DetailReportEdu
            Label(this.xrLabel17, "교육수료:", 0F, 10F, 69.79166F, true);
            Table(this.xrTable3, this.xrTableRow3, 33F, true, new XRTableCell[] { this.xrTableCell3, this.xrTableCell4 }, new[] { "교육기간", "교육명" }, new[] { 0.72, 1.3 });
            Table(this.xrTable2, this.xrTableRow2, 0F, false, new XRTableCell[] { this.cellEduIncludeDts, this.cellEduPath }, null, new[] { 0.72, 1.3 });
            this.groupHeaderBand2.Controls.AddRange(new XRControl[] { this.xrLabel17, this.xrTable3 });
            this.groupHeaderBand2.HeightF = 58F;
            this.detailBand2.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.detailBand2.HeightF = 25F;
            this.DetailReportEdu.Bands.AddRange(new Band[] { this.detailBand2, this.groupHeaderBand2 });
            this.DetailReportEdu.Level = 2;
            this.DetailReportEdu.Name = "DetailReportEdu";

            // DetailReportGroup
            Label(this.xrLabel18, "편성조직:", 0F, 10F, 69.79166F, true);
            Table(this.xrTable1, this.xrTableRow1, 33F, true, new XRTableCell[] { this.xrTableCell12, this.xrTableCell1, this.xrTableCell2 }, new[] { "이름", "편성일", "조직명" }, new[] { 0.5, 0.5, 1.3 });
            Table(this.xrTable4, this.xrTableRow4, 0F, false, new XRTableCell[] { this.cellGroupMemberName, this.cellGroupIncludeDt, this.cellGroupPath }, null, new[] { 0.5, 0.5, 1.3 });
            this.groupHeaderBand3.Controls.AddRange(new XRControl[] { this.xrLabel18, this.xrTable1 });
            this.groupHeaderBand3.HeightF = 58F;
            this.detailBand3.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.detailBand3.HeightF = 25F;
            this.DetailReportGroup.Bands.AddRange(new Band[] { this.detailBand3, this.groupHeaderBand3 });
            this.DetailReportGroup.Level = 3;
            this.DetailReportGroup.Name = "DetailReportGroup";

            // DetailReportVisit: three lines a visit (who and when, subject, comment)
            Label(this.xrLabel21, "심방기록:", 0F, 10F, 69.79166F, true);
            Table(this.xrTable7, this.xrTableRow7, 0F, false, new XRTableCell[] { this.cellVisitRowNumber, this.xrTableCell13, this.cellVisitMemberName, this.xrTableCell14, this.cellVisitDt, this.xrTableCell15, this.cellVisitor },
                new[] { " ", "이름", " ", "일시", " ", "심방자", " " }, new[] { 0.3, 0.5, 1, 0.5, 1.2, 0.5, 1 });
            Table(this.xrTable7, this.xrTableRow8, 0F, false, new XRTableCell[] { this.xrTableCell16, this.cellVisitSubject }, new[] { "제목", " " }, new[] { 0.8, 4.2 });
            Table(this.xrTable7, this.xrTableRow9, 0F, false, new XRTableCell[] { this.xrTableCell17, this.cellVisitComment }, new[] { "내용", " " }, new[] { 0.8, 4.2 });
            this.xrTable7.SizeF = new SizeF(643.7916F, 75F);
            this.cellVisitComment.Multiline = true;
            this.groupHeaderBand4.Controls.AddRange(new XRControl[] { this.xrLabel21 });
            this.groupHeaderBand4.HeightF = 33F;
            this.detailBand4.Controls.AddRange(new XRControl[] { this.xrTable7 });
            this.detailBand4.HeightF = 85F;
            this.DetailReportVisit.Bands.AddRange(new Band[] { this.detailBand4, this.groupHeaderBand4 });
            this.DetailReportVisit.Level = 4;
            this.DetailReportVisit.Name = "DetailReportVisit";

            this.TopMargin.HeightF = 75F;
            this.BottomMargin.HeightF = 75F;
            // 
            // MemberPhotoVisitReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageHeader,
            this.ReportHeader,
            this.DetailReportFamily,
            this.DetailReportFamilyNoPhoto,
            this.DetailReportEdu,
            this.DetailReportGroup,
            this.DetailReportVisit,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(85, 85, 75, 75);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.DataSourceRowChanged += new DataSourceRowEventHandler(this.MasterReport_DataSourceRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
