/*
 * Prints one block per row of the member table: a caption with the member's names (and the
 * spouse's), two side-by-side member subreports, then a family list and a group list. The DtMember
 * setter makes that table the report's data source. DtSpouse, DtFamily and DtGroup must be set
 * before printing, because the two event handlers filter them for each row. On each row change,
 * family and group rows sharing the row's FamilyInfoID are copied into new tables for the two
 * detail report bands. Before the Detail band prints, the member row and the spouse row are handed
 * to the subreports.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report {
	
	public class CouplePhotoGroupReport : XtraReport {
		
		DetailBand Detail;
		ReportHeaderBand ReportHeader;
		XRSubreport xrSubreport1;
		XRSubreport xrSubreport2;
		BottomMarginBand BottomMargin;
		XRLabel lbCaption;
		TopMarginBand topMarginBand1;
		DetailBand DetailFamily;
		GroupHeaderBand GroupHeaderFamily;
		XRLabel xrLabel29;
		XRTable xrTable2;
		XRTableRow xrTableRow2;
		XRTableCell xrTableCell1;
		XRTableCell xrTableCell4;
		XRTableCell xrTableCell11;
		XRTableCell xrTableCell5;
		XRTableCell xrTableCell12;
		XRTable xrTable3;
		XRTableRow xrTableRow3;
		XRTableCell xrTableCell2;
		XRTableCell fMemberName;
		XRTableCell fFamilyRelation;
		XRTableCell fGender;
		XRTableCell fBirthDate;
		XRTableCell fMobilePhone;
		public DetailReportBand DetailReportFamily;
		XRLabel xrLabel31;
		XRLabel xrLabel28;
		XRLabel xrLabel30;
		XRTableCell xrTableCell6;
		XRTableCell xrTableCell7;
		XRPictureBox xrPictureBox1;
		XRLabel xrLabel2;
		XRTable xrTable5;
		XRTableRow xrTableRow5;
		XRTableCell xrTableCell8;
		XRTableCell xrTableCell3;
		XRTable xrTable6;
		XRTableRow xrTableRow6;
		XRTableCell xrTableCell9;
		XRTableCell xrTableCell10;
		XRTableCell xrTableCell13;
		DetailReportBand DetailReportGroup;
		DetailBand DetailGroup;
		GroupHeaderBand GroupHeaderGroup;
		
		/// <summary>
		/// Starts as an empty table, so Clone and Select work even if a setter was never called.
		/// </summary>
		DataTable dtMember = new DataTable();
		
		DataTable dtSpouse = new DataTable();
		
		DataTable dtFamily = new DataTable();
		
		DataTable dtEdu = new DataTable();
		
		DataTable dtGroup = new DataTable();
		
		System.ComponentModel.IContainer components = null;
		
		public CouplePhotoGroupReport() {
			InitializeComponent();
			Initialization();
		}
		
		
		public void ShowReportPreview() {
			this.ShowPreview();
		}
		
		public void ShowReportPreviewDialog() {
			this.ShowPreviewDialog();
		}
		
		/// <summary>
		/// Runs before each Detail band prints, reading MemberID and SpouseMemberID from the
		/// current master row.
		/// </summary>
		void CouplesReportsBeforePrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e) {
			PassMemberParam(xrSubreport1, GetCurrentColumnValue("MemberID"));
			PassSpouseParam(xrSubreport2, GetCurrentColumnValue("SpouseMemberID"));
		}
		
		void PassMemberParam(XRSubreport xrsubreport, object oMemberID) {
			// A subreport whose source is not a CoupleMemberReport is left untouched.
			CoupleMemberReport memberReport = (xrsubreport.ReportSource as CoupleMemberReport);
			if (memberReport != null) {
				DataTable dt = dtMember.Clone();
				DataRow[] foundRows;
				// Run the query
				foundRows = dtMember.Select("MemberID=" + Convert.ToInt32(oMemberID));
				dt.Rows.Add(foundRows[0].ItemArray);
				
				memberReport.DtMember = dt;
				memberReport.PassParameters(Convert.ToInt32(oMemberID));
			}
		}
		
		void PassSpouseParam(XRSubreport xrsubreport, object oMemberID) {
			CoupleMemberReport memberReport = (xrsubreport.ReportSource as CoupleMemberReport);
			
			if (memberReport != null) {
				DataTable dt = dtSpouse.Clone();
				DataRow[] foundRows;
				// Run the query
				foundRows = dtSpouse.Select("MemberID=" + Convert.ToInt32(oMemberID));
				// With no spouse row, the subreport's DtMember is not replaced, but PassParameters
				// is still called with the id.
				if (foundRows.Length != 0) {
				    dt.Rows.Add(foundRows[0].ItemArray);
				    memberReport.DtMember = dt;
				}
				memberReport.PassParameters(Convert.ToInt32(oMemberID));
			}
		}
		
		public string Caption {
			get {
				return lbCaption.Text;
			}
			set {
				this.lbCaption.Text = value;
			}
		}
		
		public DataTable DtMember {
			set {
				dtMember = value;
				// e.CurrentRow in the row-changed handler indexes dtMember directly, which only
				// lines up because this same table is the report's DataSource.
				this.DataSource = value;
			}
		}
		
		public DataTable DtSpouse {
			set {
				dtSpouse = value;
			}
		}
		
		public DataTable DtFamily {
			set {
				dtFamily = value;
			}
		}
		
		public DataTable DtEdu {
			set {
				dtEdu = value;
			}
		}
		
		public DataTable DtGroup {
			set {
				dtGroup = value;
			}
		}
		
		void Initialization() {
			try {
		        // Any binding error is written to the console and construction carries on.
		        this.xrLabel31.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "MemberID", ""));
		        this.xrLabel30.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "AddressZip", ""));
		        this.fMemberName.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "MemberName", ""));
		        this.fFamilyRelation.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "FamilyRelation", ""));
		        this.fGender.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "Gender", ""));
		        this.fBirthDate.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "BirthDatesAge", ""));
		        this.fMobilePhone.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, "MobilePhone", ""));
		        this.xrPictureBox1.DataBindings.Add(new XRBinding("Image", base.DataSource, "Photo", ""));
		        this.xrTableCell9.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, "IncludeDt", ""));
		        this.xrTableCell10.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, "Path", ""));
		        this.xrTableCell13.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, "GroupMemberName", ""));
			}
			catch (Exception ex) {
				Console.WriteLine(ex.ToString());
			}
		}
		
		void DetailReportFamily_DataSourceRowChanged(object sender, DataSourceRowEventArgs e) {
			
			// With MemberNames "A", SpouseMemberNames "B" and SpouseMemberID 5, the caption
			// becomes "A, B"; with SpouseMemberID 0 it stays "A".
			Caption = dtMember.Rows[e.CurrentRow]["MemberNames"].ToString();
			// The spouse names are appended only when there is a spouse (SpouseMemberID above 0).
			if (Convert.ToInt32(dtMember.Rows[e.CurrentRow]["SpouseMemberID"]) > 0) Caption = Caption + @", " + dtMember.Rows[e.CurrentRow]["SpouseMemberNames"];
			
			int FamilyInfoID = Convert.ToInt32(dtMember.Rows[e.CurrentRow]["FamilyInfoID"]);
			int MemberID = Convert.ToInt32(dtMember.Rows[e.CurrentRow]["MemberID"]);
			
			DataTable dt;
			
			// Clone copies only the schema, so each row change starts from an empty table. If no
			// family row has this FamilyInfoID, the family band gets an empty table.
			dt = dtFamily.Clone();
			DataRow[] foundRows;
			
			foundRows = dtFamily.Select("FamilyInfoID=" + FamilyInfoID);
			
			for (int i = 0; i < foundRows.Length; i++) {
				dt.Rows.Add(foundRows[i].ItemArray);
			}
			DetailReportFamily.DataSource = dt;
			
			// Group rows are filtered by the same FamilyInfoID, not by MemberID.
			dt = dtGroup.Clone();
			foundRows = dtGroup.Select("FamilyInfoID=" + FamilyInfoID);
			for (int i = 0; i < foundRows.Length; i++) {
				dt.Rows.Add(foundRows[i].ItemArray);
			}
			DetailReportGroup.DataSource = dt;
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Lays out the bands and controls. Family details sit at level 0 and group details at
		/// level 1. Its last steps wire the row-changed and Detail BeforePrint handlers.
		/// </summary>
		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CouplePhotoGroupReport));
			this.Detail = new DetailBand();
			this.xrLabel31 = new XRLabel();
			this.xrSubreport2 = new XRSubreport();
			this.xrSubreport1 = new XRSubreport();
			this.lbCaption = new XRLabel();
			this.ReportHeader = new ReportHeaderBand();
			this.BottomMargin = new BottomMarginBand();
			this.topMarginBand1 = new TopMarginBand();
			this.DetailReportFamily = new DetailReportBand();
			this.DetailFamily = new DetailBand();
			this.xrPictureBox1 = new XRPictureBox();
			this.xrTable3 = new XRTable();
			this.xrTableRow3 = new XRTableRow();
			this.xrTableCell2 = new XRTableCell();
			this.fMemberName = new XRTableCell();
			this.fFamilyRelation = new XRTableCell();
			this.fGender = new XRTableCell();
			this.fBirthDate = new XRTableCell();
			this.fMobilePhone = new XRTableCell();
			this.GroupHeaderFamily = new GroupHeaderBand();
			this.xrLabel29 = new XRLabel();
			this.xrLabel30 = new XRLabel();
			this.xrLabel28 = new XRLabel();
			this.xrTable2 = new XRTable();
			this.xrTableRow2 = new XRTableRow();
			this.xrTableCell1 = new XRTableCell();
			this.xrTableCell4 = new XRTableCell();
			this.xrTableCell11 = new XRTableCell();
			this.xrTableCell5 = new XRTableCell();
			this.xrTableCell6 = new XRTableCell();
			this.xrTableCell12 = new XRTableCell();
			this.xrTable5 = new XRTable();
			this.xrTableRow5 = new XRTableRow();
			this.xrTableCell8 = new XRTableCell();
			this.xrTableCell3 = new XRTableCell();
			this.xrTableCell7 = new XRTableCell();
			this.xrLabel2 = new XRLabel();
			this.xrTable6 = new XRTable();
			this.xrTableRow6 = new XRTableRow();
			this.xrTableCell13 = new XRTableCell();
			this.xrTableCell9 = new XRTableCell();
			this.xrTableCell10 = new XRTableCell();
			this.DetailReportGroup = new DetailReportBand();
			this.DetailGroup = new DetailBand();
			this.GroupHeaderGroup = new GroupHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new XRControl[] {
				this.xrLabel31,
				this.xrSubreport2,
				this.xrSubreport1,
				this.lbCaption});
			this.Detail.Dpi = 100F;
			this.Detail.HeightF = 117.9583F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel31
			// 
			this.xrLabel31.Dpi = 100F;
			this.xrLabel31.ForeColor = System.Drawing.Color.Transparent;
			this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(318F, 77.95833F);
			this.xrLabel31.Name = "MemberID";
			this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel31.SizeF = new System.Drawing.SizeF(14F, 22.99998F);
			this.xrLabel31.StylePriority.UseForeColor = false;
			this.xrLabel31.Text = "MemberID";
			// 
			// xrSubreport2
			// 
			this.xrSubreport2.Dpi = 100F;
			this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(332F, 67.95832F);
			this.xrSubreport2.Name = "xrSubreport2";
			this.xrSubreport2.ReportSource = new CoupleMemberReport();
			this.xrSubreport2.SizeF = new System.Drawing.SizeF(318F, 50F);
			// 
			// xrSubreport1
			// 
			this.xrSubreport1.Dpi = 100F;
			this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67.95832F);
			this.xrSubreport1.Name = "xrSubreport1";
			this.xrSubreport1.ReportSource = new CoupleMemberReport();
			this.xrSubreport1.SizeF = new System.Drawing.SizeF(318F, 50F);
			// 
			// lbCaption
			// 
			this.lbCaption.BackColor = System.Drawing.Color.Transparent;
			this.lbCaption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lbCaption.BorderWidth = 2F;
			this.lbCaption.Dpi = 100F;
			this.lbCaption.Font = new System.Drawing.Font("돋움", 20.25F);
			this.lbCaption.ForeColor = System.Drawing.Color.Black;
			this.lbCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.lbCaption.Name = "lbCaption";
			this.lbCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lbCaption.SizeF = new System.Drawing.SizeF(650F, 50F);
			this.lbCaption.Text = "이름";
			this.lbCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Dpi = 100F;
			this.ReportHeader.HeightF = 0F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Dpi = 100F;
			this.BottomMargin.HeightF = 75F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// topMarginBand1
			// 
			this.topMarginBand1.Dpi = 100F;
			this.topMarginBand1.HeightF = 75F;
			this.topMarginBand1.Name = "topMarginBand1";
			// 
			// DetailReportFamily
			// 
			this.DetailReportFamily.Bands.AddRange(new Band[] {
				this.DetailFamily,
				this.GroupHeaderFamily});
			this.DetailReportFamily.Dpi = 100F;
			this.DetailReportFamily.Level = 0;
			this.DetailReportFamily.Name = "DetailReportFamily";
			// 
			// DetailFamily
			// 
			this.DetailFamily.Controls.AddRange(new XRControl[] {
				this.xrPictureBox1,
				this.xrTable3});
			this.DetailFamily.Dpi = 100F;
			this.DetailFamily.HeightF = 75F;
			this.DetailFamily.Name = "DetailFamily";
			// 
			// xrPictureBox1
			// 
			this.xrPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.xrPictureBox1.BorderColor = System.Drawing.Color.DimGray;
			this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrPictureBox1.BorderWidth = 1F;
			this.xrPictureBox1.Dpi = 100F;
			this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
			this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 0F);
			this.xrPictureBox1.Name = "xrPictureBox1";
			this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
			this.xrPictureBox1.SizeF = new System.Drawing.SizeF(69.79167F, 75F);
			this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.xrPictureBox1.StylePriority.UseBackColor = false;
			this.xrPictureBox1.StylePriority.UseBorderColor = false;
			this.xrPictureBox1.StylePriority.UseBorders = false;
			this.xrPictureBox1.StylePriority.UseBorderWidth = false;
			this.xrPictureBox1.StylePriority.UsePadding = false;
			// 
			// xrTable3
			// 
			this.xrTable3.BackColor = System.Drawing.Color.Empty;
			this.xrTable3.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
			this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTable3.Dpi = 100F;
			this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable3.Name = "xrTable3";
			this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTable3.Rows.AddRange(new XRTableRow[] {
				this.xrTableRow3});
			this.xrTable3.SizeF = new System.Drawing.SizeF(643.7916F, 75F);
			this.xrTable3.StylePriority.UseBackColor = false;
			this.xrTable3.StylePriority.UseBorderColor = false;
			this.xrTable3.StylePriority.UseBorders = false;
			this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell2,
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
			// xrTableCell2
			// 
			this.xrTableCell2.Dpi = 100F;
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.Weight = 0.08942529293556319D;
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
			this.fMemberName.Weight = 0.1376039827628604D;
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
			this.fFamilyRelation.Weight = 0.16029665984072822D;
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
			this.fGender.Weight = 0.10683880590999276D;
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
			this.fBirthDate.Weight = 0.14468983949847644D;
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
			this.fMobilePhone.Weight = 0.18606665096902922D;
			// 
			// GroupHeaderFamily
			// 
			this.GroupHeaderFamily.Controls.AddRange(new XRControl[] {
				this.xrLabel29,
				this.xrLabel30,
				this.xrLabel28,
				this.xrTable2});
			this.GroupHeaderFamily.Dpi = 100F;
			this.GroupHeaderFamily.HeightF = 93.79167F;
			this.GroupHeaderFamily.Name = "GroupHeaderFamily";
			// 
			// xrLabel29
			// 
			this.xrLabel29.Dpi = 100F;
			this.xrLabel29.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 10.00001F);
			this.xrLabel29.Name = "xrLabel29";
			this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
			this.xrLabel29.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
			this.xrLabel29.StylePriority.UseFont = false;
			this.xrLabel29.StylePriority.UseForeColor = false;
			this.xrLabel29.StylePriority.UsePadding = false;
			this.xrLabel29.Text = "주소:";
			// 
			// xrLabel30
			// 
			this.xrLabel30.Dpi = 100F;
			this.xrLabel30.Font = new System.Drawing.Font("돋움", 8.7F);
			this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(76.04166F, 10.00001F);
			this.xrLabel30.Name = "AddressZip";
			this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
			this.xrLabel30.SizeF = new System.Drawing.SizeF(544.5416F, 23.00003F);
			this.xrLabel30.StylePriority.UseFont = false;
			this.xrLabel30.StylePriority.UsePadding = false;
			// 
			// xrLabel28
			// 
			this.xrLabel28.Dpi = 100F;
			this.xrLabel28.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrLabel28.ForeColor = System.Drawing.Color.FromArgb(167, 157, 134);
			this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 43.79168F);
			this.xrLabel28.Name = "xrLabel32";
			this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
			this.xrLabel28.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
			this.xrLabel28.StylePriority.UseFont = false;
			this.xrLabel28.StylePriority.UseForeColor = false;
			this.xrLabel28.StylePriority.UsePadding = false;
			this.xrLabel28.Text = "가족사항:";
			// 
			// xrTable2
			// 
			this.xrTable2.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
			this.xrTable2.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
			this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable2.Dpi = 100F;
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.79167F);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTable2.Rows.AddRange(new XRTableRow[] {
				this.xrTableRow2});
			this.xrTable2.SizeF = new System.Drawing.SizeF(643.7916F, 25F);
			this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell1,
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
			// xrTableCell1
			// 
			this.xrTableCell1.Dpi = 100F;
			this.xrTableCell1.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StylePriority.UseFont = false;
			this.xrTableCell1.StylePriority.UseTextAlignment = false;
			this.xrTableCell1.Text = "사진";
			this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1.Weight = 0.08942743386003729D;
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.Dpi = 100F;
			this.xrTableCell4.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrTableCell4.Text = "이름";
			this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell4.Weight = 0.13760741410756544D;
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
			this.xrTableCell11.Weight = 0.1602979795886917D;
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Dpi = 100F;
			this.xrTableCell5.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrTableCell5.Text = "성별";
			this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell5.Weight = 0.10684042382323689D;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Dpi = 100F;
			this.xrTableCell6.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrTableCell6.Text = "생년월일";
			this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell6.Weight = 0.14468480979234893D;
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
			this.xrTableCell12.Weight = 0.18606317074476997D;
			// 
			// xrTable5
			// 
			this.xrTable5.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
			this.xrTable5.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
			this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable5.Dpi = 100F;
			this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 34.95833F);
			this.xrTable5.Name = "xrTable5";
			this.xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTable5.Rows.AddRange(new XRTableRow[] {
				this.xrTableRow5});
			this.xrTable5.SizeF = new System.Drawing.SizeF(643.7916F, 25F);
			this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrTableRow5
			// 
			this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell8,
				this.xrTableCell3,
				this.xrTableCell7});
			this.xrTableRow5.Dpi = 100F;
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableRow5.Weight = 1D;
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.Dpi = 100F;
			this.xrTableCell8.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.StylePriority.UseFont = false;
			this.xrTableCell8.StylePriority.UseTextAlignment = false;
			this.xrTableCell8.Text = "이름";
			this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell8.Weight = 0.36178030501404773D;
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Dpi = 100F;
			this.xrTableCell3.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrTableCell3.Text = "편성일";
			this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell3.Weight = 0.36178030501404773D;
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
			// xrLabel2
			// 
			this.xrLabel2.Dpi = 100F;
			this.xrLabel2.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Bold);
			this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(167, 157, 134);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 11.95831F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(7, 6, 5, 4, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(69.79166F, 22.99998F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseForeColor = false;
			this.xrLabel2.StylePriority.UsePadding = false;
			this.xrLabel2.Text = "편성조직:";
			// 
			// xrTable6
			// 
			this.xrTable6.BackColor = System.Drawing.Color.Empty;
			this.xrTable6.BorderColor = System.Drawing.Color.FromArgb(189, 177, 183);
			this.xrTable6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTable6.Dpi = 100F;
			this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(1.041714F, 0F);
			this.xrTable6.Name = "xrTable6";
			this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTable6.Rows.AddRange(new XRTableRow[] {
				this.xrTableRow6});
			this.xrTable6.SizeF = new System.Drawing.SizeF(643.7916F, 25F);
			this.xrTable6.StylePriority.UseBackColor = false;
			this.xrTable6.StylePriority.UseBorderColor = false;
			this.xrTable6.StylePriority.UseBorders = false;
			this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
				this.xrTableCell13,
				this.xrTableCell9,
				this.xrTableCell10});
			this.xrTableRow6.Dpi = 100F;
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.xrTableRow6.Weight = 1D;
			// 
			// xrTableCell13
			// 
			this.xrTableCell13.Dpi = 100F;
			this.xrTableCell13.Font = new System.Drawing.Font("돋움", 8.7F);
			this.xrTableCell13.Name = "GroupMemberName";
			this.xrTableCell13.StylePriority.UseFont = false;
			this.xrTableCell13.StylePriority.UseTextAlignment = false;
			this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell13.Weight = 0.14695057470302192D;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Dpi = 100F;
			this.xrTableCell9.Font = new System.Drawing.Font("돋움", 8.7F);
			this.xrTableCell9.Name = "GroupDate";
			this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrTableCell9.StylePriority.UseFont = false;
			this.xrTableCell9.Text = " ";
			this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell9.Weight = 0.14695057470302192D;
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.Dpi = 100F;
			this.xrTableCell10.Font = new System.Drawing.Font("돋움", 8.7F);
			this.xrTableCell10.Name = "GroupPath";
			this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrTableCell10.StylePriority.UseFont = false;
			this.xrTableCell10.StylePriority.UseTextAlignment = false;
			this.xrTableCell10.Text = " ";
			this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell10.Weight = 0.5310200825106064D;
			// 
			// DetailReportGroup
			// 
			this.DetailReportGroup.Bands.AddRange(new Band[] {
				this.DetailGroup,
				this.GroupHeaderGroup});
			this.DetailReportGroup.Dpi = 100F;
			this.DetailReportGroup.Level = 1;
			this.DetailReportGroup.Name = "DetailReportGroup";
			// 
			// DetailGroup
			// 
			this.DetailGroup.Controls.AddRange(new XRControl[] {
				this.xrTable6});
			this.DetailGroup.Dpi = 100F;
			this.DetailGroup.HeightF = 25F;
			this.DetailGroup.Name = "DetailGroup";
			// 
			// GroupHeaderGroup
			// 
			this.GroupHeaderGroup.Controls.AddRange(new XRControl[] {
				this.xrTable5,
				this.xrLabel2});
			this.GroupHeaderGroup.Dpi = 100F;
			this.GroupHeaderGroup.HeightF = 59.95833F;
			this.GroupHeaderGroup.Name = "GroupHeaderGroup";
			// 
			// CouplePhotoGroupReport
			// 
			this.Bands.AddRange(new Band[] {
				this.Detail,
				this.ReportHeader,
				this.BottomMargin,
				this.topMarginBand1,
				this.DetailReportFamily,
				this.DetailReportGroup});
			this.Margins = new System.Drawing.Printing.Margins(85, 85, 75, 75);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.RequestParameters = false;
			this.Version = "16.2";
			this.DataSourceRowChanged += new DataSourceRowEventHandler(this.DetailReportFamily_DataSourceRowChanged);
			this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CouplesReportsBeforePrint);
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
