/*
 * Prints a seven-day scheduler day view from 08:00 to 19:00 on landscape A4 paper. Resource
 * headers sit above date headers, with a time ruler, a calendar and a weekly interval caption
 * bound to the same view and time cells. Callers set schedulerStorage and timeInterval before the
 * report is generated.
 */
namespace zalvaNex.Member.Report
{
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Reporting;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;

    public class SchedulerReportWorkWeek : XtraSchedulerReport
    {
        private DetailBand Detail;
        private SchedulerStoragePrintAdapter schedulerStoragePrintAdapter1;
        private HorizontalResourceHeaders horizontalResourceHeaders2;
        private HorizontalDateHeaders horizontalDateHeaders1;
        private ReportDayView reportDayView1;
        private DayViewTimeRuler dayViewTimeRuler1;
        private DayViewTimeCells dayViewTimeCells1;
        private CalendarControl calendarControl1;
        private TimeIntervalInfo timeIntervalInfo1;
        private IContainer components = null;

        public SchedulerReportWorkWeek()
        {
            this.InitializeComponent();
        }

        public SchedulerStorage schedulerStorage
        {
            set
            {
                this.schedulerStoragePrintAdapter1.SchedulerStorage = value;
                // Quotes are doubled so that a name like O'Neil becomes Caption='O''Neil' and
                // stays one filter literal. A null user name counts as empty.
                this.schedulerStoragePrintAdapter1.SchedulerStorage.Resources.Filter = "Caption='" + (zalvaNex.Common.Biz.ClientUserDoc.UserName ?? string.Empty).Replace("'", "''") + "'";
            }
        }

        public TimeInterval timeInterval
        {
            set
            {
                // The print adapter supplies this range to the weekly caption and the day columns.
                this.schedulerStoragePrintAdapter1.TimeInterval = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and EndInit calls defer layout until all links are set.
        /// </summary>
        private void InitializeComponent()
        {
            TimeOfDayInterval timeOfDayInterval1 = new TimeOfDayInterval();
            this.Detail = new DetailBand();
            this.horizontalResourceHeaders2 = new HorizontalResourceHeaders();
            this.horizontalDateHeaders1 = new HorizontalDateHeaders();
            this.reportDayView1 = new ReportDayView();
            this.dayViewTimeRuler1 = new DayViewTimeRuler();
            this.dayViewTimeCells1 = new DayViewTimeCells();
            this.calendarControl1 = new CalendarControl();
            this.timeIntervalInfo1 = new TimeIntervalInfo();
            this.schedulerStoragePrintAdapter1 = new SchedulerStoragePrintAdapter();
            ((ISupportInitialize)this.reportDayView1).BeginInit();
            ((ISupportInitialize)this.schedulerStoragePrintAdapter1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.horizontalResourceHeaders2,
                this.horizontalDateHeaders1,
                this.dayViewTimeRuler1,
                this.dayViewTimeCells1,
                this.calendarControl1,
                this.timeIntervalInfo1});
            this.Detail.HeightF = 1683.917f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // horizontalResourceHeaders2
            // 
            this.horizontalResourceHeaders2.HorizontalHeaders = this.horizontalDateHeaders1;
            this.horizontalResourceHeaders2.LocationFloat = new DevExpress.Utils.PointFloat(72.91666f, 148.2499f);
            this.horizontalResourceHeaders2.Name = "horizontalResourceHeaders2";
            this.horizontalResourceHeaders2.SizeF = new SizeF(986.0832f, 25f);
            this.horizontalResourceHeaders2.View = this.reportDayView1;
            // 
            // horizontalDateHeaders1
            // 
            this.horizontalDateHeaders1.LocationFloat = new DevExpress.Utils.PointFloat(72.91666f, 173.2499f);
            this.horizontalDateHeaders1.Name = "horizontalDateHeaders1";
            this.horizontalDateHeaders1.SizeF = new SizeF(986.0832f, 25f);
            this.horizontalDateHeaders1.View = this.reportDayView1;
            // 
            // reportDayView1
            // 
            this.reportDayView1.VisibleDayCount = 7;
            // 
            // dayViewTimeRuler1
            // 
            this.dayViewTimeRuler1.Corners.Top = 48;
            this.dayViewTimeRuler1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 148.25f);
            this.dayViewTimeRuler1.Name = "dayViewTimeRuler1";
            this.dayViewTimeRuler1.SizeF = new SizeF(72.91666f, 558.8333f);
            this.dayViewTimeRuler1.TimeCells = this.dayViewTimeCells1;
            this.dayViewTimeRuler1.View = this.reportDayView1;
            // 
            // dayViewTimeCells1
            // 
            this.dayViewTimeCells1.ExtraCells.Visible = false;
            this.dayViewTimeCells1.HorizontalHeaders = this.horizontalResourceHeaders2;
            this.dayViewTimeCells1.LocationFloat = new DevExpress.Utils.PointFloat(72.91666f, 198.2499f);
            this.dayViewTimeCells1.Name = "dayViewTimeCells1";
            this.dayViewTimeCells1.SizeF = new SizeF(986.0833f, 508.8333f);
            this.dayViewTimeCells1.View = this.reportDayView1;
            timeOfDayInterval1.End = TimeSpan.Parse("19:00:00");
            timeOfDayInterval1.Start = TimeSpan.Parse("08:00:00");
            this.dayViewTimeCells1.VisibleTime = timeOfDayInterval1;
            // 
            // calendarControl1
            // 
            this.calendarControl1.LocationFloat = new DevExpress.Utils.PointFloat(563.5f, 0f);
            this.calendarControl1.Name = "calendarControl1";
            this.calendarControl1.SizeF = new SizeF(495.5f, 133f);
            this.calendarControl1.TimeCells = this.dayViewTimeCells1;
            this.calendarControl1.View = this.reportDayView1;
            // 
            // timeIntervalInfo1
            // 
            this.timeIntervalInfo1.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.timeIntervalInfo1.FormatType = TimeIntervalFormatType.Weekly;
            this.timeIntervalInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.timeIntervalInfo1.Name = "timeIntervalInfo1";
            this.timeIntervalInfo1.PrintContentMode = PrintContentMode.AllColumns;
            this.timeIntervalInfo1.SizeF = new SizeF(563.5f, 133f);
            this.timeIntervalInfo1.TimeCells = this.dayViewTimeCells1;
            // 
            // SchedulerReportWorkWeek
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail});
            this.Landscape = true;
            this.Margins = new Margins(50, 50, 50, 50);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = PaperKind.A4;
            this.SchedulerAdapter = this.schedulerStoragePrintAdapter1;
            this.ShowPrintMarginsWarning = false;
            this.SnapGridSize = 1f;
            this.Version = "10.1";
            this.Views.AddRange(new ReportViewBase[] {
                this.reportDayView1});
            ((ISupportInitialize)this.reportDayView1).EndInit();
            ((ISupportInitialize)this.schedulerStoragePrintAdapter1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
