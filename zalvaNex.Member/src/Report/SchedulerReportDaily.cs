/*
 * Prints a landscape A4 day-view schedule, limited to 08:00–17:00, for the resource whose Caption
 * equals ClientUserDoc.UserName. Callers set schedulerStorage to supply appointments and filter
 * resources, and set timeInterval to choose the printed days. Both setters feed one print adapter,
 * which InitializeComponent installs as the report's SchedulerAdapter.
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
	public class SchedulerReportDaily : XtraSchedulerReport {
		private DevExpress.XtraReports.UI.DetailBand detail;
		private SchedulerStoragePrintAdapter schedulerStoragePrintAdapter1;
		private HorizontalResourceHeaders horizontalResourceHeaders2;
		private HorizontalDateHeaders horizontalDateHeaders1;
		private ReportDayView reportDayView1;
		private DayViewTimeRuler dayViewTimeRuler1;
		private DayViewTimeCells dayViewTimeCells1;
		private CalendarControl calendarControl1;
		private TimeIntervalInfo timeIntervalInfo1;
private System.ComponentModel.IContainer components = null;
		
		public SchedulerReportDaily() {
			InitializeComponent();
		}
		public SchedulerStorage schedulerStorage {
			set 
			{
				schedulerStoragePrintAdapter1.SchedulerStorage = value ;
				// The filter is set through the adapter's storage, so it must follow the
				// assignment. Quotes are doubled, so a name like A'B gives Caption='A''B', and a
				// null name gives Caption=''.
				schedulerStoragePrintAdapter1.SchedulerStorage.Resources.Filter = "Caption='" + (zalvaNex.Common.Biz.ClientUserDoc.UserName ?? string.Empty).Replace("'", "''") + "'";
			}
		}
		public DevExpress.XtraScheduler.TimeInterval timeInterval {
            set
            {
                schedulerStoragePrintAdapter1.TimeInterval = value;
            }
		}
		
		protected override void Dispose(bool disposing) {
if (disposing && components != null) {
components.Dispose();
}
base.Dispose(disposing);
		}
		/// <summary>
		/// The headers stack so the cells end level with the ruler: 148.25+25 places the date
		/// headers at 173.25, then the cells at 198.25, and 198.25+508.83 equals the ruler's
		/// 148.25+558.83.
		/// </summary>
		private void InitializeComponent() {
			DevExpress.XtraScheduler.TimeOfDayInterval timeOfDayInterval = new DevExpress.XtraScheduler.TimeOfDayInterval();
			this.detail = new DevExpress.XtraReports.UI.DetailBand();
			this.schedulerStoragePrintAdapter1 = new SchedulerStoragePrintAdapter();
			this.reportDayView1 = new ReportDayView();
			this.dayViewTimeRuler1 = new DayViewTimeRuler();
			this.dayViewTimeCells1 = new DayViewTimeCells();
			this.horizontalResourceHeaders2 = new HorizontalResourceHeaders();
			this.horizontalDateHeaders1 = new HorizontalDateHeaders();
			this.calendarControl1 = new CalendarControl();
            this.timeIntervalInfo1 = new TimeIntervalInfo();

			((System.ComponentModel.ISupportInitialize)(this.schedulerStoragePrintAdapter1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportDayView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();


			this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { horizontalResourceHeaders2, horizontalDateHeaders1, dayViewTimeRuler1, dayViewTimeCells1, calendarControl1, timeIntervalInfo1 });
			this.detail.HeightF = 1683.917F;
			this.detail.Name = "Detail";
			this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

			this.dayViewTimeRuler1.Corners.Top = 48;
			this.dayViewTimeRuler1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.25F);
			this.dayViewTimeRuler1.Name = "dayViewTimeRuler1";
			this.dayViewTimeRuler1.SizeF = new System.Drawing.SizeF(72.91666F, 558.8333F);
			this.dayViewTimeRuler1.TimeCells = this.dayViewTimeCells1;
			this.dayViewTimeRuler1.View = this.reportDayView1;

			this.dayViewTimeCells1.ExtraCells.Visible = false;
			this.dayViewTimeCells1.HorizontalHeaders = this.horizontalResourceHeaders2;
			this.dayViewTimeCells1.LocationFloat = new DevExpress.Utils.PointFloat(72.91666F, 198.2499F);
			this.dayViewTimeCells1.Name = "dayViewTimeCells1";
			this.dayViewTimeCells1.SizeF = new System.Drawing.SizeF(986.0833F, 508.8333F);
			this.dayViewTimeCells1.View = this.reportDayView1;
			timeOfDayInterval.End = System.TimeSpan.Parse("17:00:00");
			timeOfDayInterval.Start = System.TimeSpan.Parse("08:00:00");
			this.dayViewTimeCells1.VisibleTime = timeOfDayInterval;

			this.horizontalResourceHeaders2.HorizontalHeaders = this.horizontalDateHeaders1;
			this.horizontalResourceHeaders2.LocationFloat = new DevExpress.Utils.PointFloat(72.91666F, 148.2499F);
			this.horizontalResourceHeaders2.Name = "horizontalResourceHeaders2";
			this.horizontalResourceHeaders2.SizeF = new System.Drawing.SizeF(986.0832F, 25F);
			this.horizontalResourceHeaders2.View = this.reportDayView1;

			this.horizontalDateHeaders1.LocationFloat = new DevExpress.Utils.PointFloat(72.91666F, 173.2499F);
			this.horizontalDateHeaders1.Name = "horizontalDateHeaders1";
			this.horizontalDateHeaders1.SizeF = new System.Drawing.SizeF(986.0832F, 25F);
			this.horizontalDateHeaders1.View = this.reportDayView1;

			this.calendarControl1.LocationFloat = new DevExpress.Utils.PointFloat(563.5F, 0F);
			this.calendarControl1.Name = "calendarControl1";
			this.calendarControl1.SizeF = new System.Drawing.SizeF(495.5F, 133F);
			this.calendarControl1.TimeCells = this.dayViewTimeCells1;
			this.calendarControl1.View = this.reportDayView1;
			
			this.timeIntervalInfo1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.timeIntervalInfo1.FormatType = DevExpress.XtraScheduler.Reporting.TimeIntervalFormatType.Daily;
			this.timeIntervalInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.timeIntervalInfo1.Name = "timeIntervalInfo1";
			this.timeIntervalInfo1.PrintContentMode = DevExpress.XtraScheduler.Reporting.PrintContentMode.CurrentColumn;
			this.timeIntervalInfo1.SizeF = new System.Drawing.SizeF(563.5F, 133F);
			this.timeIntervalInfo1.TimeCells = this.dayViewTimeCells1;
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { detail });
			this.Landscape = true;
			
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			
			this.PageHeight = 827;
			this.PageWidth = 1169;
			
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.SchedulerAdapter = this.schedulerStoragePrintAdapter1;
			
			this.ShowPrintMarginsWarning = false;
			this.SnapGridSize = 1F;
			this.Version = "10.1";
			this.Views.AddRange(new DevExpress.XtraScheduler.Reporting.ReportViewBase[] { reportDayView1 });

			((System.ComponentModel.ISupportInitialize)(this.schedulerStoragePrintAdapter1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportDayView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
