/*
 * Builds an A4 sheet of address labels, one per data row. Each label shows a name, two address
 * lines and a zip code in a detail band that prints in columns across the page, then down.
 * InitializeComponent lays out the labels with sample text. CreateDataBindings must be called
 * after DataSource is assigned, because it reads DataSource at that moment to bind each label to a
 * field. The preview methods pass the report to a ReportPrintTool for display.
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
    /// Represents the US테크 주소 라벨 용지(3105) 리포트.
    /// </summary>
    public class AddressFormtec3105US : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.XRLabel labelAddress2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.XRLabel labelAddress1;
        private DevExpress.XtraReports.UI.XRLabel labelMemberName;
        private DevExpress.XtraReports.UI.XRLabel labelZip;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="AddressFormtec3105US"/> report.
        /// </summary>
        public AddressFormtec3105US()
        {
            this.InitializeComponent();
            // The right and bottom margins are 0, which can fall outside a printer's printable
            // area; this turns off the warning the printing system would otherwise raise about
            // that.
            PrintingSystem.ShowMarginsWarning = false;
        }

        /// <summary>
        /// Shows the report preview.
        /// </summary>
        public void ShowReportPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            // Returns at once, unlike ShowReportPreviewDialog, which blocks until the modal
            // preview closes.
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
        /// Searches only the direct children of Detail. Returns null when there is no match, and
        /// throws if the match is not an XRLabel.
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
            // Each field name must match a member of the DataSource rows; the empty format string
            // means values print unformatted.
            this.labelAddress2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Address2", ""));
            this.labelZip.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Zip", ""));
            this.labelMemberName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MemberName", ""));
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
        /// Columns are 244 wide with 16 between, so three take 3×244+2×16 = 764 of the 792 left
        /// after the 35 left margin on the 827-wide page. Rows are 149 high, and seven fit in the
        /// 1169−68 = 1101 below the top margin (7×149 = 1043). That 3×7 grid matches the 21 repeats
        /// printed when the data source is empty. The hidden bordered panel1 has a cell's size and
        /// does not print.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.labelAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMemberName = new DevExpress.XtraReports.UI.XRLabel();
            this.labelZip = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labelAddress2
            // 
            this.labelAddress2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 46.95832F);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress2.SizeF = new System.Drawing.SizeF(224F, 23F);
            this.labelAddress2.StylePriority.UseFont = false;
            this.labelAddress2.Text = "번지";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelAddress2,
            this.labelZip,
            this.panel1, this.labelAddress1, this.labelMemberName});
            this.Detail.HeightF = 149F;
            this.Detail.MultiColumn.ColumnSpacing = 16F;
            this.Detail.MultiColumn.ColumnWidth = 244F;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 21;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // panel1
            // 
            this.panel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panel1.CanGrow = false;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(244F, 138F);
            this.panel1.Visible = false;
            // 
            // labelAddress1
            // 
            this.labelAddress1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelAddress1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 88.54163F);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress1.SizeF = new System.Drawing.SizeF(224F, 23F);
            this.labelAddress1.StylePriority.UseBorders = false;
            this.labelAddress1.StylePriority.UseFont = false;
            this.labelAddress1.StylePriority.UseTextAlignment = false;
            this.labelAddress1.Text = "시,구동";
            this.labelAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelMemberName
            // 
            this.labelMemberName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelMemberName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelMemberName.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMemberName.SizeF = new System.Drawing.SizeF(114.2083F, 22.99999F);
            this.labelMemberName.StylePriority.UseBorders = false;
            this.labelMemberName.StylePriority.UseFont = false;
            this.labelMemberName.StylePriority.UseTextAlignment = false;
            this.labelMemberName.Text = "원용지";
            this.labelMemberName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelZip
            // 
            this.labelZip.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelZip.LocationFloat = new DevExpress.Utils.PointFloat(163.7917F, 88.54166F);
            this.labelZip.Name = "labelZip";
            this.labelZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelZip.SizeF = new System.Drawing.SizeF(70.20834F, 22.99999F);
            this.labelZip.StylePriority.UseFont = false;
            this.labelZip.StylePriority.UseTextAlignment = false;
            this.labelZip.Text = "123-456";
            this.labelZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 68F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // AddressFormtec3105US
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(35, 0, 68, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
