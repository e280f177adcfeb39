/*
 * Prints address labels on A4 paper. Each detail record fills a 244-wide cell holding two address
 * lines, a zip, a name and a fixed suffix label, and records are laid out across then down. With
 * the 35 left margin, the printable width is 827 - 35 = 792, which fits three columns (3 × 244 + 2
 * × 16 = 764). Callers set DataSource, then call CreateDataBindings, then one of the preview
 * methods.
 */
#pragma warning disable 1591
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI {
    public class AddressFormtec3105_call : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel labelZip;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.XRLabel labelAddress1;
        private DevExpress.XtraReports.UI.XRLabel labelAddress2;
        private DevExpress.XtraReports.UI.XRLabel labelMemberNameCall;
        private DevExpress.XtraReports.UI.XRLabel labelCall;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public AddressFormtec3105_call() {
            InitializeComponent();

            // 프린트 여백 경고 메세지 없애기
            this.PrintingSystem.ShowMarginsWarning = false;
        }


        public void ShowReportPreview() {
            this.ShowPreview();
        }


        public void ShowReportPreviewDialog() {
            this.ShowPreviewDialog();
        }


        /// <summary>
        /// Searches only the direct children of Detail for an exact name match and returns null
        /// when none matches. A match that is not an XRLabel, such as panel1, makes the cast throw.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel FindLabel(string name) {
            DevExpress.XtraReports.UI.XRLabel label = null;
            foreach(DevExpress.XtraReports.UI.XRControl control in this.Detail.Controls) {
                if(name.Equals(control.Name)) {
                    label = (DevExpress.XtraReports.UI.XRLabel)control;
                    break;
                }
            }
            return label;
        }


        /// <summary>
        /// Binds against whatever DataSource holds at the moment of the call, so assign it first.
        /// labelCall gets no binding here and keeps its designer text.
        /// </summary>
        public void CreateDataBindings() {
            this.labelAddress1.DataBindings.Add("Text", this.DataSource, "Address1");
            this.labelAddress2.DataBindings.Add("Text", this.DataSource, "Address2");
            this.labelZip.DataBindings.Add("Text", this.DataSource, "Zip");
            this.labelMemberNameCall.DataBindings.Add("Text", this.DataSource, "MemberNameCall");

        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelZip = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.labelCall = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMemberNameCall = new DevExpress.XtraReports.UI.XRLabel();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.labelAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // labelZip
            // 
            this.labelZip.Font = new System.Drawing.Font("돋움", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelZip.LocationFloat = new DevExpress.Utils.PointFloat(163.7917F, 88.54166F);
            this.labelZip.Name = "labelZip";
            this.labelZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelZip.SizeF = new System.Drawing.SizeF(70.20834F, 22.99999F);
            this.labelZip.StylePriority.UseFont = false;
            this.labelZip.StylePriority.UseTextAlignment = false;
            this.labelZip.Text = "123-456";
            this.labelZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel1,
            this.labelAddress1,
            this.labelAddress2,
            this.labelMemberNameCall,
            this.labelCall,
            this.labelZip});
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
            // labelCall
            // 
            this.labelCall.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCall.LocationFloat = new DevExpress.Utils.PointFloat(124.2083F, 88.54166F);
            this.labelCall.Name = "labelCall";
            this.labelCall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCall.SizeF = new System.Drawing.SizeF(39.58333F, 23F);
            this.labelCall.StylePriority.UseFont = false;
            this.labelCall.StylePriority.UseTextAlignment = false;
            this.labelCall.Text = "님";
            this.labelCall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelMemberNameCall
            // 
            this.labelMemberNameCall.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMemberNameCall.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 88.54166F);
            this.labelMemberNameCall.Name = "labelMemberNameCall";
            this.labelMemberNameCall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMemberNameCall.SizeF = new System.Drawing.SizeF(114.2083F, 22.99999F);
            this.labelMemberNameCall.StylePriority.UseFont = false;
            this.labelMemberNameCall.StylePriority.UseTextAlignment = false;
            this.labelMemberNameCall.Text = "홍길동";
            this.labelMemberNameCall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.panel1.CanGrow = false;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(244F, 138F);
            this.panel1.Visible = false;
            // 
            // labelAddress1
            // 
            this.labelAddress1.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 12.5F);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress1.SizeF = new System.Drawing.SizeF(224F, 23F);
            this.labelAddress1.StylePriority.UseFont = false;
            this.labelAddress1.StylePriority.UseTextAlignment = false;
            this.labelAddress1.Text = "예시시 예시구 예시동";
            this.labelAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelAddress2
            // 
            this.labelAddress2.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 46.95832F);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress2.SizeF = new System.Drawing.SizeF(224F, 23F);
            this.labelAddress2.StylePriority.UseFont = false;
            this.labelAddress2.Text = "1번지 예시아파트 101-101";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 68F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // AddressFormtec3105_call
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

        #endregion
    }
}
#pragma warning restore 1591
