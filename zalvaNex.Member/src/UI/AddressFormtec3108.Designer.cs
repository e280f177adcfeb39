namespace zalvaNex.Member.UI
{
    using System;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;

    public class AddressFormtec3108 : XtraReport
    {
        private XRLabel labelZip1;
        private XRPanel panel1;
        private TopMarginBand topMarginBand1;
        private XRLabel labelAddress2;
        private XRLabel labelZip;
        private XRLabel labelMemberName;
        private XRLabel labelCall;
        private DetailBand Detail;
        private BottomMarginBand bottomMarginBand1;

        private System.ComponentModel.IContainer components = null;

        public AddressFormtec3108()
        {
            InitializeComponent();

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

        private XRLabel GetControl(string name)
        {
            XRLabel ctrl = null;
            System.Collections.IEnumerator ienum = Detail.Controls.GetEnumerator();
            while (ienum.MoveNext())
            {
                XRControl con = (XRControl)ienum.Current;
                if (name.Equals(con.Name))
                {
                    ctrl = (XRLabel)ienum.Current;
                    break;
                }
            }

            return ctrl;
        }


        public void CreateDataBindings()
        {
            this.labelZip1.DataBindings.Add(new XRBinding("Text", this.DataSource, "Address1", ""));
            this.labelAddress2.DataBindings.Add(new XRBinding("Text", this.DataSource, "Address2", ""));
            this.labelZip.DataBindings.Add(new XRBinding("Text", this.DataSource, "Zip", ""));
            this.labelMemberName.DataBindings.Add(new XRBinding("Text", this.DataSource, "MemberName", ""));
        }


        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelZip1 = new XRLabel();
            this.panel1 = new XRPanel();
            this.topMarginBand1 = new TopMarginBand();
            this.labelAddress2 = new XRLabel();
            this.labelZip = new XRLabel();
            this.labelMemberName = new XRLabel();
            this.labelCall = new XRLabel();
            this.Detail = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.labelZip1.Font = new System.Drawing.Font("돋움", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelZip1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.labelZip1.Name = "labelAddress1";
            this.labelZip1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelZip1.SizeF = new System.Drawing.SizeF(356F, 23F);
            this.labelZip1.StylePriority.UseFont = false;
            this.labelZip1.StylePriority.UseTextAlignment = false;
            this.labelZip1.Text = "샘플시 샘플구 샘플동";
            this.labelZip1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.panel1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.panel1.CanGrow = false;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(376F, 138F);
            this.panel1.Visible = false;
            this.topMarginBand1.HeightF = 59F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.labelAddress2.Font = new System.Drawing.Font("돋움", 13F);
            this.labelAddress2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 44.74999F);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAddress2.SizeF = new System.Drawing.SizeF(356F, 23F);
            this.labelAddress2.StylePriority.UseFont = false;
            this.labelAddress2.Text = "1번지 샘플아파트 100-100";
            this.labelZip.Font = new System.Drawing.Font("돋움", 13F);
            this.labelZip.LocationFloat = new DevExpress.Utils.PointFloat(266F, 94.74999F);
            this.labelZip.Name = "labelZip";
            this.labelZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelZip.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.labelZip.StylePriority.UseFont = false;
            this.labelZip.StylePriority.UseTextAlignment = false;
            this.labelZip.Text = "123-456";
            this.labelZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labelMemberName.Font = new System.Drawing.Font("돋움", 13F);
            this.labelMemberName.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 94.74999F);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMemberName.SizeF = new System.Drawing.SizeF(202.5F, 23F);
            this.labelMemberName.StylePriority.UseFont = false;
            this.labelMemberName.StylePriority.UseTextAlignment = false;
            this.labelMemberName.Text = "홍길동";
            this.labelMemberName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.labelCall.Font = new System.Drawing.Font("돋움", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelCall.LocationFloat = new DevExpress.Utils.PointFloat(212.5F, 94.74999F);
            this.labelCall.Name = "labelCall";
            this.labelCall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCall.SizeF = new System.Drawing.SizeF(39.58333F, 23F);
            this.labelCall.StylePriority.UseFont = false;
            this.labelCall.StylePriority.UseTextAlignment = false;
            this.labelCall.Text = "님";
            this.labelCall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.labelZip1, this.labelAddress2, this.labelMemberName, this.labelZip, this.labelCall, this.panel1 });
            this.Detail.HeightF = 152F;
            this.Detail.MultiColumn.ColumnSpacing = 16F;
            this.Detail.MultiColumn.ColumnWidth = 376F;
            this.Detail.MultiColumn.Direction = DevExpress.XtraReports.UI.ColumnDirection.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.RepeatCountOnEmptyDataSource = 14;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.topMarginBand1, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(31, 0, 59, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
