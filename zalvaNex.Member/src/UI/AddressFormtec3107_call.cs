/*
 * Builds an A4 address-label report: each data row prints two address lines, a name, a fixed
 * honorific and a zip code in a 386-wide cell, and rows fill across and then down the page.
 * Callers assign DataSource, then call CreateDataBindings, then one of the preview methods. With
 * no data, the Detail band repeats 16 times, showing the designer sample text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using zalvaNex.Common.Biz;
namespace zalvaNex.Member.UI
{
	/// <summary>
	/// AddressFormtec3107_call의 요약 설명입니다.
	/// </summary>
	public class AddressFormtec3107_call : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.XRLabel labelAddress2;
		private DevExpress.XtraReports.UI.XRLabel labelCall;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel labelAddress1;
		private DevExpress.XtraReports.UI.XRLabel labelMemberNameCall;
		private DevExpress.XtraReports.UI.XRLabel labelZip;
		private DevExpress.XtraReports.UI.XRPanel panel1;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public AddressFormtec3107_call()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			// Stops warnings about margins outside the printable area, which the zero right and
			// bottom margins set in InitializeComponent may trigger.
			PrintingSystem.ShowMarginsWarning = false;
		}

		public void ShowReportPreview()
		{
			this.ShowPreview();
		}

		public void ShowReportPreviewDialog()
		{
			this.ShowPreviewDialog();
		}

		/// <summary>
		/// Scans only the Detail band's direct children and returns the first name match, or null
		/// if none matches; the match is cast to XRLabel, so the name must belong to a label.
		/// </summary>
		private XRLabel  FindXRLabelByName(String name)
		{
			XRLabel retVal = null;
			System.Collections.IEnumerator ie = this.Detail.Controls.GetEnumerator();
			while(ie.MoveNext())
			{
				XRControl c = (XRControl)ie.Current;
				if (name.Equals(c.Name))
				{
					retVal = (XRLabel)ie.Current;
					break;
				}
			}
			return retVal;
		}

		public void CreateDataBindings()
		{
			// Bindings are added, not replaced, and take the DataSource current at this call, so
			// set DataSource first and call this once.
			labelAddress1.DataBindings.Add(new XRBinding("Text",base.DataSource,"Address1"));
			labelAddress2.DataBindings.Add(new XRBinding("Text",base.DataSource,"Address2"));
			labelZip.DataBindings.Add(new XRBinding("Text",base.DataSource,"Zip"));
			labelMemberNameCall.DataBindings.Add(new XRBinding("Text",base.DataSource,"MemberNameCall"));
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 구성 요소 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelAddress2 = new DevExpress.XtraReports.UI.XRLabel();
			this.labelCall = new DevExpress.XtraReports.UI.XRLabel();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.labelMemberNameCall = new DevExpress.XtraReports.UI.XRLabel();
			this.labelAddress1 = new DevExpress.XtraReports.UI.XRLabel();
			this.labelZip = new DevExpress.XtraReports.UI.XRLabel();
			this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
			this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// labelAddress2
			// 
			this.labelAddress2.Font = new System.Drawing.Font("돋움", 13F);
			this.labelAddress2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 37.5F);
			this.labelAddress2.Name = "labelAddress2";
			this.labelAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelAddress2.SizeF = new System.Drawing.SizeF(356F, 23F);
			this.labelAddress2.StylePriority.UseFont = false;
			this.labelAddress2.Text = "1번지 예시아파트 101-101";
			// 
			// labelCall
			// 
			this.labelCall.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCall.LocationFloat = new DevExpress.Utils.PointFloat(212.5F, 87.5F);
			this.labelCall.Name = "labelCall";
			this.labelCall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelCall.SizeF = new System.Drawing.SizeF(39.58333F, 23F);
			this.labelCall.StylePriority.UseFont = false;
			this.labelCall.StylePriority.UseTextAlignment = false;
			this.labelCall.Text = "님";
			this.labelCall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelAddress1,
            this.labelAddress2,
            this.labelMemberNameCall,
            this.labelCall,
            this.labelZip,
            this.panel1});
			this.Detail.HeightF = 134F;
			this.Detail.MultiColumn.ColumnSpacing = 16F;
			this.Detail.MultiColumn.ColumnWidth = 386F;
			this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
			this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.RepeatCountOnEmptyDataSource = 16;
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// bottomMarginBand1
			// 
			this.bottomMarginBand1.HeightF = 0F;
			this.bottomMarginBand1.Name = "bottomMarginBand1";
			// 
			// labelMemberNameCall
			// 
			this.labelMemberNameCall.Font = new System.Drawing.Font("돋움", 13F);
			this.labelMemberNameCall.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 87.5F);
			this.labelMemberNameCall.Name = "labelMemberNameCall";
			this.labelMemberNameCall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelMemberNameCall.SizeF = new System.Drawing.SizeF(200F, 23F);
			this.labelMemberNameCall.StylePriority.UseFont = false;
			this.labelMemberNameCall.StylePriority.UseTextAlignment = false;
			this.labelMemberNameCall.Text = "홍길동";
			this.labelMemberNameCall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// labelAddress1
			// 
			this.labelAddress1.Font = new System.Drawing.Font("돋움", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAddress1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 12.5F);
			this.labelAddress1.Name = "labelAddress1";
			this.labelAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelAddress1.SizeF = new System.Drawing.SizeF(356F, 23F);
			this.labelAddress1.StylePriority.UseFont = false;
			this.labelAddress1.StylePriority.UseTextAlignment = false;
			this.labelAddress1.Text = "예시시 예시구 예시동";
			this.labelAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// labelZip
			// 
			this.labelZip.Font = new System.Drawing.Font("돋움", 13F);
			this.labelZip.LocationFloat = new DevExpress.Utils.PointFloat(262.5F, 87.5F);
			this.labelZip.Name = "labelZip";
			this.labelZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelZip.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.labelZip.StylePriority.UseFont = false;
			this.labelZip.StylePriority.UseTextAlignment = false;
			this.labelZip.Text = "123-456";
			this.labelZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// topMarginBand1
			// 
			this.topMarginBand1.HeightF = 58F;
			this.topMarginBand1.Name = "topMarginBand1";
			// 
			// panel1
			// 
			this.panel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.panel1.CanGrow = false;
			this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.panel1.Name = "panel1";
			this.panel1.SizeF = new System.Drawing.SizeF(386F, 123F);
			this.panel1.Visible = false;
			// 
			// AddressFormtec3107_call
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
			this.Margins = new System.Drawing.Printing.Margins(16, 0, 58, 0);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Version = "10.1";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
