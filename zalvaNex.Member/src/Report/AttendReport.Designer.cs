namespace zalvaNex.Member.Report
{
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;

public partial class AttendReport {
        public void ShowReportPreview() {
            this.ShowPreview();
        }
        public void ShowReportPreviewDialog() {
            this.ShowPreviewDialog();
        }
        public string Year {
            set { this.Yr.Text = value; }
        }
        public void CreateDataBindings( ) {
            this.MemberName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MemberName", ""));
            this.Path.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Path", ""));
            this.GroupID.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "GroupID", ""));
            this.w1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w1", ""));
            this.w2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w2", ""));
            this.w3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w3", ""));
            this.w4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w4", ""));
            this.w5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w5", ""));
            this.w6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w6", ""));
            this.w7.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w7", ""));
            this.w8.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w8", ""));
            this.w9.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w9", ""));
            this.w10.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w10", ""));
            this.w11.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w11", ""));
            this.w12.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w12", ""));
            this.w13.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w13", ""));
            this.w14.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w14", ""));
            this.w15.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w15", ""));
            this.w16.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w16", ""));
            this.w17.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w17", ""));
            this.w18.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w18", ""));
            this.w19.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w19", ""));
            this.w20.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w20", ""));
            this.w21.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w21", ""));
            this.w22.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w22", ""));
            this.w23.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w23", ""));
            this.w24.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w24", ""));
            this.w25.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w25", ""));
            this.w26.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w26", ""));
            this.w27.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w27", ""));
            this.w28.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w28", ""));
            this.w29.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w29", ""));
            this.w30.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w30", ""));
            this.w31.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w31", ""));
            this.w32.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w32", ""));
            this.w33.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w33", ""));
            this.w34.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w34", ""));
            this.w35.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w35", ""));
            this.w36.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w36", ""));
            this.w37.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w37", ""));
            this.w38.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w38", ""));
            this.w39.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w39", ""));
            this.w40.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w40", ""));
            this.w41.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w41", ""));
            this.w42.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w42", ""));
            this.w43.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w43", ""));
            this.w44.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w44", ""));
            this.w45.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w45", ""));
            this.w46.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w46", ""));
            this.w47.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w47", ""));
            this.w48.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w48", ""));
            this.w49.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w49", ""));
            this.w50.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w50", ""));
            this.w51.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w51", ""));
            this.w52.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w52", ""));
            this.w53.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "w53", ""));
        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell MemberName;
        private DevExpress.XtraReports.UI.XRTableCell w1;
        private DevExpress.XtraReports.UI.XRTableCell w2;
        private DevExpress.XtraReports.UI.XRTableCell w3;
        private DevExpress.XtraReports.UI.XRTableCell w4;
        private DevExpress.XtraReports.UI.XRTableCell w5;
        private DevExpress.XtraReports.UI.XRTableCell w6;
        private DevExpress.XtraReports.UI.XRTableCell w7;
        private DevExpress.XtraReports.UI.XRTableCell w8;
        private DevExpress.XtraReports.UI.XRTableCell w9;
        private DevExpress.XtraReports.UI.XRTableCell w10;
        private DevExpress.XtraReports.UI.XRTableCell w11;
        private DevExpress.XtraReports.UI.XRTableCell w12;
        private DevExpress.XtraReports.UI.XRTableCell w13;
        private DevExpress.XtraReports.UI.XRTableCell w14;
        private DevExpress.XtraReports.UI.XRTableCell w15;
        private DevExpress.XtraReports.UI.XRTableCell w16;
        private DevExpress.XtraReports.UI.XRTableCell w17;
        private DevExpress.XtraReports.UI.XRTableCell w18;
        private DevExpress.XtraReports.UI.XRTableCell w19;
        private DevExpress.XtraReports.UI.XRTableCell w20;
        private DevExpress.XtraReports.UI.XRTableCell w21;
        private DevExpress.XtraReports.UI.XRTableCell w22;
        private DevExpress.XtraReports.UI.XRTableCell w23;
        private DevExpress.XtraReports.UI.XRTableCell w24;
        private DevExpress.XtraReports.UI.XRTableCell w25;
        private DevExpress.XtraReports.UI.XRTableCell w26;
        private DevExpress.XtraReports.UI.XRTableCell w27;
        private DevExpress.XtraReports.UI.XRTableCell w28;
        private DevExpress.XtraReports.UI.XRTableCell w29;
        private DevExpress.XtraReports.UI.XRTableCell w30;
        private DevExpress.XtraReports.UI.XRTableCell w31;
        private DevExpress.XtraReports.UI.XRTableCell w32;
        private DevExpress.XtraReports.UI.XRTableCell w33;
        private DevExpress.XtraReports.UI.XRTableCell w34;
        private DevExpress.XtraReports.UI.XRTableCell w35;
        private DevExpress.XtraReports.UI.XRTableCell w36;
        private DevExpress.XtraReports.UI.XRTableCell w37;
        private DevExpress.XtraReports.UI.XRTableCell w38;
        private DevExpress.XtraReports.UI.XRTableCell w39;
        private DevExpress.XtraReports.UI.XRTableCell w40;
        private DevExpress.XtraReports.UI.XRTableCell w41;
        private DevExpress.XtraReports.UI.XRTableCell w42;
        private DevExpress.XtraReports.UI.XRTableCell w43;
        private DevExpress.XtraReports.UI.XRTableCell w44;
        private DevExpress.XtraReports.UI.XRTableCell w45;
        private DevExpress.XtraReports.UI.XRTableCell w46;
        private DevExpress.XtraReports.UI.XRTableCell w47;
        private DevExpress.XtraReports.UI.XRTableCell w48;
        private DevExpress.XtraReports.UI.XRTableCell w49;
        private DevExpress.XtraReports.UI.XRTableCell w50;
        private DevExpress.XtraReports.UI.XRTableCell w51;
        private DevExpress.XtraReports.UI.XRTableCell w52;
        private DevExpress.XtraReports.UI.XRTableCell w53;
        private DevExpress.XtraReports.UI.XRLabel lbCaption;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRLabel Path;
        private DevExpress.XtraReports.UI.XRLabel Yr;
        private DevExpress.XtraReports.UI.XRLabel GroupID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.MemberName = new DevExpress.XtraReports.UI.XRTableCell();
            this.w1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.w53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Yr = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Path = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 10;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.DimGray;
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.0002861023F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1039F, 25F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.MemberName,
            this.w1,
            this.w2,
            this.w3,
            this.w4,
            this.w5,
            this.w6,
            this.w7,
            this.w8,
            this.w9,
            this.w10,
            this.w11,
            this.w12,
            this.w13,
            this.w14,
            this.w15,
            this.w16,
            this.w17,
            this.w18,
            this.w19,
            this.w20,
            this.w21,
            this.w22,
            this.w23,
            this.w24,
            this.w25,
            this.w26,
            this.w27,
            this.w28,
            this.w29,
            this.w30,
            this.w31,
            this.w32,
            this.w33,
            this.w34,
            this.w35,
            this.w36,
            this.w37,
            this.w38,
            this.w39,
            this.w40,
            this.w41,
            this.w42,
            this.w43,
            this.w44,
            this.w45,
            this.w46,
            this.w47,
            this.w48,
            this.w49,
            this.w50,
            this.w51,
            this.w52,
            this.w53});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // MemberName
            // 
            this.MemberName.Name = "MemberName";
            this.MemberName.Text = "이름";
            this.MemberName.Weight = 0.1895854003854693D;
            // 
            // w1
            // 
            this.w1.Name = "w1";
            this.w1.Text = "1";
            this.w1.Weight = 0.062485454062418636D;
            // 
            // w2
            // 
            this.w2.Name = "w2";
            this.w2.Text = "2";
            this.w2.Weight = 0.06248545404069973D;
            // 
            // w3
            // 
            this.w3.Name = "w3";
            this.w3.Text = "3";
            this.w3.Weight = 0.062485454040699745D;
            // 
            // w4
            // 
            this.w4.Name = "w4";
            this.w4.Text = "4";
            this.w4.Weight = 0.06248545404069973D;
            // 
            // w5
            // 
            this.w5.Name = "w5";
            this.w5.Text = "5";
            this.w5.Weight = 0.062485454040699745D;
            // 
            // w6
            // 
            this.w6.Name = "w6";
            this.w6.Text = "6";
            this.w6.Weight = 0.06250028624561532D;
            // 
            // w7
            // 
            this.w7.Name = "w7";
            this.w7.Text = "7";
            this.w7.Weight = 0.07170257989658724D;
            // 
            // w8
            // 
            this.w8.Name = "w8";
            this.w8.Text = "8";
            this.w8.Weight = 0.0625D;
            // 
            // w9
            // 
            this.w9.Name = "w9";
            this.w9.Text = "9";
            this.w9.Weight = 0.0625D;
            // 
            // w10
            // 
            this.w10.Name = "w10";
            this.w10.Text = "10";
            this.w10.Weight = 0.0625D;
            // 
            // w11
            // 
            this.w11.Name = "w11";
            this.w11.Text = "11";
            this.w11.Weight = 0.0625D;
            // 
            // w12
            // 
            this.w12.Name = "w12";
            this.w12.Text = "12";
            this.w12.Weight = 0.0625D;
            // 
            // w13
            // 
            this.w13.Name = "w13";
            this.w13.Text = "13";
            this.w13.Weight = 0.0625D;
            // 
            // w14
            // 
            this.w14.Name = "w14";
            this.w14.Text = "14";
            this.w14.Weight = 0.0625D;
            // 
            // w15
            // 
            this.w15.Name = "w15";
            this.w15.Text = "15";
            this.w15.Weight = 0.0625D;
            // 
            // w16
            // 
            this.w16.Name = "w16";
            this.w16.Text = "16";
            this.w16.Weight = 0.0625D;
            // 
            // w17
            // 
            this.w17.Name = "w17";
            this.w17.Text = "17";
            this.w17.Weight = 0.0625D;
            // 
            // w18
            // 
            this.w18.Name = "w18";
            this.w18.Text = "18";
            this.w18.Weight = 0.0625D;
            // 
            // w19
            // 
            this.w19.Name = "w19";
            this.w19.Text = "19";
            this.w19.Weight = 0.0625D;
            // 
            // w20
            // 
            this.w20.Name = "w20";
            this.w20.Text = "20";
            this.w20.Weight = 0.0625D;
            // 
            // w21
            // 
            this.w21.Name = "w21";
            this.w21.Text = "21";
            this.w21.Weight = 0.0625D;
            // 
            // w22
            // 
            this.w22.Name = "w22";
            this.w22.Text = "22";
            this.w22.Weight = 0.0625D;
            // 
            // w23
            // 
            this.w23.Name = "w23";
            this.w23.Text = "23";
            this.w23.Weight = 0.0625D;
            // 
            // w24
            // 
            this.w24.Name = "w24";
            this.w24.Text = "24";
            this.w24.Weight = 0.0625D;
            // 
            // w25
            // 
            this.w25.Name = "w25";
            this.w25.Text = "25";
            this.w25.Weight = 0.0625D;
            // 
            // w26
            // 
            this.w26.Name = "w26";
            this.w26.Text = "26";
            this.w26.Weight = 0.0625D;
            // 
            // w27
            // 
            this.w27.Name = "w27";
            this.w27.Text = "27";
            this.w27.Weight = 0.0625D;
            // 
            // w28
            // 
            this.w28.Name = "w28";
            this.w28.Text = "28";
            this.w28.Weight = 0.0625D;
            // 
            // w29
            // 
            this.w29.Name = "w29";
            this.w29.Text = "29";
            this.w29.Weight = 0.0625D;
            // 
            // w30
            // 
            this.w30.Name = "w30";
            this.w30.Text = "30";
            this.w30.Weight = 0.0625D;
            // 
            // w31
            // 
            this.w31.Name = "w31";
            this.w31.Text = "31";
            this.w31.Weight = 0.0625D;
            // 
            // w32
            // 
            this.w32.Name = "w32";
            this.w32.Text = "32";
            this.w32.Weight = 0.0625D;
            // 
            // w33
            // 
            this.w33.Name = "w33";
            this.w33.Text = "33";
            this.w33.Weight = 0.0625D;
            // 
            // w34
            // 
            this.w34.Name = "w34";
            this.w34.Text = "34";
            this.w34.Weight = 0.0625D;
            // 
            // w35
            // 
            this.w35.Name = "w35";
            this.w35.Text = "35";
            this.w35.Weight = 0.0625D;
            // 
            // w36
            // 
            this.w36.Name = "w36";
            this.w36.Text = "36";
            this.w36.Weight = 0.0625D;
            // 
            // w37
            // 
            this.w37.Name = "w37";
            this.w37.Text = "37";
            this.w37.Weight = 0.0625D;
            // 
            // w38
            // 
            this.w38.Name = "w38";
            this.w38.Text = "38";
            this.w38.Weight = 0.0625D;
            // 
            // w39
            // 
            this.w39.Name = "w39";
            this.w39.Text = "39";
            this.w39.Weight = 0.0625D;
            // 
            // w40
            // 
            this.w40.Name = "w40";
            this.w40.Text = "40";
            this.w40.Weight = 0.0625D;
            // 
            // w41
            // 
            this.w41.Name = "w41";
            this.w41.Text = "41";
            this.w41.Weight = 0.0625D;
            // 
            // w42
            // 
            this.w42.Name = "w42";
            this.w42.Text = "42";
            this.w42.Weight = 0.0625D;
            // 
            // w43
            // 
            this.w43.Name = "w43";
            this.w43.Text = "43";
            this.w43.Weight = 0.0625D;
            // 
            // w44
            // 
            this.w44.Name = "w44";
            this.w44.Text = "44";
            this.w44.Weight = 0.0625D;
            // 
            // w45
            // 
            this.w45.Name = "w45";
            this.w45.Text = "45";
            this.w45.Weight = 0.0625D;
            // 
            // w46
            // 
            this.w46.Name = "w46";
            this.w46.Text = "46";
            this.w46.Weight = 0.0625D;
            // 
            // w47
            // 
            this.w47.Name = "w47";
            this.w47.Text = "47";
            this.w47.Weight = 0.0625D;
            // 
            // w48
            // 
            this.w48.Name = "w48";
            this.w48.Text = "48";
            this.w48.Weight = 0.0625D;
            // 
            // w49
            // 
            this.w49.Name = "w49";
            this.w49.Text = "49";
            this.w49.Weight = 0.0625D;
            // 
            // w50
            // 
            this.w50.Name = "w50";
            this.w50.Text = "50";
            this.w50.Weight = 0.0625D;
            // 
            // w51
            // 
            this.w51.Name = "w51";
            this.w51.Text = "51";
            this.w51.Weight = 0.0625D;
            // 
            // w52
            // 
            this.w52.Name = "w52";
            this.w52.Text = "52";
            this.w52.Weight = 0.0625D;
            // 
            // w53
            // 
            this.w53.Name = "w53";
            this.w53.Text = "53";
            this.w53.Weight = 0.0625D;
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbCaption.BorderWidth = 2F;
            this.lbCaption.Font = new System.Drawing.Font("돋움", 20.25F);
            this.lbCaption.ForeColor = System.Drawing.Color.Black;
            this.lbCaption.LocationFloat = new DevExpress.Utils.PointFloat(0.0002861023F, 0F);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCaption.SizeF = new System.Drawing.SizeF(1039F, 50F);
            this.lbCaption.StylePriority.UseTextAlignment = false;
            this.lbCaption.Text = "출석표";
            this.lbCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.Yr,
            this.GroupID,
            this.xrTable4,
            this.xrTable3,
            this.Path,
            this.lbCaption});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 143.9583F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("돋움", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(35.00029F, 67.00001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(43.7639F, 20F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "년도";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Yr
            // 
            this.Yr.Font = new System.Drawing.Font("돋움", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Yr.ForeColor = System.Drawing.Color.Black;
            this.Yr.LocationFloat = new DevExpress.Utils.PointFloat(0.0002861023F, 67.00001F);
            this.Yr.Name = "Yr";
            this.Yr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Yr.SizeF = new System.Drawing.SizeF(35F, 20F);
            this.Yr.StylePriority.UseFont = false;
            this.Yr.StylePriority.UseForeColor = false;
            this.Yr.StylePriority.UseTextAlignment = false;
            this.Yr.Text = "2010";
            this.Yr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupID
            // 
            this.GroupID.ForeColor = System.Drawing.Color.Transparent;
            this.GroupID.LocationFloat = new DevExpress.Utils.PointFloat(273.9771F, 67.00001F);
            this.GroupID.Name = "GroupID";
            this.GroupID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.GroupID.SizeF = new System.Drawing.SizeF(117.7222F, 20F);
            this.GroupID.StylePriority.UseForeColor = false;
            this.GroupID.StylePriority.UseTextAlignment = false;
            this.GroupID.Text = "1교구 1구역";
            this.GroupID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTable4
            // 
            this.xrTable4.BorderColor = System.Drawing.Color.DimGray;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Font = new System.Drawing.Font("돋움", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0.0002861023F, 98.95834F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1039F, 20.00001F);
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122,
            this.xrTableCell123,
            this.xrTableCell124,
            this.xrTableCell125,
            this.xrTableCell126,
            this.xrTableCell127,
            this.xrTableCell128,
            this.xrTableCell129,
            this.xrTableCell130,
            this.xrTableCell131,
            this.xrTableCell132,
            this.xrTableCell133,
            this.xrTableCell134});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Font = new System.Drawing.Font("돋움", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StylePriority.UseFont = false;
            this.xrTableCell122.Text = "월";
            this.xrTableCell122.Weight = 0.1619834826472175D;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Text = "1월";
            this.xrTableCell123.Weight = 0.236477382832473D;
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Text = "2월";
            this.xrTableCell124.Weight = 0.23647739017548988D;
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Text = "3월";
            this.xrTableCell125.Weight = 0.23647739017548988D;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.Text = "4월";
            this.xrTableCell126.Weight = 0.23647739017548988D;
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.Text = "5월";
            this.xrTableCell127.Weight = 0.23647739017548988D;
            // 
            // xrTableCell128
            // 
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.Text = "6월";
            this.xrTableCell128.Weight = 0.2364773901754899D;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Text = "7월";
            this.xrTableCell129.Weight = 0.23647739017548988D;
            // 
            // xrTableCell130
            // 
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Text = "8월";
            this.xrTableCell130.Weight = 0.23647739017548985D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.Text = "9월";
            this.xrTableCell131.Weight = 0.2364773901754899D;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.Text = "10월";
            this.xrTableCell132.Weight = 0.23647737916096456D;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.Text = "11월";
            this.xrTableCell133.Weight = 0.2364773791609646D;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.Text = "12월";
            this.xrTableCell134.Weight = 0.2367652547944613D;
            // 
            // xrTable3
            // 
            this.xrTable3.BorderColor = System.Drawing.Color.DimGray;
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Font = new System.Drawing.Font("돋움", 8.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0.0002861023F, 118.9583F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1039F, 25F);
            this.xrTable3.StylePriority.UseBorderColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell80,
            this.xrTableCell81,
            this.xrTableCell82,
            this.xrTableCell83,
            this.xrTableCell84,
            this.xrTableCell85,
            this.xrTableCell86,
            this.xrTableCell87,
            this.xrTableCell88,
            this.xrTableCell89,
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrTableCell92,
            this.xrTableCell93,
            this.xrTableCell94,
            this.xrTableCell95,
            this.xrTableCell96,
            this.xrTableCell97,
            this.xrTableCell98,
            this.xrTableCell99,
            this.xrTableCell100,
            this.xrTableCell101,
            this.xrTableCell102,
            this.xrTableCell103,
            this.xrTableCell104,
            this.xrTableCell105,
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrTableCell108,
            this.xrTableCell109,
            this.xrTableCell110,
            this.xrTableCell111,
            this.xrTableCell112,
            this.xrTableCell113,
            this.xrTableCell114,
            this.xrTableCell115,
            this.xrTableCell116,
            this.xrTableCell117,
            this.xrTableCell118,
            this.xrTableCell119,
            this.xrTableCell120,
            this.xrTableCell121});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Text = "주";
            this.xrTableCell68.Weight = 0.1895854003854693D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Text = "1";
            this.xrTableCell69.Weight = 0.062485454062418636D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Text = "2";
            this.xrTableCell70.Weight = 0.06248545404069973D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Text = "3";
            this.xrTableCell71.Weight = 0.062485454040699745D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Text = "4";
            this.xrTableCell72.Weight = 0.06248545404069973D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Text = "5";
            this.xrTableCell73.Weight = 0.062485454040699745D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Text = "6";
            this.xrTableCell74.Weight = 0.06250028624561532D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Text = "7";
            this.xrTableCell75.Weight = 0.07170257989658724D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Text = "8";
            this.xrTableCell76.Weight = 0.0625D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Text = "9";
            this.xrTableCell77.Weight = 0.0625D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Text = "10";
            this.xrTableCell78.Weight = 0.0625D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Text = "11";
            this.xrTableCell79.Weight = 0.0625D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Text = "12";
            this.xrTableCell80.Weight = 0.0625D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Text = "13";
            this.xrTableCell81.Weight = 0.0625D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Text = "14";
            this.xrTableCell82.Weight = 0.0625D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Text = "15";
            this.xrTableCell83.Weight = 0.0625D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Text = "16";
            this.xrTableCell84.Weight = 0.0625D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Text = "17";
            this.xrTableCell85.Weight = 0.0625D;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Text = "18";
            this.xrTableCell86.Weight = 0.0625D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Text = "19";
            this.xrTableCell87.Weight = 0.0625D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "20";
            this.xrTableCell88.Weight = 0.0625D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Text = "21";
            this.xrTableCell89.Weight = 0.0625D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Text = "22";
            this.xrTableCell90.Weight = 0.0625D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Text = "23";
            this.xrTableCell91.Weight = 0.0625D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Text = "24";
            this.xrTableCell92.Weight = 0.0625D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Text = "25";
            this.xrTableCell93.Weight = 0.0625D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Text = "26";
            this.xrTableCell94.Weight = 0.0625D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Text = "27";
            this.xrTableCell95.Weight = 0.0625D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Text = "28";
            this.xrTableCell96.Weight = 0.0625D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Text = "29";
            this.xrTableCell97.Weight = 0.0625D;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Text = "30";
            this.xrTableCell98.Weight = 0.0625D;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Text = "31";
            this.xrTableCell99.Weight = 0.0625D;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Text = "32";
            this.xrTableCell100.Weight = 0.0625D;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Text = "33";
            this.xrTableCell101.Weight = 0.0625D;
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.Text = "34";
            this.xrTableCell102.Weight = 0.0625D;
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.Text = "35";
            this.xrTableCell103.Weight = 0.0625D;
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.Text = "36";
            this.xrTableCell104.Weight = 0.0625D;
            // 
            // xrTableCell105
            // 
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.Text = "37";
            this.xrTableCell105.Weight = 0.0625D;
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Text = "38";
            this.xrTableCell106.Weight = 0.0625D;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Text = "39";
            this.xrTableCell107.Weight = 0.0625D;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Text = "40";
            this.xrTableCell108.Weight = 0.0625D;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.Text = "41";
            this.xrTableCell109.Weight = 0.0625D;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Text = "42";
            this.xrTableCell110.Weight = 0.0625D;
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.Text = "43";
            this.xrTableCell111.Weight = 0.0625D;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Text = "44";
            this.xrTableCell112.Weight = 0.0625D;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.Text = "45";
            this.xrTableCell113.Weight = 0.0625D;
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.Text = "46";
            this.xrTableCell114.Weight = 0.0625D;
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Text = "47";
            this.xrTableCell115.Weight = 0.0625D;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Text = "48";
            this.xrTableCell116.Weight = 0.0625D;
            // 
            // xrTableCell117
            // 
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Text = "49";
            this.xrTableCell117.Weight = 0.0625D;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Text = "50";
            this.xrTableCell118.Weight = 0.0625D;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Text = "51";
            this.xrTableCell119.Weight = 0.0625D;
            // 
            // xrTableCell120
            // 
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Text = "52";
            this.xrTableCell120.Weight = 0.0625D;
            // 
            // xrTableCell121
            // 
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Text = "53";
            this.xrTableCell121.Weight = 0.0625D;
            // 
            // Path
            // 
            this.Path.Font = new System.Drawing.Font("돋움", 10F);
            this.Path.LocationFloat = new DevExpress.Utils.PointFloat(391.6993F, 67.00001F);
            this.Path.Name = "Path";
            this.Path.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Path.SizeF = new System.Drawing.SizeF(647.3007F, 20F);
            this.Path.StylePriority.UseFont = false;
            this.Path.StylePriority.UseTextAlignment = false;
            this.Path.Text = "1교구 1구역";
            this.Path.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1});
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // AttendReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 80, 100, 100);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
}
}
