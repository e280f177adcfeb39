/*
 * Prints one block per row of the report's data source, each block drawn by a CouplePhotoReport
 * subreport in the detail band. InitializeComponent lays out the band, and the constructor then
 * disables the margins warning and installs the subreport. Just before the subreport prints for a
 * row, its BeforePrint handler writes that row's MemberID and FamilyInfoID into MemberDoc and
 * hands the subreport a caption plus member, spouse and family tables.
 */
namespace zalvaNex.Member.Report
{
    #region Using

    using DevExpress.XtraReports.UI;
    using zalvaNex.Member.Biz;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;

    #endregion

    /// <summary>
    /// 两代表新增
    /// </summary>
    public class MulCouplePhotoReport : XtraReport
    {
        #region Constructor

        /// <summary>
        /// 初始化MulCouplePhotoReport的实例。
        /// </summary>
        public MulCouplePhotoReport()
        {
            InitializeComponent();

            // 不显示上下左右边框的警告
            PrintingSystem.ShowMarginsWarning = false;

            // 将数据绑定到报表
            this.CreateDataBindings();
        }

        #endregion

        #region Event

        /// <summary>
        /// 显示报表预览
        /// </summary>
        public void ShowReportPreview()
        {
            // 显示预览
            this.ShowPreview();
        }

        /// <summary>
        /// 显示报表预览对话框
        /// </summary>
        public void ShowReportPreviewDialog()
        {
            // 显示预览对话框
            this.ShowPreviewDialog();
        }

        #endregion

        #region function

        /// <summary>
        /// 将数据绑定到此报表
        /// </summary>
        public void CreateDataBindings()
        {
            try
            {
                // 把子报表的数据单独赋值
                CouplePhotoReport coupleReport = new CouplePhotoReport();
                ((ISupportInitialize)coupleReport).BeginInit();
                // The subreport is created once here and reused for all rows, so BeforePrint only
                // has to replace its data.
                this.xrSubreport1.ReportSource = coupleReport;
                ((ISupportInitialize)coupleReport).EndInit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Attached to the subreport's BeforePrint, so it runs once per printed row with
        /// GetCurrentColumnValue reading that row.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The two ids are stored on MemberDoc before its lookups, which are called without
                // id arguments.
                this.MemberDoc.MemberID = Convert.ToInt32(GetCurrentColumnValue("MemberID"));
                this.MemberDoc.FamilyInfoID = Convert.ToInt32(GetCurrentColumnValue("FamilyInfoID"));

                // If the source is not a CouplePhotoReport, the cast gives null and the next line
                // throws into the catch.
                CouplePhotoReport coupleReport = xrSubreport1.ReportSource as CouplePhotoReport;
                coupleReport.Caption = this.MemberDoc.MemberNames;
                coupleReport.DtMember = this.MemberDoc.FindDataSetByID(true).Tables[0];
                coupleReport.DtSpouse = this.MemberDoc.FindDataSetBySpouseID(true).Tables[0];
                coupleReport.DtFamily = this.MemberDoc.FindByFamilyInfoID().Tables[0];
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // Cancels only this subreport's output for the row, so other rows still print.
                e.Cancel = true;
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only base.Dispose does work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.MemberDoc = new MemberDoc();
            this.Member2Edu = new Member2EduDoc();
            this.Member2Group = new Member2GroupDoc();
            this.Detail = new DetailBand();
            this.xrPageBreak1 = new XRPageBreak();
            this.MemberId = new XRLabel();
            this.xrSubreport1 = new XRSubreport();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.topMarginBand1 = new TopMarginBand();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrPageBreak1,
            this.MemberId,
            this.xrSubreport1});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 24.99999F;
            this.Detail.MultiColumn.ColumnSpacing = 16F;
            this.Detail.MultiColumn.ColumnWidth = 244F;
            this.Detail.MultiColumn.Layout = ColumnLayout.AcrossThenDown;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.Dpi = 100F;
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // MemberId
            // 
            this.MemberId.Dpi = 100F;
            this.MemberId.ForeColor = Color.Transparent;
            this.MemberId.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.MemberId.Name = "MemberId";
            this.MemberId.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.MemberId.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.MemberId.StylePriority.UseForeColor = false;
            this.MemberId.Text = "MemberId";
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.Dpi = 100F;
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrSubreport1.BeforePrint += new PrintEventHandler(this.Detail_BeforePrint);
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 100F;
            this.bottomMarginBand1.HeightF = 75F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 100F;
            this.topMarginBand1.HeightF = 75F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // MulCouplePhotoReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new Margins(85, 85, 75, 75);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 21;
            this.RequestParameters = false;
            this.Version = "16.2";
            ((ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region Private Fields

        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DetailBand Detail;
        private MemberDoc MemberDoc;

        #endregion

        private BottomMarginBand bottomMarginBand1;
        private TopMarginBand topMarginBand1;
        /// <summary>
        /// Drawn in a transparent color, so the label takes up space in the band without visible
        /// text.
        /// </summary>
        private XRLabel MemberId;
        private XRSubreport xrSubreport1;
        /// <summary>
        /// Placed directly below the subreport, so the next row starts on a fresh page.
        /// </summary>
        private XRPageBreak xrPageBreak1;
        private zalvaNex.Member.Biz.Member2EduDoc Member2Edu;
        private zalvaNex.Member.Biz.Member2GroupDoc Member2Group;
    }
}
