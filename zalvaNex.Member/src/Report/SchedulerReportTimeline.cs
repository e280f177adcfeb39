/*
 * Prints a landscape A4 timeline schedule for the resource whose Caption equals
 * ClientUserDoc.UserName, with an interval caption and a calendar across the top. schedulerStorage
 * supplies the appointments and filters the resources, and timeInterval sets the printed range.
 * Both feed one print adapter, which InitializeComponent sets as the report's SchedulerAdapter and
 * which the timeline view draws from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Reporting;

using DevExpress.XtraScheduler;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace zalvaNex.Member.Report
{
    public class SchedulerReportTimeline : XtraSchedulerReport
    {
        private DevExpress.XtraReports.UI.DetailBand detail;
        private CalendarControl calendarControl1;
        private TimeIntervalInfo timeIntervalInfo1;
        private SchedulerStoragePrintAdapter schedulerStoragePrintAdapter1;
        private TimelineScaleHeaders timelineScaleHeaders1;
        private ReportTimelineView reportTimelineView1;
        private TimelineCells timelineCells1;
        private HorizontalResourceHeaders horizontalResourceHeaders1;
        private System.ComponentModel.IContainer components = null;

        public SchedulerReportTimeline()
        {
            InitializeComponent();
        }
        public SchedulerStorage schedulerStorage
        {
            set
            {
                schedulerStoragePrintAdapter1.SchedulerStorage = value;
                // This follows the storage assignment because the filter is set through it. Quotes
                // are doubled, and a null user name is treated as an empty caption.
                schedulerStoragePrintAdapter1.SchedulerStorage.Resources.Filter = "Caption='" + (zalvaNex.Common.Biz.ClientUserDoc.UserName ?? string.Empty).Replace("'", "''") + "'";
            }
        }
        public DevExpress.XtraScheduler.TimeInterval timeInterval
        {
            set
            {
                schedulerStoragePrintAdapter1.TimeInterval = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Rows stack from the top: resource headers at 137.5 plus 25 reach the scale headers at
        /// 162.5, and plus 42 reach the cells at 204.5. The caption's 520.3751 width ends exactly
        /// where the calendar begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            this.calendarControl1 = new CalendarControl();
            this.timeIntervalInfo1 = new TimeIntervalInfo();
            this.schedulerStoragePrintAdapter1 = new SchedulerStoragePrintAdapter();
            this.reportTimelineView1 = new ReportTimelineView();
            this.timelineCells1 = new TimelineCells();
            this.timelineScaleHeaders1 = new TimelineScaleHeaders();
            this.horizontalResourceHeaders1 = new HorizontalResourceHeaders();

            ((System.ComponentModel.ISupportInitialize)(this.schedulerStoragePrintAdapter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportTimelineView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { horizontalResourceHeaders1, timelineScaleHeaders1, timelineCells1, calendarControl1, timeIntervalInfo1 });
            this.detail.HeightF = 827F;
            this.detail.Name = "Detail";
            this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.calendarControl1.LocationFloat = new DevExpress.Utils.PointFloat(520.3751F, 0F);
            this.calendarControl1.Name = "calendarControl1";
            this.calendarControl1.SizeF = new System.Drawing.SizeF(538.6251F, 133F);
            this.calendarControl1.View = this.reportTimelineView1;

            this.timeIntervalInfo1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeIntervalInfo1.FormatType = DevExpress.XtraScheduler.Reporting.TimeIntervalFormatType.Daily;
            this.timeIntervalInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.timeIntervalInfo1.Name = "timeIntervalInfo1";
            this.timeIntervalInfo1.PrintContentMode = DevExpress.XtraScheduler.Reporting.PrintContentMode.CurrentColumn;
            this.timeIntervalInfo1.SizeF = new System.Drawing.SizeF(520.3751F, 133F);
            this.timeIntervalInfo1.TimeCells = this.timelineCells1;

            this.timelineCells1.HorizontalHeaders = this.timelineScaleHeaders1;
            this.timelineCells1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 204.5F);
            this.timelineCells1.Name = "timelineCells1";
            this.timelineCells1.SizeF = new System.Drawing.SizeF(1059F, 501.0417F);
            this.timelineCells1.View = this.reportTimelineView1;

            this.timelineScaleHeaders1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 162.5F);
            this.timelineScaleHeaders1.Name = "timelineScaleHeaders1";
            this.timelineScaleHeaders1.SizeF = new System.Drawing.SizeF(1059F, 42.00003F);
            this.timelineScaleHeaders1.View = this.reportTimelineView1;

            this.horizontalResourceHeaders1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 137.5F);
            this.horizontalResourceHeaders1.Name = "horizontalResourceHeaders1";
            this.horizontalResourceHeaders1.SizeF = new System.Drawing.SizeF(1059F, 25.00002F);
            this.horizontalResourceHeaders1.View = this.reportTimelineView1;
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { detail });
			this.Landscape = true;
			
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.SchedulerAdapter = this.schedulerStoragePrintAdapter1;
			
			this.ShowPrintMarginsWarning = false;
			this.Version = "10.1";
			this.Views.AddRange(new DevExpress.XtraScheduler.Reporting.ReportViewBase[] {this.reportTimelineView1 });

            ((System.ComponentModel.ISupportInitialize)(this.schedulerStoragePrintAdapter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportTimelineView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
