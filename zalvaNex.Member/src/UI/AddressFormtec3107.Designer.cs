#pragma warning disable 1591

namespace zalvaNex.Member.UI
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Collections;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using System;
    
    public class AddressFormtec3107 : DevExpress.XtraReports.UI.XtraReport {

        public AddressFormtec3107() {
            InitializeComponent();
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        public void ShowReportPreview() {
            global::DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreview(this);
        }

        public void ShowReportPreviewDialog() {
            global::DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreviewDialog(this);
        }

        XRLabel GetLabel(string name) {
            XRLabel l = null;
            
            IEnumerator e = this.Detail.Controls.GetEnumerator();
            while (e.MoveNext()) {
                XRControl c = (XRControl)e.Current;
                if (name.Equals(c.Name)) { l = (XRLabel)e.Current; break; }
            }
            
            return l;
        }

        public void CreateDataBindings() {
            
            this.labelAddress1.DataBindings.Add(new XRBinding("Text", this.DataSource, "Address1", ""));
            this.labelAddress2.DataBindings.Add(new XRBinding("Text", this.DataSource, "Address2", ""));
            this.labelZip.DataBindings.Add(new XRBinding("Text", this.DataSource, "Zip", ""));
            this.labelMemberName.DataBindings.Add(new XRBinding("Text", this.DataSource, "MemberName", ""));
            
        }

        /// <summary> 
        /// 사용하는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        ///  디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.labelAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelMemberName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.labelZip = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.labelCall = new DevExpress.XtraReports.UI.XRLabel();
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
            this.labelAddress2.Text = "100번지 샘플아파트 101-101";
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
            this.labelAddress1.Text = "서울시 샘플구 예시동";
            this.labelAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // labelMemberName
            // 
            this.labelMemberName.Font = new System.Drawing.Font("돋움", 13F);
            this.labelMemberName.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 87.5F);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMemberName.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.labelMemberName.StylePriority.UseFont = false;
            this.labelMemberName.StylePriority.UseTextAlignment = false;
            this.labelMemberName.Text = "홍길동";
            this.labelMemberName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelAddress1,
            this.labelAddress2,
            this.labelMemberName,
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
            this.panel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panel1.CanGrow = false;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(386F, 123F);
            this.panel1.Visible = false;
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
            // AddressFormtec3107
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

        private DevExpress.XtraReports.UI.XRLabel labelAddress2;
        private DevExpress.XtraReports.UI.XRLabel labelAddress1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel labelMemberName;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel labelZip;
        private DevExpress.XtraReports.UI.XRLabel labelCall;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private System.ComponentModel.IContainer components = null;
    }
}

#pragma warning restore 1591
