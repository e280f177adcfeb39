/*
 * Prints A4 address labels in two columns, one per data row. Two address lines sit at the top; the
 * bottom row holds the name, a fixed suffix label and the zip code. The layout comes from
 * InitializeComponent. CreateDataBindings binds four labels to fields of whatever DataSource holds
 * when it is called, so DataSource has to be set first. labelCall is never bound and prints its
 * design text on every label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using zalvaNex.Common.Biz;
using System.Drawing;
using System.Drawing.Printing;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Represents the J.C테크 주소 라벨 용지(3108) reprot.
    /// </summary>
    public class AddressFormtec3108_call : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.XRLabel labelMemberNameCall;
        private DevExpress.XtraReports.UI.XRLabel labelCall;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel labelAddress2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel labelAddress1;
        private DevExpress.XtraReports.UI.XRLabel labelZip;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="AddressFormtec3108_call"/> class.
        /// </summary>
        public AddressFormtec3108_call()
        {
            this.InitializeComponent();
            // Zero right and bottom margins would otherwise trigger the printing system's warning
            // about margins outside the printable area.
            PrintingSystem.ShowMarginsWarning = false;
        }

        /// <summary>
        /// Shows the report preview.
        /// </summary>
        public void ShowReportPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.ShowPreview();
        }

        /// <summary>
        /// Shows the report preview dialog.
        /// </summary>
        public void ShowReportPreviewDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.ShowPreviewDialog();
        }
        /// <summary>
        /// Looks only at Detail's direct children, matching Name exactly and case-sensitively. It
        /// returns null when nothing matches. The unchecked cast throws InvalidCastException when
        /// the match is not an XRLabel, for example "panel1".
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel FindLabel(string labelName)
        {
            DevExpress.XtraReports.UI.XRLabel label = null;
            System.Collections.IEnumerator enumerator = this.Detail.Controls.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DevExpress.XtraReports.UI.XRControl control = ((DevExpress.XtraReports.UI.XRControl)(enumerator.Current));
                if (labelName.Equals(control.Name))
                {
                    label = ((DevExpress.XtraReports.UI.XRLabel)(enumerator.Current));
                    break;
                }
            }
            return label;
        }

        /// <summary>
        /// Creates the data bindings.
        /// </summary>
        public void CreateDataBindings()
        {
            // Detail
            this.labelAddress1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Address1", ""));
            this.labelAddress2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Address2", ""));
            this.labelZip.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Zip", ""));
            // Binds MemberNameCall rather than MemberName, so the rows need that field; the label
            // is right-aligned to end at x 212.5, where labelCall begins.
            this.labelMemberNameCall.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MemberNameCall", ""));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are 376 wide with 16 between: two use 2×376+16 = 768 of the 796 left after the
        /// 31 left margin on the 827-wide page. Rows are 152 high, and seven fit in 1169−59 = 1110
        /// (7×152 = 1064), so the 14 repeats for an empty data source fill one 2×7 page. The hidden
        /// panel1 has a cell's size and does not print.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMemberNameCall = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCall = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.labelZip = new DevExpress.XtraReports.UI.XRLabel();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.labelAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labelMemberNameCall
            // 
            this.labelMemberNameCall.Font = new System.Drawing.Font("돋움", 13F);
            this.labelMemberNameCall.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 94.74999F);
            this.labelMemberNameCall.Name = "labelMemberNameCall";
            this.labelMemberNameCall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMemberNameCall.SizeF = new System.Drawing.SizeF(202.5F, 23F);
            this.labelMemberNameCall.StylePriority.UseFont = false;
            this.labelMemberNameCall.StylePriority.UseTextAlignment = false;
            this.labelMemberNameCall.Text = "원용지";
            this.labelMemberNameCall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labelCall
            // 
            this.labelCall.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCall.LocationFloat = new DevExpress.Utils.PointFloat(212.5F, 94.74999F);
            this.labelCall.Name = "labelCall";
            this.labelCall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCall.SizeF = new System.Drawing.SizeF(39.58333F, 23F);
            this.labelCall.StylePriority.UseFont = false;
            this.labelCall.StylePriority.UseTextAlignment = false;
            this.labelCall.Text = "님";
            this.labelCall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // labelAddress2
            // 
            this.labelAddress2.Font = new System.Drawing.Font("돋움", 13F);
            this.labelAddress2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 44.74999F);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress2.SizeF = new System.Drawing.SizeF(356F, 23F);
            this.labelAddress2.StylePriority.UseFont = false;
            this.labelAddress2.Text = "181번지 현대그린빌 아파트 101-603";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelAddress1,
            this.labelAddress2,
            this.labelMemberNameCall,
            this.labelZip,
            this.labelCall,
            this.panel1});
            this.Detail.HeightF = 152F;
            this.Detail.MultiColumn.ColumnSpacing = 16F;
            this.Detail.MultiColumn.ColumnWidth = 376F;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 14;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labelZip
            // 
            this.labelZip.Font = new System.Drawing.Font("돋움", 13F);
            this.labelZip.LocationFloat = new DevExpress.Utils.PointFloat(266F, 94.74999F);
            this.labelZip.Name = "labelZip";
            this.labelZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelZip.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.labelZip.StylePriority.UseFont = false;
            this.labelZip.StylePriority.UseTextAlignment = false;
            this.labelZip.Text = "123-456";
            this.labelZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // panel1
            // 
            this.panel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panel1.CanGrow = false;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(376F, 138F);
            this.panel1.Visible = false;
            // 
            // labelAddress1
            // 
            this.labelAddress1.Font = new System.Drawing.Font("돋움", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress1.SizeF = new System.Drawing.SizeF(356F, 23F);
            this.labelAddress1.StylePriority.UseFont = false;
            this.labelAddress1.StylePriority.UseTextAlignment = false;
            this.labelAddress1.Text = "서울시 송파구 마천동";
            this.labelAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 59F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // AddressFormtec3108_call
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(31, 0, 59, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
