// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// The scheduler report's controls print the adapter's storage for its time interval: resource
// and date headers, the hours, and each appointment of a shown resource where its time falls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraScheduler
{
    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class TimeOfDayInterval
    {
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; } = TimeSpan.FromHours(24);
    }

    public class Resource
    {
        public Resource(object id, string caption)
        {
            Id = id;
            Caption = caption;
        }

        public object Id { get; }
        public string Caption { get; }
    }

    public class Appointment
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; }
        public object ResourceId { get; set; }
    }

    public class ResourceStorage : Collection<Resource>
    {
        /// <summary>A filter expression over Caption and Id, e.g. Caption='name'.</summary>
        public string Filter { get; set; }

        internal List<Resource> Shown()
        {
            if (string.IsNullOrEmpty(Filter)) return this.ToList();
            var table = new DataTable();
            table.Columns.Add("Caption", typeof(string));
            table.Columns.Add("Index", typeof(int));
            for (int i = 0; i < Count; i++) table.Rows.Add(this[i].Caption, i);
            return table.Select(Filter).Select(r => this[(int)r["Index"]]).ToList();
        }
    }

    public class SchedulerStorage : Component
    {
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public Collection<Appointment> Appointments { get; } = new Collection<Appointment>();
    }
}

namespace DevExpress.XtraScheduler.Reporting
{
    public enum TimeIntervalFormatType { Daily, Weekly }
    public enum PrintContentMode { CurrentColumn, AllColumns }

    public class SchedulerStoragePrintAdapter : Component, ISupportInitialize
    {
        public SchedulerStorage SchedulerStorage { get; set; }
        public TimeInterval TimeInterval { get; set; } = new TimeInterval(DateTime.Today, DateTime.Today.AddDays(1));

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ReportViewBase : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ReportDayView : ReportViewBase
    {
        public int VisibleDayCount { get; set; } = 1;
    }

    public class ReportTimelineView : ReportViewBase
    {
    }

    public class XtraSchedulerReport : XtraReport
    {
        public SchedulerStoragePrintAdapter SchedulerAdapter { get; set; }
        public List<ReportViewBase> Views { get; } = new List<ReportViewBase>();
    }

    /// <summary>What the scheduler controls share: the days, resources and appointments shown.</summary>
    public class ReportViewControlBase : XRControl
    {
        public ReportViewBase View { get; set; }

        internal SchedulerStoragePrintAdapter Adapter
        {
            get { return (Report as XtraSchedulerReport)?.SchedulerAdapter; }
        }

        internal List<DateTime> Days()
        {
            TimeInterval t = Adapter?.TimeInterval ?? new TimeInterval(DateTime.Today, DateTime.Today.AddDays(1));
            int count = View is ReportDayView ? ((ReportDayView)View).VisibleDayCount : Math.Max(1, (int)Math.Ceiling((t.End - t.Start).TotalDays));
            return Enumerable.Range(0, count).Select(i => t.Start.Date.AddDays(i)).ToList();
        }

        /// <summary>The resources the filter lets through; a storage without any shows one column.</summary>
        internal List<Resource> Resources()
        {
            SchedulerStorage storage = Adapter?.SchedulerStorage;
            if (storage == null || storage.Resources.Count == 0) return new List<Resource> { null };
            return storage.Resources.Shown();
        }

        internal IEnumerable<Appointment> Appointments(DateTime from, DateTime to, Resource resource)
        {
            SchedulerStorage storage = Adapter?.SchedulerStorage;
            if (storage == null) return Enumerable.Empty<Appointment>();
            return storage.Appointments.Where(a => a.Start < to && a.End > from && (resource == null || Equals(a.ResourceId, resource.Id))).OrderBy(a => a.Start);
        }

        internal void Cell(Strip s, float x, float y, float w, float h, string text, TextAlignment alignment)
        {
            Brick b = NewBrick(x, y, w, h);
            b.Text = text;
            b.Borders = BorderSide.All;
            b.BorderColor = Color.Gray;
            b.TextAlignment = alignment;
            s.Items.Add(b);
        }
    }

    public class HorizontalResourceHeaders : ReportViewControlBase
    {
        public object HorizontalHeaders { get; set; }

        internal override float Print(Strip s, float x, float y, System.Data.DataRow row)
        {
            List<DateTime> days = View is ReportDayView ? Days() : new List<DateTime> { DateTime.MinValue };
            List<Resource> resources = Resources();
            float w = WidthF / (days.Count * Math.Max(1, resources.Count));
            int i = 0;
            foreach (DateTime d in days)
                foreach (Resource r in resources)
                    Cell(s, x + w * i++, y, w, HeightF, r?.Caption ?? "", TextAlignment.MiddleCenter);
            return HeightF;
        }
    }

    public class HorizontalDateHeaders : ReportViewControlBase
    {
        internal override float Print(Strip s, float x, float y, System.Data.DataRow row)
        {
            List<DateTime> days = Days();
            float w = WidthF / days.Count;
            for (int i = 0; i < days.Count; i++) Cell(s, x + w * i, y, w, HeightF, days[i].ToString("M/d ddd"), TextAlignment.MiddleCenter);
            return HeightF;
        }
    }

    public class DayViewTimeCells : ReportViewControlBase
    {
        public class ExtraCellsOptions
        {
            public bool Visible { get; set; } = true;
        }

        public ExtraCellsOptions ExtraCells { get; } = new ExtraCellsOptions();
        /// <summary>
        /// Stored here but never read: this stub takes its columns from the adapter through Days()
        /// and Resources(), unlike DevExpress, where the linked horizontal headers control supplies
        /// the time cells with their resources and intervals.
        /// </summary>
        public object HorizontalHeaders { get; set; }
        public TimeOfDayInterval VisibleTime { get; set; } = new TimeOfDayInterval();

        internal float HourHeight
        {
            get { return HeightF / (float)Math.Max(1, (VisibleTime.End - VisibleTime.Start).TotalHours); }
        }

        /// <summary>A column per day and resource, a row per hour, each appointment over its hours.</summary>
        internal override float Print(Strip s, float x, float y, System.Data.DataRow row)
        {
            List<DateTime> days = Days();
            List<Resource> resources = Resources();
            int hours = (int)Math.Ceiling((VisibleTime.End - VisibleTime.Start).TotalHours);
            float w = WidthF / (days.Count * Math.Max(1, resources.Count)), h = HourHeight, left = x;
            foreach (DateTime d in days)
                foreach (Resource r in resources)
                {
                    for (int i = 0; i < hours; i++) Cell(s, left, y + h * i, w, h, "", TextAlignment.TopLeft);
                    DateTime from = d + VisibleTime.Start, to = d + VisibleTime.End;
                    foreach (Appointment a in Appointments(from, to, r))
                    {
                        float top = (float)((a.Start > from ? a.Start : from) - from).TotalHours * h;
                        float bottom = (float)((a.End < to ? a.End : to) - from).TotalHours * h;
                        Cell(s, left + 2, y + top, w - 4, Math.Max(bottom - top, h / 2), a.Start.ToString("HH:mm") + " " + a.Subject, TextAlignment.TopLeft);
                        s.Items[s.Items.Count - 1].BackColor = Color.LightYellow;
                    }
                    left += w;
                }
            return HeightF;
        }
    }

    public class DayViewTimeRuler : ReportViewControlBase
    {
        public class CornersOptions
        {
            public int Top { get; set; }
        }

        public CornersOptions Corners { get; } = new CornersOptions();
        public DayViewTimeCells TimeCells { get; set; }

        internal override float Print(Strip s, float x, float y, System.Data.DataRow row)
        {
            if (TimeCells == null) return HeightF;
            float top = y + TimeCells.LocationFloat.Y - LocationFloat.Y, h = TimeCells.HourHeight;
            int hours = (int)Math.Ceiling((TimeCells.VisibleTime.End - TimeCells.VisibleTime.Start).TotalHours);
            for (int i = 0; i < hours; i++)
                Cell(s, x, top + h * i, WidthF, h, (TimeCells.VisibleTime.Start + TimeSpan.FromHours(i)).ToString(@"h\:mm"), TextAlignment.TopRight);
            return HeightF;
        }
    }

    /// <summary>Prints a column per day, as the horizontal date headers do.</summary>
    public class TimelineScaleHeaders : HorizontalDateHeaders
    {
    }

    public class TimelineCells : ReportViewControlBase
    {
        public object HorizontalHeaders { get; set; }

        /// <summary>A row per resource, a column per day, each appointment as a bar over its time (at least to its day's end).</summary>
        internal override float Print(Strip s, float x, float y, System.Data.DataRow row)
        {
            List<DateTime> days = Days();
            List<Resource> resources = Resources();
            DateTime from = days[0], to = days[days.Count - 1].AddDays(1);
            float w = WidthF / days.Count, h = HeightF / Math.Max(1, resources.Count), top = y;
            foreach (Resource r in resources)
            {
                for (int i = 0; i < days.Count; i++) Cell(s, x + w * i, top, w, h, "", TextAlignment.TopLeft);
                float line = top + 2;
                foreach (Appointment a in Appointments(from, to, r))
                {
                    float left = (float)(((a.Start > from ? a.Start : from) - from).TotalDays * w);
                    float right = (float)(((a.End < to ? a.End : to) - from).TotalDays * w);
                    Cell(s, x + left, line, Math.Max(right - left, (float)Math.Floor(left / w + 1) * w - left), 22, a.Start.ToString("M/d HH:mm") + " " + a.Subject, TextAlignment.MiddleLeft);
                    s.Items[s.Items.Count - 1].BackColor = Color.LightYellow;
                    line += 24;
                }
                top += h;
            }
            return HeightF;
        }
    }

    public class CalendarControl : ReportViewControlBase
    {
        public object TimeCells { get; set; }

        /// <summary>The month of the interval's start: its title and its days by week.</summary>
        internal override float Print(Strip s, float x, float y, System.Data.DataRow row)
        {
            DateTime first = new DateTime(Days()[0].Year, Days()[0].Month, 1);
            float w = WidthF / 7, h = HeightF / 7;
            Cell(s, x, y, WidthF, h, first.ToString("yyyy-MM"), TextAlignment.MiddleCenter);
            int offset = (int)first.DayOfWeek;
            for (int d = 0; d < DateTime.DaysInMonth(first.Year, first.Month); d++)
            {
                Brick b = NewBrick(x + w * ((d + offset) % 7), y + h * (1 + (d + offset) / 7), w, h);
                b.Text = (d + 1).ToString();
                b.TextAlignment = TextAlignment.MiddleCenter;
                s.Items.Add(b);
            }
            return HeightF;
        }
    }

    public class TimeIntervalInfo : ReportViewControlBase
    {
        public TimeIntervalFormatType FormatType { get; set; }
        public PrintContentMode PrintContentMode { get; set; }
        public object TimeCells { get; set; }

        internal override float Print(Strip s, float x, float y, System.Data.DataRow row)
        {
            TimeInterval t = Adapter?.TimeInterval ?? new TimeInterval(DateTime.Today, DateTime.Today.AddDays(1));
            Brick b = NewBrick(x, y, WidthF, HeightF);
            b.Text = FormatType == TimeIntervalFormatType.Weekly
                ? t.Start.ToString("yyyy-MM-dd") + " - " + t.End.AddDays(-1).ToString("yyyy-MM-dd")
                : t.Start.ToString("yyyy-MM-dd dddd");
            b.TextAlignment = TextAlignment.MiddleLeft;
            s.Items.Add(b);
            return HeightF;
        }
    }
}
