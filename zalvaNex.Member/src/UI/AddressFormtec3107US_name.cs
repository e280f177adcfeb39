/*
 * Builds an A4 sheet of address labels, one cell per data row, each showing a member name, two
 * address lines and a zip code, filled across and then down in fixed-width columns. Callers set
 * DataSource, call CreateDataBindings, then open a preview.
 */
namespace zalvaNex.Member.UI {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public class AddressFormtec3107US_name : XtraReport {
        private XRLabel labelAddress2;
        private XRLabel labelAddress1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel labelMemberName;
        private DetailBand Detail;
        private XRLabel labelZip;
        private XRPanel panel1;
        private TopMarginBand topMarginBand1;
        private IContainer components = null;

        public AddressFormtec3107US_name() {
            this.InitializeComponent();
            // Margins of zero on the right and bottom would otherwise raise a margins warning when
            // printing.
            base.PrintingSystem.ShowMarginsWarning = false;
        }

        public void ShowReportPreview() {
            this.ShowPreview();
        }

        public void ShowReportPreviewDialog() {
            this.ShowPreviewDialog();
        }

        /// <summary>
        /// Returns the first Detail control with this exact name, or null if none matches. A
        /// matching non-label control such as panel1 fails the cast.
        /// </summary>
        private XRLabel FindLabel(string labelName) {
            XRLabel result = null;
            IEnumerator enumerator = this.Detail.Controls.GetEnumerator();
            while (enumerator.MoveNext()) {
                XRControl control;
                control = (XRControl)enumerator.Current;
                if (labelName.Equals(control.Name)) {
                    result = (XRLabel)enumerator.Current;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Captures DataSource as it is now, so set it before calling.
        /// </summary>
        public void CreateDataBindings() {
            this.labelAddress1.DataBindings.Add(new XRBinding("Text", this.DataSource, "Address1", ""));
            this.labelAddress2.DataBindings.Add(new XRBinding("Text", this.DataSource, "Address2", ""));
            this.labelZip.DataBindings.Add(new XRBinding("Text", this.DataSource, "Zip", ""));
            this.labelMemberName.DataBindings.Add(new XRBinding("Text", this.DataSource, "MemberNameExt", ""));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Worked layout: 827 minus the 16 left margin leaves 811, fitting two 386 columns plus 16
        /// spacing (788). 1169 minus the 58 top margin leaves 1111, fitting eight 134-high rows, so
        /// 16 cells per page.
        /// </summary>
        private void InitializeComponent() {
            this.labelAddress2 = new XRLabel();
            this.labelAddress1 = new XRLabel();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.labelMemberName = new XRLabel();
            this.Detail = new DetailBand();
            this.labelZip = new XRLabel();
            this.panel1 = new XRPanel();
            this.topMarginBand1 = new TopMarginBand();
            ((ISupportInitialize)(this)).BeginInit();

            // labelAddress2
            this.labelAddress2.Font = new Font("Tahoma", 12F);
            this.labelAddress2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 51.04167F);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress2.SizeF = new System.Drawing.SizeF(366F, 23F);
            this.labelAddress2.StylePriority.UseFont = false;
            this.labelAddress2.Text = "번지";
            // labelAddress1
            this.labelAddress1.Borders = global::DevExpress.XtraPrinting.BorderSide.None;
            this.labelAddress1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 87.5F);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress1.SizeF = new System.Drawing.SizeF(366F, 23F);
            this.labelAddress1.StylePriority.UseBorders = false;
            this.labelAddress1.StylePriority.UseFont = false;
            this.labelAddress1.StylePriority.UseTextAlignment = false;
            this.labelAddress1.Text = "시,구,동";
            this.labelAddress1.TextAlignment = TextAlignment.MiddleLeft;
            // bottomMarginBand1
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // labelMemberName
            this.labelMemberName.Borders = global::DevExpress.XtraPrinting.BorderSide.None;
            this.labelMemberName.Font = new Font("Tahoma", 12F);
            this.labelMemberName.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMemberName.SizeF = new System.Drawing.SizeF(366F, 23F);
            this.labelMemberName.StylePriority.UseBorders = false;
            this.labelMemberName.StylePriority.UseFont = false;
            this.labelMemberName.StylePriority.UseTextAlignment = false;
            this.labelMemberName.Text = "이름";
            this.labelMemberName.TextAlignment = TextAlignment.MiddleLeft;
            // Detail
            this.Detail.Controls.AddRange(new XRControl[] { this.labelAddress2, this.labelZip, this.panel1, this.labelMemberName, this.labelAddress1 });
            this.Detail.HeightF = 134F;
            this.Detail.MultiColumn.ColumnSpacing = 16F;
            this.Detail.MultiColumn.ColumnWidth = 386F;
            this.Detail.MultiColumn.Direction = ColumnDirection.AcrossThenDown;
            this.Detail.MultiColumn.Mode = MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 16;
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // labelZip
            this.labelZip.Font = new Font("Tahoma", 12F);
            this.labelZip.LocationFloat = new DevExpress.Utils.PointFloat(276F, 87.5F);
            this.labelZip.Name = "labelZip";
            this.labelZip.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelZip.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.labelZip.StylePriority.UseFont = false;
            this.labelZip.StylePriority.UseTextAlignment = false;
            this.labelZip.Text = "123-456";
            this.labelZip.TextAlignment = TextAlignment.MiddleRight;
            // panel1
            this.panel1.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
            this.panel1.CanGrow = false;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(386F, 123F);
            this.panel1.Visible = false;
            // topMarginBand1
            this.topMarginBand1.HeightF = 58F;
            this.topMarginBand1.Name = "topMarginBand1";
            // AddressFormtec3107US_name
            this.Bands.AddRange(new Band[] { this.Detail, this.topMarginBand1, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(16, 0, 58, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
            this.Version = "10.1";
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
