/*
 * Prints one member's card: a photo and name beside four caption-value lines, in a 318-wide band
 * with no margins. DtMember must be set before PassParameters, which copies the rows matching
 * memberID into a clone of its columns and makes that copy the data source that the constructor's
 * bindings read.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report {
	
	/// <summary>
	/// One person's card in a 318-wide slot of CouplePhotoGroupReport: photo, name and the
	/// member's main facts, from the row of DtMember that PassParameters picks.
	/// </summary>
	public class CoupleMemberReport : XtraReport {
		
		DetailBand Detail;
		XRPictureBox picPhoto;
		XRLabel lblMemberNames;
		XRLabel xrLabel1;
		XRLabel lblGender;
		XRLabel xrLabel2;
		XRLabel lblBirthDatesAge;
		XRLabel xrLabel3;
		XRLabel lblMobilePhone;
		XRLabel xrLabel4;
		XRLabel lblDutys;
		
		DataTable dtMember = new DataTable();
		
		public CoupleMemberReport() {
			InitializeComponent();
			
			// A null data source makes each binding read the named column of the report's own
			// DataSource.
			picPhoto.DataBindings.Add(new XRBinding("Image", null, "Photo", ""));
			lblMemberNames.DataBindings.Add(new XRBinding("Text", null, "MemberNames", ""));
			lblGender.DataBindings.Add(new XRBinding("Text", null, "Gender", ""));
			lblBirthDatesAge.DataBindings.Add(new XRBinding("Text", null, "BirthDatesAge", ""));
			lblMobilePhone.DataBindings.Add(new XRBinding("Text", null, "MobilePhone", ""));
			lblDutys.DataBindings.Add(new XRBinding("Text", null, "Dutys", ""));
		}
		
		public DataTable DtMember {
			set {
				dtMember = value;
			}
		}
		
		/// <summary>Prints the row of memberID, or nothing when DtMember has none.</summary>
		public void PassParameters(int memberID) {
			DataTable dt = dtMember.Clone();
			// Select on a table without MemberID would throw; the empty copy then prints no
			// detail.
			if (dtMember.Columns.Contains("MemberID")) {
				foreach (DataRow row in dtMember.Select("MemberID=" + memberID)) {
					dt.Rows.Add(row.ItemArray);
				}
			}
			DataSource = dt;
		}
		
		void InitializeComponent() {
			this.Detail = new DetailBand();
			this.picPhoto = new XRPictureBox();
			this.lblMemberNames = new XRLabel();
			this.xrLabel1 = new XRLabel();
			this.lblGender = new XRLabel();
			this.xrLabel2 = new XRLabel();
			this.lblBirthDatesAge = new XRLabel();
			this.xrLabel3 = new XRLabel();
			this.lblMobilePhone = new XRLabel();
			this.xrLabel4 = new XRLabel();
			this.lblDutys = new XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// picPhoto
			// 
			this.picPhoto.Borders = BorderSide.All;
			this.picPhoto.LocationFloat = new PointFloat(0F, 0F);
			this.picPhoto.SizeF = new SizeF(100F, 120F);
			this.picPhoto.Sizing = ImageSizeMode.StretchImage;
			// 
			// lblMemberNames
			// 
			this.lblMemberNames.Font = new Font("돋움", 12F, FontStyle.Bold);
			this.lblMemberNames.LocationFloat = new PointFloat(105F, 0F);
			this.lblMemberNames.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.lblMemberNames.SizeF = new SizeF(208F, 25F);
			// 
			// captions and values, one line each
			// 
			XRLabel[] captions = { xrLabel1, xrLabel2, xrLabel3, xrLabel4 };
			XRLabel[] values = { lblGender, lblBirthDatesAge, lblMobilePhone, lblDutys };
			string[] texts = { "성별:", "생년월일:", "휴대폰:", "직분:" };
			for (int i = 0; i < captions.Length; i++) {
				captions[i].Font = new Font("돋움", 8.7F, FontStyle.Bold);
				captions[i].LocationFloat = new PointFloat(105F, 27F + 23F * i);
				captions[i].Padding = new PaddingInfo(2, 2, 0, 0, 100F);
				captions[i].SizeF = new SizeF(65F, 23F);
				captions[i].Text = texts[i];
				captions[i].TextAlignment = TextAlignment.MiddleLeft;
				values[i].Font = new Font("돋움체", 8.7F);
				values[i].LocationFloat = new PointFloat(170F, 27F + 23F * i);
				values[i].Padding = new PaddingInfo(2, 2, 0, 0, 100F);
				values[i].SizeF = new SizeF(143F, 23F);
				values[i].TextAlignment = TextAlignment.MiddleLeft;
			}
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new XRControl[] {
				this.picPhoto, this.lblMemberNames,
				this.xrLabel1, this.lblGender, this.xrLabel2, this.lblBirthDatesAge,
				this.xrLabel3, this.lblMobilePhone, this.xrLabel4, this.lblDutys});
			this.Detail.HeightF = 125F;
			this.Detail.Name = "Detail";
			// 
			// CoupleMemberReport
			// 
			this.Bands.AddRange(new Band[] {
				this.Detail});
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.PageWidth = 318;
			this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
