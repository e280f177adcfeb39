namespace zalvaNex.Member.Report
{
    partial class MemberReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbCaption;
        private DevExpress.XtraReports.UI.XRLabel Merrage;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel Manager;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel FamilyRelation;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel MobilePhone;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel BirthDatesAge;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel Gender;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel SpouseMemberNames;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel MemberNames;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel MemberKind;
        private DevExpress.XtraReports.UI.XRLabel EntryKind;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel EntryDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel MemberNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel Shin;
        private DevExpress.XtraReports.UI.XRLabel ShinLabel;
        private DevExpress.XtraReports.UI.XRLabel Duty;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.DetailBand DetailFamily;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderFamily;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell fMemberName;
        private DevExpress.XtraReports.UI.XRTableCell fFamilyRelation;
        private DevExpress.XtraReports.UI.XRTableCell fGender;
        private DevExpress.XtraReports.UI.XRTableCell fBirthDate;
        private DevExpress.XtraReports.UI.XRTableCell fMobilePhone;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell EduDates;
        private DevExpress.XtraReports.UI.XRTableCell EduPath;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell GroupDate;
        private DevExpress.XtraReports.UI.XRTableCell GroupPath;
        private DevExpress.XtraReports.UI.DetailBand DetailEdu;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderEdu;
        private DevExpress.XtraReports.UI.DetailBand DetailGroup;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderGroup;
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportFamily;
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportEdu;
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportGroup;
        private DevExpress.XtraReports.UI.XRLabel Guide1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel Job;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell AddressZip;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell MemberMemo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell FamilyMemo;
        private DevExpress.XtraReports.UI.XRLabel MyGroup;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.MemberNames = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.SpouseMemberNames = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.Gender = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.BirthDatesAge = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.FamilyRelation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.MobilePhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.Merrage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.Manager = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.MemberNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.EntryDate = new DevExpress.XtraReports.UI.XRLabel();
            this.EntryKind = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.MemberKind = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.Duty = new DevExpress.XtraReports.UI.XRLabel();
            this.ShinLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.Shin = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.MyGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AddressZip = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.MemberMemo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FamilyMemo = new DevExpress.XtraReports.UI.XRTableCell();
            this.Guide1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.Job = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportFamily = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailFamily = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.fMemberName = new DevExpress.XtraReports.UI.XRTableCell();
            this.fFamilyRelation = new DevExpress.XtraReports.UI.XRTableCell();
            this.fGender = new DevExpress.XtraReports.UI.XRTableCell();
            this.fBirthDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.fMobilePhone = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderFamily = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.EduDates = new DevExpress.XtraReports.UI.XRTableCell();
            this.EduPath = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.GroupDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupPath = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportEdu = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailEdu = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeaderEdu = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DetailReportGroup = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailGroup = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeaderGroup = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel33
            // 
            this.xrLabel33.Dpi = 100F;
            this.xrLabel33.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel33.ForeColor = System.Drawing.Color.FromArgb(167, 157, 134);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(0.2083461F, 9.708341F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseForeColor = false;
            this.xrLabel33.StylePriority.UsePadding = false;
            this.xrLabel33.Text = "교육수료:";
            // 
            // xrLabel32
            // 
            this.xrLabel32.Dpi = 100F;
            this.xrLabel32.Font = new System.Drawing.Font("돋움체", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel32.ForeColor = System.Drawing.Color.FromArgb(167, 157, 134);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseForeColor = false;
            this.xrLabel32.StylePriority.UsePadding = false;
            this.xrLabel32.Text = "가족사항:";
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.xrTable1.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.2083461F, 32.70829F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(643.5832F, 25F);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell1.Text = "교육기간";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.7229033749938387D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell2.Text = "교육명";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 1.307327511182719D;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.xrTable2.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Dpi = 100F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(643.7916F, 25F);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell11,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell12});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell4.Text = "이름";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.14695058636108782D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "관계";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.14695058636108782D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell5.Text = "성별";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.16289943627552986D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell6.Text = "생년월일";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.18339221593671226D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "휴대폰";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.18472840698223247D;
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbCaption.BorderWidth = 2F;
            this.lbCaption.Dpi = 100F;
            this.lbCaption.Font = new System.Drawing.Font("돋움", 20.25F);
            this.lbCaption.ForeColor = System.Drawing.Color.Black;
            this.lbCaption.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 0F);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCaption.SizeF = new System.Drawing.SizeF(641.7916F, 50F);
            this.lbCaption.StylePriority.UseFont = false;
            this.lbCaption.Text = "이름";
            this.lbCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(191.7084F, 64.16664F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.Text = "이름:";
            // 
            // MemberNames
            // 
            this.MemberNames.Dpi = 100F;
            this.MemberNames.Font = new System.Drawing.Font("돋움체", 8.7F);
            this.MemberNames.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 64.16664F);
            this.MemberNames.Name = "MemberNames";
            this.MemberNames.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.MemberNames.SizeF = new System.Drawing.SizeF(138.5253F, 23F);
            this.MemberNames.StylePriority.UseFont = false;
            this.MemberNames.StylePriority.UsePadding = false;
            this.MemberNames.Text = " ";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(400.0253F, 64.16664F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(76.05795F, 22.99998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.Text = "배우자:";
            // 
            // SpouseMemberNames
            // 
            this.SpouseMemberNames.Dpi = 100F;
            this.SpouseMemberNames.Font = new System.Drawing.Font("돋움", 8.7F);
            this.SpouseMemberNames.LocationFloat = new DevExpress.Utils.PointFloat(476.0833F, 64.16664F);
            this.SpouseMemberNames.Name = "SpouseMemberNames";
            this.SpouseMemberNames.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.SpouseMemberNames.SizeF = new System.Drawing.SizeF(167.7083F, 23F);
            this.SpouseMemberNames.StylePriority.UseFont = false;
            this.SpouseMemberNames.StylePriority.UsePadding = false;
            this.SpouseMemberNames.Text = " ";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(191.7084F, 87.16673F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.Text = "성별:";
            // 
            // Gender
            // 
            this.Gender.Dpi = 100F;
            this.Gender.Font = new System.Drawing.Font("돋움", 8.7F);
            this.Gender.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 87.16666F);
            this.Gender.Name = "Gender";
            this.Gender.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.Gender.SizeF = new System.Drawing.SizeF(138.5253F, 23F);
            this.Gender.StylePriority.UseFont = false;
            this.Gender.StylePriority.UsePadding = false;
            this.Gender.Text = " ";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(400.0253F, 87.16666F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(76.05795F, 22.99999F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.Text = "생년월일:";
            // 
            // BirthDatesAge
            // 
            this.BirthDatesAge.Dpi = 100F;
            this.BirthDatesAge.Font = new System.Drawing.Font("돋움", 8.7F);
            this.BirthDatesAge.LocationFloat = new DevExpress.Utils.PointFloat(476.0833F, 87.16666F);
            this.BirthDatesAge.Name = "BirthDatesAge";
            this.BirthDatesAge.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.BirthDatesAge.SizeF = new System.Drawing.SizeF(167.7083F, 23F);
            this.BirthDatesAge.StylePriority.UseFont = false;
            this.BirthDatesAge.StylePriority.UsePadding = false;
            this.BirthDatesAge.Text = " ";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 100F;
            this.xrLabel9.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(191.7084F, 110.1667F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.Text = "가족관계:";
            // 
            // FamilyRelation
            // 
            this.FamilyRelation.Dpi = 100F;
            this.FamilyRelation.Font = new System.Drawing.Font("돋움", 8.7F);
            this.FamilyRelation.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 110.1667F);
            this.FamilyRelation.Name = "FamilyRelation";
            this.FamilyRelation.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.FamilyRelation.SizeF = new System.Drawing.SizeF(138.5253F, 23.00002F);
            this.FamilyRelation.StylePriority.UseFont = false;
            this.FamilyRelation.StylePriority.UsePadding = false;
            this.FamilyRelation.Text = " ";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 100F;
            this.xrLabel11.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(400.0253F, 110.1667F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(76.05795F, 22.99998F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.Text = "휴대폰:";
            // 
            // MobilePhone
            // 
            this.MobilePhone.Dpi = 100F;
            this.MobilePhone.Font = new System.Drawing.Font("돋움", 8.7F);
            this.MobilePhone.LocationFloat = new DevExpress.Utils.PointFloat(476.0833F, 110.1667F);
            this.MobilePhone.Name = "MobilePhone";
            this.MobilePhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.MobilePhone.SizeF = new System.Drawing.SizeF(167.7083F, 23F);
            this.MobilePhone.StylePriority.UseFont = false;
            this.MobilePhone.StylePriority.UsePadding = false;
            this.MobilePhone.Text = " ";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 100F;
            this.xrLabel13.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(191.7084F, 133.1667F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseForeColor = false;
            this.xrLabel13.StylePriority.UsePadding = false;
            this.xrLabel13.Text = "결혼:";
            // 
            // Merrage
            // 
            this.Merrage.Dpi = 100F;
            this.Merrage.Font = new System.Drawing.Font("돋움", 8.7F);
            this.Merrage.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 133.1667F);
            this.Merrage.Name = "Merrage";
            this.Merrage.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.Merrage.SizeF = new System.Drawing.SizeF(138.5253F, 23F);
            this.Merrage.StylePriority.UseFont = false;
            this.Merrage.StylePriority.UsePadding = false;
            this.Merrage.Text = " ";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Dpi = 100F;
            this.xrLabel15.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(400.0253F, 133.1667F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(76.05783F, 23F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseForeColor = false;
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.Text = "담당자:";
            this.xrLabel15.Visible = false;
            // 
            // Manager
            // 
            this.Manager.Dpi = 100F;
            this.Manager.Font = new System.Drawing.Font("돋움", 8.7F);
            this.Manager.LocationFloat = new DevExpress.Utils.PointFloat(476.0833F, 133.1667F);
            this.Manager.Name = "Manager";
            this.Manager.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.Manager.SizeF = new System.Drawing.SizeF(167.7083F, 23F);
            this.Manager.StylePriority.UseFont = false;
            this.Manager.StylePriority.UsePadding = false;
            this.Manager.Text = " ";
            this.Manager.Visible = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(191.7084F, 156.1667F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseForeColor = false;
            this.xrLabel17.StylePriority.UsePadding = false;
            this.xrLabel17.Text = "교인번호:";
            // 
            // MemberNo
            // 
            this.MemberNo.Dpi = 100F;
            this.MemberNo.Font = new System.Drawing.Font("돋움", 8.7F);
            this.MemberNo.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 156.1667F);
            this.MemberNo.Name = "MemberNo";
            this.MemberNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.MemberNo.SizeF = new System.Drawing.SizeF(138.5253F, 23F);
            this.MemberNo.StylePriority.UseFont = false;
            this.MemberNo.StylePriority.UsePadding = false;
            this.MemberNo.Text = " ";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(400.0253F, 156.1667F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(76.05795F, 22.99998F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseForeColor = false;
            this.xrLabel19.StylePriority.UsePadding = false;
            this.xrLabel19.Text = "등록일:";
            // 
            // EntryDate
            // 
            this.EntryDate.Dpi = 100F;
            this.EntryDate.Font = new System.Drawing.Font("돋움", 8.7F);
            this.EntryDate.LocationFloat = new DevExpress.Utils.PointFloat(476.0833F, 156.1667F);
            this.EntryDate.Name = "EntryDate";
            this.EntryDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.EntryDate.SizeF = new System.Drawing.SizeF(167.7083F, 23F);
            this.EntryDate.StylePriority.UseFont = false;
            this.EntryDate.StylePriority.UsePadding = false;
            this.EntryDate.Text = " ";
            // 
            // EntryKind
            // 
            this.EntryKind.Dpi = 100F;
            this.EntryKind.Font = new System.Drawing.Font("돋움", 8.7F);
            this.EntryKind.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 179.1667F);
            this.EntryKind.Name = "EntryKind";
            this.EntryKind.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.EntryKind.SizeF = new System.Drawing.SizeF(138.5253F, 23.00002F);
            this.EntryKind.StylePriority.UseFont = false;
            this.EntryKind.StylePriority.UsePadding = false;
            this.EntryKind.Text = " ";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 100F;
            this.xrLabel22.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(191.7084F, 179.1667F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseForeColor = false;
            this.xrLabel22.StylePriority.UsePadding = false;
            this.xrLabel22.Text = "등록구분:";
            // 
            // xrLabel23
            // 
            this.xrLabel23.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel23.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrLabel23.Dpi = 100F;
            this.xrLabel23.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(400.0253F, 179.1668F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(76.05807F, 22.99998F);
            this.xrLabel23.StylePriority.UseBackColor = false;
            this.xrLabel23.StylePriority.UseBorderColor = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseForeColor = false;
            this.xrLabel23.StylePriority.UsePadding = false;
            this.xrLabel23.Text = "성도구분:";
            // 
            // MemberKind
            // 
            this.MemberKind.Dpi = 100F;
            this.MemberKind.Font = new System.Drawing.Font("돋움", 8.7F);
            this.MemberKind.LocationFloat = new DevExpress.Utils.PointFloat(476.0833F, 179.1668F);
            this.MemberKind.Name = "MemberKind";
            this.MemberKind.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.MemberKind.SizeF = new System.Drawing.SizeF(167.7082F, 22.99998F);
            this.MemberKind.StylePriority.UseFont = false;
            this.MemberKind.StylePriority.UsePadding = false;
            this.MemberKind.Text = " ";
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 100F;
            this.xrLabel25.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(191.7084F, 202.1667F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseForeColor = false;
            this.xrLabel25.StylePriority.UsePadding = false;
            this.xrLabel25.Text = "직분:";
            // 
            // Duty
            // 
            this.Duty.Dpi = 100F;
            this.Duty.Font = new System.Drawing.Font("돋움", 8.7F);
            this.Duty.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 202.1667F);
            this.Duty.Name = "Duty";
            this.Duty.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.Duty.SizeF = new System.Drawing.SizeF(138.5253F, 23.00002F);
            this.Duty.StylePriority.UseFont = false;
            this.Duty.StylePriority.UsePadding = false;
            this.Duty.Text = " ";
            // 
            // ShinLabel
            // 
            this.ShinLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShinLabel.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.ShinLabel.Dpi = 100F;
            this.ShinLabel.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.ShinLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ShinLabel.LocationFloat = new DevExpress.Utils.PointFloat(400.0253F, 202.1667F);
            this.ShinLabel.Name = "ShinLabel";
            this.ShinLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.ShinLabel.SizeF = new System.Drawing.SizeF(76.05783F, 22.99998F);
            this.ShinLabel.StylePriority.UseBackColor = false;
            this.ShinLabel.StylePriority.UseBorderColor = false;
            this.ShinLabel.StylePriority.UseFont = false;
            this.ShinLabel.StylePriority.UseForeColor = false;
            this.ShinLabel.StylePriority.UsePadding = false;
            this.ShinLabel.Text = "신급:";
            // 
            // Shin
            // 
            this.Shin.BackColor = System.Drawing.Color.Transparent;
            this.Shin.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.Shin.Dpi = 100F;
            this.Shin.Font = new System.Drawing.Font("돋움", 8.7F);
            this.Shin.LocationFloat = new DevExpress.Utils.PointFloat(476.0833F, 202.1667F);
            this.Shin.Name = "Shin";
            this.Shin.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.Shin.SizeF = new System.Drawing.SizeF(167.7082F, 23.00002F);
            this.Shin.StylePriority.UseBackColor = false;
            this.Shin.StylePriority.UseBorderColor = false;
            this.Shin.StylePriority.UseFont = false;
            this.Shin.StylePriority.UsePadding = false;
            this.Shin.Text = " ";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.xrPictureBox1.BorderColor = System.Drawing.Color.FromArgb(167, 157, 134);
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPictureBox1.BorderWidth = 3F;
            this.xrPictureBox1.Dpi = 100F;
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(23.375F, 65.20829F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(150.625F, 161.0001F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox1.StylePriority.UseBackColor = false;
            this.xrPictureBox1.StylePriority.UseBorderColor = false;
            this.xrPictureBox1.StylePriority.UseBorders = false;
            this.xrPictureBox1.StylePriority.UseBorderWidth = false;
            this.xrPictureBox1.StylePriority.UsePadding = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.MyGroup,
            this.xrLabel8,
            this.xrTable7,
            this.Guide1,
            this.xrLabel10,
            this.Job,
            this.xrLabel6,
            this.lbCaption,
            this.xrPictureBox1,
            this.xrLabel13,
            this.MemberNames,
            this.xrLabel3,
            this.SpouseMemberNames,
            this.xrLabel1,
            this.Gender,
            this.xrLabel7,
            this.BirthDatesAge,
            this.xrLabel11,
            this.MobilePhone,
            this.xrLabel9,
            this.FamilyRelation,
            this.xrLabel15,
            this.Manager,
            this.xrLabel5,
            this.Merrage,
            this.xrLabel17,
            this.MemberNo,
            this.xrLabel19,
            this.EntryDate,
            this.xrLabel22,
            this.EntryKind,
            this.MemberKind,
            this.xrLabel23,
            this.xrLabel25,
            this.Duty,
            this.ShinLabel,
            this.Shin});
            this.ReportHeader.Dpi = 100F;
            this.ReportHeader.HeightF = 346.1667F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // MyGroup
            // 
            this.MyGroup.Dpi = 100F;
            this.MyGroup.Font = new System.Drawing.Font("돋움", 8.7F);
            this.MyGroup.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 248.1667F);
            this.MyGroup.Name = "MyGroup";
            this.MyGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.MyGroup.SizeF = new System.Drawing.SizeF(382.2915F, 23F);
            this.MyGroup.StylePriority.UseFont = false;
            this.MyGroup.StylePriority.UsePadding = false;
            this.MyGroup.Text = " ";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(191.7083F, 248.1667F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.Text = "조직:";
            // 
            // xrTable7
            // 
            this.xrTable7.BackColor = System.Drawing.Color.Empty;
            this.xrTable7.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.Dpi = 100F;
            this.xrTable7.Font = new System.Drawing.Font("돋움", 9F);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(22.62497F, 271.1667F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow9,
            this.xrTableRow8});
            this.xrTable7.SizeF = new System.Drawing.SizeF(621.1667F, 75F);
            this.xrTable7.StylePriority.UseBackColor = false;
            this.xrTable7.StylePriority.UseBorderColor = false;
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UsePadding = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.AddressZip});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "주소 : ";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell8.Weight = 0.09299982538050255D;
            // 
            // AddressZip
            // 
            this.AddressZip.Dpi = 100F;
            this.AddressZip.Font = new System.Drawing.Font("돋움", 8.7F);
            this.AddressZip.Name = "AddressZip";
            this.AddressZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.AddressZip.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.AddressZip.StylePriority.UseFont = false;
            this.AddressZip.StylePriority.UsePadding = false;
            this.AddressZip.StylePriority.UseTextAlignment = false;
            this.AddressZip.Text = " ";
            this.AddressZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AddressZip.Weight = 0.7319214065361477D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.MemberMemo});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "개인메모 : ";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell13.Weight = 0.09299982538050255D;
            // 
            // MemberMemo
            // 
            this.MemberMemo.Dpi = 100F;
            this.MemberMemo.Font = new System.Drawing.Font("돋움", 8.7F);
            this.MemberMemo.Multiline = true;
            this.MemberMemo.Name = "MemberMemo";
            this.MemberMemo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.MemberMemo.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.MemberMemo.StylePriority.UseFont = false;
            this.MemberMemo.StylePriority.UsePadding = false;
            this.MemberMemo.StylePriority.UseTextAlignment = false;
            this.MemberMemo.Text = " ";
            this.MemberMemo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.MemberMemo.Weight = 0.7319214065361477D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.FamilyMemo});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "가족메모 : ";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 0.09299982538050255D;
            // 
            // FamilyMemo
            // 
            this.FamilyMemo.Dpi = 100F;
            this.FamilyMemo.Font = new System.Drawing.Font("돋움", 8.7F);
            this.FamilyMemo.Multiline = true;
            this.FamilyMemo.Name = "FamilyMemo";
            this.FamilyMemo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.FamilyMemo.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.FamilyMemo.StylePriority.UseFont = false;
            this.FamilyMemo.StylePriority.UsePadding = false;
            this.FamilyMemo.StylePriority.UseTextAlignment = false;
            this.FamilyMemo.Text = " ";
            this.FamilyMemo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FamilyMemo.Weight = 0.7319214065361477D;
            // 
            // Guide1
            // 
            this.Guide1.Dpi = 100F;
            this.Guide1.Font = new System.Drawing.Font("돋움", 8.7F);
            this.Guide1.LocationFloat = new DevExpress.Utils.PointFloat(261.5F, 225.1667F);
            this.Guide1.Name = "Guide1";
            this.Guide1.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.Guide1.SizeF = new System.Drawing.SizeF(138.5253F, 23.00002F);
            this.Guide1.StylePriority.UseFont = false;
            this.Guide1.StylePriority.UsePadding = false;
            this.Guide1.Text = " ";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 100F;
            this.xrLabel10.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(191.7083F, 225.1667F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.Text = "인도자:";
            // 
            // Job
            // 
            this.Job.BackColor = System.Drawing.Color.Transparent;
            this.Job.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.Job.Dpi = 100F;
            this.Job.Font = new System.Drawing.Font("돋움", 8.7F);
            this.Job.LocationFloat = new DevExpress.Utils.PointFloat(476.0832F, 225.1667F);
            this.Job.Name = "Job";
            this.Job.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.Job.SizeF = new System.Drawing.SizeF(167.7082F, 23.00002F);
            this.Job.StylePriority.UseBackColor = false;
            this.Job.StylePriority.UseBorderColor = false;
            this.Job.StylePriority.UseFont = false;
            this.Job.StylePriority.UsePadding = false;
            this.Job.Text = " ";
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel6.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(400.0253F, 225.1667F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(76.05783F, 22.99998F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.Text = "직업:";
            // 
            // DetailReportFamily
            // 
            this.DetailReportFamily.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailFamily,
            this.GroupHeaderFamily});
            this.DetailReportFamily.Dpi = 100F;
            this.DetailReportFamily.Level = 0;
            this.DetailReportFamily.Name = "DetailReportFamily";
            // 
            // DetailFamily
            // 
            this.DetailFamily.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.DetailFamily.Dpi = 100F;
            this.DetailFamily.HeightF = 25F;
            this.DetailFamily.Name = "DetailFamily";
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Empty;
            this.xrTable3.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Dpi = 100F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(643.7916F, 25F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseBorderColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.fMemberName,
            this.fFamilyRelation,
            this.fGender,
            this.fBirthDate,
            this.fMobilePhone});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow3.Weight = 1D;
            // 
            // fMemberName
            // 
            this.fMemberName.Dpi = 100F;
            this.fMemberName.Font = new System.Drawing.Font("돋움", 8.7F);
            this.fMemberName.Name = "fMemberName";
            this.fMemberName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.fMemberName.StylePriority.UseFont = false;
            this.fMemberName.Text = " ";
            this.fMemberName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.fMemberName.Weight = 0.14695058636108782D;
            // 
            // fFamilyRelation
            // 
            this.fFamilyRelation.Dpi = 100F;
            this.fFamilyRelation.Font = new System.Drawing.Font("돋움", 8.7F);
            this.fFamilyRelation.Name = "fFamilyRelation";
            this.fFamilyRelation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.fFamilyRelation.StylePriority.UseFont = false;
            this.fFamilyRelation.StylePriority.UsePadding = false;
            this.fFamilyRelation.StylePriority.UseTextAlignment = false;
            this.fFamilyRelation.Text = " ";
            this.fFamilyRelation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.fFamilyRelation.Weight = 0.14695058636108782D;
            // 
            // fGender
            // 
            this.fGender.Dpi = 100F;
            this.fGender.Font = new System.Drawing.Font("돋움", 8.7F);
            this.fGender.Name = "fGender";
            this.fGender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.fGender.StylePriority.UseFont = false;
            this.fGender.Text = " ";
            this.fGender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.fGender.Weight = 0.16289943627552986D;
            // 
            // fBirthDate
            // 
            this.fBirthDate.Dpi = 100F;
            this.fBirthDate.Font = new System.Drawing.Font("돋움", 8.7F);
            this.fBirthDate.Name = "fBirthDate";
            this.fBirthDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.fBirthDate.StylePriority.UseFont = false;
            this.fBirthDate.Text = " ";
            this.fBirthDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.fBirthDate.Weight = 0.18339221593671226D;
            // 
            // fMobilePhone
            // 
            this.fMobilePhone.Dpi = 100F;
            this.fMobilePhone.Font = new System.Drawing.Font("돋움", 8.7F);
            this.fMobilePhone.Name = "fMobilePhone";
            this.fMobilePhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.fMobilePhone.StylePriority.UseFont = false;
            this.fMobilePhone.StylePriority.UsePadding = false;
            this.fMobilePhone.StylePriority.UseTextAlignment = false;
            this.fMobilePhone.Text = " ";
            this.fMobilePhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.fMobilePhone.Weight = 0.18472840698223247D;
            // 
            // GroupHeaderFamily
            // 
            this.GroupHeaderFamily.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel32,
            this.xrTable2});
            this.GroupHeaderFamily.Dpi = 100F;
            this.GroupHeaderFamily.HeightF = 47.99999F;
            this.GroupHeaderFamily.Name = "GroupHeaderFamily";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 100F;
            this.topMarginBand1.HeightF = 75F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 100F;
            this.bottomMarginBand1.HeightF = 75F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.Empty;
            this.xrTable4.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable4.Dpi = 100F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(643.7916F, 25F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.EduDates,
            this.EduPath});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow4.Weight = 1D;
            // 
            // EduDates
            // 
            this.EduDates.Dpi = 100F;
            this.EduDates.Font = new System.Drawing.Font("돋움", 8.7F);
            this.EduDates.Name = "EduDates";
            this.EduDates.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.EduDates.StylePriority.UseFont = false;
            this.EduDates.Text = " ";
            this.EduDates.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.EduDates.Weight = 0.2939011885096872D;
            // 
            // EduPath
            // 
            this.EduPath.Dpi = 100F;
            this.EduPath.Font = new System.Drawing.Font("돋움", 8.7F);
            this.EduPath.Name = "EduPath";
            this.EduPath.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.EduPath.StylePriority.UseFont = false;
            this.EduPath.StylePriority.UseTextAlignment = false;
            this.EduPath.Text = " ";
            this.EduPath.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.EduPath.Weight = 0.5310200434069631D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(167, 157, 134);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00002F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.Text = "편성조직:";
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.xrTable5.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable5.Dpi = 100F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable5.SizeF = new System.Drawing.SizeF(643.7916F, 25F);
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell7});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell3.Text = "편성일";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.7235606100280955D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell7.Text = "조직명";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 1.3073276074526814D;
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.Empty;
            this.xrTable6.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
            this.xrTable6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable6.Dpi = 100F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable6.SizeF = new System.Drawing.SizeF(643.7916F, 25F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorderColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.GroupDate,
            this.GroupPath});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow6.Weight = 1D;
            // 
            // GroupDate
            // 
            this.GroupDate.Dpi = 100F;
            this.GroupDate.Font = new System.Drawing.Font("돋움", 8.7F);
            this.GroupDate.Name = "GroupDate";
            this.GroupDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.GroupDate.StylePriority.UseFont = false;
            this.GroupDate.Text = " ";
            this.GroupDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.GroupDate.Weight = 0.29390114940604384D;
            // 
            // GroupPath
            // 
            this.GroupPath.Dpi = 100F;
            this.GroupPath.Font = new System.Drawing.Font("돋움", 8.7F);
            this.GroupPath.Name = "GroupPath";
            this.GroupPath.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.GroupPath.StylePriority.UseFont = false;
            this.GroupPath.StylePriority.UseTextAlignment = false;
            this.GroupPath.Text = " ";
            this.GroupPath.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GroupPath.Weight = 0.5310200825106064D;
            // 
            // DetailReportEdu
            // 
            this.DetailReportEdu.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailEdu,
            this.GroupHeaderEdu});
            this.DetailReportEdu.Dpi = 100F;
            this.DetailReportEdu.Level = 1;
            this.DetailReportEdu.Name = "DetailReportEdu";
            // 
            // DetailEdu
            // 
            this.DetailEdu.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.DetailEdu.Dpi = 100F;
            this.DetailEdu.HeightF = 25F;
            this.DetailEdu.Name = "DetailEdu";
            // 
            // GroupHeaderEdu
            // 
            this.GroupHeaderEdu.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel33});
            this.GroupHeaderEdu.Dpi = 100F;
            this.GroupHeaderEdu.HeightF = 57.70829F;
            this.GroupHeaderEdu.Name = "GroupHeaderEdu";
            // 
            // DetailReportGroup
            // 
            this.DetailReportGroup.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGroup,
            this.GroupHeaderGroup});
            this.DetailReportGroup.Dpi = 100F;
            this.DetailReportGroup.Level = 2;
            this.DetailReportGroup.Name = "DetailReportGroup";
            // 
            // DetailGroup
            // 
            this.DetailGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.DetailGroup.Dpi = 100F;
            this.DetailGroup.HeightF = 25F;
            this.DetailGroup.Name = "DetailGroup";
            // 
            // GroupHeaderGroup
            // 
            this.GroupHeaderGroup.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrTable5});
            this.GroupHeaderGroup.Dpi = 100F;
            this.GroupHeaderGroup.HeightF = 61F;
            this.GroupHeaderGroup.Name = "GroupHeaderGroup";
            // 
            // MemberReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.ReportHeader,
            this.DetailReportFamily,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.DetailReportEdu,
            this.DetailReportGroup});
            this.Margins = new System.Drawing.Printing.Margins(85, 85, 75, 75);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.RequestParameters = false;
            this.SnapGridSize = 2F;
            this.Version = "16.2";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.MemberReport_DataSourceRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
