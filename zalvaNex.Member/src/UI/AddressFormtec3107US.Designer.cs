namespace zalvaNex.Member.UI
{
    #region

    using DevExpress.XtraPrinting;

    #endregion

    public class AddressFormtec3107US : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.XRLabel labelAddress2;
        private DevExpress.XtraReports.UI.XRLabel labelAddress1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel labelMemberName;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel labelZip;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;

        private System.ComponentModel.IContainer components = null;

        public AddressFormtec3107US()
        {
            this.InitializeComponent();
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        public void ShowReportPreview()
        {
            DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreview(this);
        }

        public void ShowReportPreviewDialog()
        {
            DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreviewDialog(this);
        }

        private DevExpress.XtraReports.UI.XRLabel GetControl(string controlName)
        {
            DevExpress.XtraReports.UI.XRLabel control = null;
            foreach (DevExpress.XtraReports.UI.XRControl _control in this.Detail.Controls)
            {
                if (controlName.Equals(_control.Name))
                {
                    control = (DevExpress.XtraReports.UI.XRLabel)_control;
                    break;
                }
            }

            return control;
        }

        public void CreateDataBindings()
        {
            this.labelAddress1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Address1"));
            this.labelAddress2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Address2"));
            this.labelZip.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "Zip"));
            this.labelMemberName.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", this.DataSource, "MemberName"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelMemberName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.labelZip = new DevExpress.XtraReports.UI.XRLabel();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labelAddress2
            // 
            this.labelAddress2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelAddress2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 51.04167F);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress2.SizeF = new System.Drawing.SizeF(366F, 23F);
            this.labelAddress2.StylePriority.UseFont = false;
            this.labelAddress2.Text = "번지";
            // 
            // labelAddress1
            // 
            this.labelAddress1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelAddress1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 87.5F);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress1.SizeF = new System.Drawing.SizeF(366F, 23F);
            this.labelAddress1.StylePriority.UseBorders = false;
            this.labelAddress1.StylePriority.UseFont = false;
            this.labelAddress1.StylePriority.UseTextAlignment = false;
            this.labelAddress1.Text = "시,구,동";
            this.labelAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // labelMemberName
            // 
            this.labelMemberName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelMemberName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelMemberName.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMemberName.SizeF = new System.Drawing.SizeF(366F, 23F);
            this.labelMemberName.StylePriority.UseBorders = false;
            this.labelMemberName.StylePriority.UseFont = false;
            this.labelMemberName.StylePriority.UseTextAlignment = false;
            this.labelMemberName.Text = "이름";
            this.labelMemberName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelAddress2,
            this.labelZip,
            this.panel1,
            this.labelMemberName,
            this.labelAddress1});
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
            this.labelZip.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelZip.LocationFloat = new DevExpress.Utils.PointFloat(276F, 87.5F);
            this.labelZip.Name = "labelZip";
            this.labelZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelZip.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.labelZip.StylePriority.UseFont = false;
            this.labelZip.StylePriority.UseTextAlignment = false;
            this.labelZip.Text = "123-456";
            this.labelZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 58F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // AddressFormtec3107US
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
    }
}
