namespace zalvaNex.Member.UI
{
    partial class AddressFormtec3105
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.labelMemberName = new DevExpress.XtraReports.UI.XRLabel();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelCall = new DevExpress.XtraReports.UI.XRLabel();
            this.labelZip = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labelAddress2
            // 
            this.labelAddress2.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 46.95832F);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress2.SizeF = new System.Drawing.SizeF(224F, 23F);
            this.labelAddress2.StylePriority.UseFont = false;
            this.labelAddress2.Text = "100번지 샘플빌라 101-101";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel1,
            this.labelAddress1,
            this.labelAddress2,
            this.labelMemberName,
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
            // labelMemberName
            // 
            this.labelMemberName.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMemberName.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 88.54166F);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMemberName.SizeF = new System.Drawing.SizeF(114.2083F, 22.99999F);
            this.labelMemberName.StylePriority.UseFont = false;
            this.labelMemberName.StylePriority.UseTextAlignment = false;
            this.labelMemberName.Text = "홍길동";
            this.labelMemberName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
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
            this.labelZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.labelAddress1.Text = "샘플시 가나구 다라동";
            this.labelAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 68F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // AddressFormtec3105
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

        private DevExpress.XtraReports.UI.XRLabel labelAddress2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.XRLabel labelAddress1;
        private DevExpress.XtraReports.UI.XRLabel labelMemberName;
        private DevExpress.XtraReports.UI.XRLabel labelCall;
        private DevExpress.XtraReports.UI.XRLabel labelZip;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    }
}
