// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// One layout engine: a report's bands print their controls into a strip (bindings read the row of
// the report or DetailReportBand being printed, the row events fire per row), which is then cut
// into pages of positioned texts and pictures (XtraReport.CreateDocument, Pages).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }
    public enum XRColumnSortOrder { None, Ascending }
    public enum ColumnDirection { DownThenAcross, AcrossThenDown }
    public enum ColumnLayout { DownThenAcross, AcrossThenDown }
    public enum MultiColumnMode { None, UseColumnWidth }

    public class StylePriority
    {
        public bool UseFont, UseTextAlignment, UseBorders, UseBorderColor, UseForeColor, UseBackColor, UsePadding, UseBorderWidth;
    }

    public class XRBinding
    {
        public string PropertyName, DataMember, FormatString;
        public object DataSource;

        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember)
        {
            Add(new XRBinding(propertyName, dataSource, dataMember));
        }
    }

    /// <summary>Controls that belong to an owner: each one added takes the owner as its Parent.</summary>
    public class OwnedCollection<T> : Collection<T> where T : XRControl
    {
        protected readonly XRControl owner;

        internal OwnedCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControlCollection : OwnedCollection<XRControl>
    {
        internal XRControlCollection(XRControl owner) : base(owner)
        {
        }

        protected override void InsertItem(int index, XRControl item)
        {
            if (item.Parent != null && item.Parent != owner) item.Parent.Controls.Remove(item);
            base.InsertItem(index, item);
        }
    }

    public class XRControl : Component
    {
        static readonly Font DefaultFont = new Font("Times New Roman", 9.75F);
        Font font;
        Color? foreColor, backColor, borderColor;
        BorderSide? borders;
        float? borderWidth;
        TextAlignment? textAlignment;
        PaddingInfo? padding;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public float Dpi { get; set; } = 100F;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool Multiline { get; set; }
        public PaddingInfo SnapLineMargin { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControl Parent { get; internal set; }
        public event PrintEventHandler BeforePrint;

        // the look a control doesn't set comes from its parent, as a table's cells take its borders
        public Font Font { get { return font ?? Parent?.Font ?? DefaultFont; } set { font = value; } }
        public Color ForeColor { get { return foreColor ?? Parent?.ForeColor ?? Color.Black; } set { foreColor = value; } }
        public Color BackColor { get { return backColor ?? Parent?.BackColor ?? Color.Transparent; } set { backColor = value; } }
        public Color BorderColor { get { return borderColor ?? Parent?.BorderColor ?? Color.Black; } set { borderColor = value; } }
        public BorderSide Borders { get { return borders ?? Parent?.Borders ?? BorderSide.None; } set { borders = value; } }
        public float BorderWidth { get { return borderWidth ?? Parent?.BorderWidth ?? 1F; } set { borderWidth = value; } }
        public TextAlignment TextAlignment { get { return textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; } set { textAlignment = value; } }
        public PaddingInfo Padding { get { return padding ?? Parent?.Padding ?? new PaddingInfo(); } set { padding = value; } }

        internal XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is XtraReport)) c = c.Parent;
                return (XtraReport)c;
            }
        }

        internal static object Value(DataRow row, string member)
        {
            if (row == null || member == null || !row.Table.Columns.Contains(member) || row.IsNull(member)) return null;
            return row[member];
        }

        /// <summary>Each binding reads its column from the row being printed (null: nothing to read).</summary>
        internal virtual void ApplyBindings(DataRow row)
        {
            foreach (XRBinding b in DataBindings)
            {
                object v = Value(row, b.DataMember);
                if (b.PropertyName == "Text")
                    Text = v == null ? "" : string.IsNullOrEmpty(b.FormatString) ? v.ToString() : string.Format(b.FormatString, v);
            }
        }

        internal Brick NewBrick(float x, float y, float w, float h)
        {
            return new Brick
            {
                Bounds = new RectangleF(x, y, w, h), Font = Font, ForeColor = ForeColor, BackColor = BackColor,
                BorderColor = BorderColor, Borders = Borders, BorderWidth = BorderWidth, TextAlignment = TextAlignment, Padding = Padding, Multiline = Multiline
            };
        }

        /// <summary>Prints the control at (x, y) of the strip; returns the height it took.</summary>
        internal virtual float Print(Strip s, float x, float y, DataRow row)
        {
            Brick b = NewBrick(x, y, WidthF, HeightF);
            b.Text = Text;
            s.Items.Add(b);
            return Math.Max(HeightF, PrintControls(Controls, s, x, y, row));
        }

        /// <summary>
        /// Prints child controls in order of their top; a control that grows pushes down the
        /// controls below it. Returns the bottom of what was printed.
        /// </summary>
        internal static float PrintControls(IEnumerable<XRControl> controls, Strip s, float x, float y, DataRow row)
        {
            float bottom = 0;
            var grown = new List<KeyValuePair<float, float>>();
            foreach (XRControl c in controls.OrderBy(c => c.LocationFloat.Y).ToList())
            {
                c.ApplyBindings(row);
                var e = new PrintEventArgs();
                c.RaiseBeforePrint(e);
                if (e.Cancel || !c.Visible) continue;
                float top = c.LocationFloat.Y + grown.Where(g => g.Key <= c.LocationFloat.Y + 0.01F).Sum(g => g.Value);
                float h = c.Print(s, x + c.LocationFloat.X, y + top, row);
                if (h > c.HeightF) grown.Add(new KeyValuePair<float, float>(c.LocationFloat.Y + c.HeightF, h - c.HeightF));
                bottom = Math.Max(bottom, top + h);
            }
            return bottom;
        }

        internal void RaiseBeforePrint(PrintEventArgs e)
        {
            BeforePrint?.Invoke(this, e);
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRPanel : XRControl
    {
    }

    public class XRPageBreak : XRControl
    {
        internal override float Print(Strip s, float x, float y, DataRow row)
        {
            s.Breaks.Add(y);
            return 0;
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void ApplyBindings(DataRow row)
        {
            base.ApplyBindings(row);
            foreach (XRBinding b in DataBindings)
                if (b.PropertyName == "Image") Image = ToImage(Value(row, b.DataMember));
        }

        static Image ToImage(object v)
        {
            if (v is Image) return (Image)v;
            byte[] bytes = v as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            try
            {
                return Image.FromStream(new MemoryStream(bytes));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        internal override float Print(Strip s, float x, float y, DataRow row)
        {
            Brick b = NewBrick(x, y, WidthF, HeightF);
            b.Image = Image;
            b.Sizing = Sizing;
            s.Items.Add(b);
            return HeightF;
        }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        /// <summary>The subreport prints its ReportSource in place, growing to what it holds.</summary>
        internal override float Print(Strip s, float x, float y, DataRow row)
        {
            if (ReportSource == null) return HeightF;
            return Math.Max(HeightF, ReportSource.PrintReport(s, x, y, ReportSource.PageWidth - ReportSource.Margins.Left - ReportSource.Margins.Right));
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1D;
    }

    public class XRTableCellCollection : OwnedCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public double Weight { get; set; } = 1D;
        public XRTableCellCollection Cells { get; }
    }

    public class XRTableRowCollection : OwnedCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRControl owner) : base(owner)
        {
        }
    }

    /// <summary>Rows share the table's height and cells their row's width by Weight.</summary>
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal override float Print(Strip s, float x, float y, DataRow row)
        {
            double rowWeights = Rows.Sum(r => r.Weight);
            float top = y;
            foreach (XRTableRow r in Rows.Where(r => r.Visible))
            {
                float h = (float)(HeightF * r.Weight / rowWeights), left = x;
                double cellWeights = r.Cells.Sum(c => c.Weight);
                foreach (XRTableCell c in r.Cells)
                {
                    float w = (float)(WidthF * c.Weight / cellWeights);
                    c.ApplyBindings(row);
                    var e = new PrintEventArgs();
                    c.RaiseBeforePrint(e);
                    if (!e.Cancel && c.Visible)
                    {
                        Brick b = c.NewBrick(left, top, w, h);
                        b.Text = c.Text;
                        s.Items.Add(b);
                        PrintControls(c.Controls, s, left, top, row);
                    }
                    left += w;
                }
                top += h;
            }
            return HeightF;
        }
    }

    public class Band : XRControl
    {
        /// <summary>Prints the band's controls at (x, y); returns the band's height.</summary>
        internal float PrintBand(Strip s, float x, float y, DataRow row)
        {
            RaiseBeforePrint(new PrintEventArgs());
            float h = Math.Max(HeightF, PrintControls(Controls, s, x, y, row));
            if (this is DetailBand) s.Rows.Add(new KeyValuePair<float, float>(y, y + h));
            return h;
        }
    }

    public class MultiColumn
    {
        public float ColumnSpacing, ColumnWidth;
        public ColumnDirection Direction = ColumnDirection.DownThenAcross;
        public ColumnLayout Layout = ColumnLayout.DownThenAcross;
        public MultiColumnMode Mode = MultiColumnMode.None;
    }

    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
        public int RepeatCountOnEmptyDataSource { get; set; }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class ReportHeaderBand : Band { }
    public class GroupFooterBand : Band { }

    public class GroupField
    {
        public string FieldName;
        public XRColumnSortOrder SortOrder;

        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }
    }

    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
    }

    public class BandCollection : OwnedCollection<Band>
    {
        internal BandCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class DataSourceRowEventArgs : EventArgs
    {
        public DataSourceRowEventArgs(int currentRow)
        {
            CurrentRow = currentRow;
        }

        public int CurrentRow { get; }
    }

    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);

    /// <summary>A report or detail report: bands printed once per row of its DataSource.</summary>
    public class XtraReportBase : Band
    {
        internal List<DataRow> rows = new List<DataRow>();
        internal int currentRow;

        public XtraReportBase()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }

        internal DataRow CurrentDataRow
        {
            get { return currentRow < rows.Count ? rows[currentRow] : null; }
        }

        internal virtual void OnRowChanged(int row) { }

        /// <summary>The DataSource's rows, sorted by the group fields.</summary>
        List<DataRow> Rows()
        {
            DataTable table = DataSource as DataTable;
            IEnumerable<DataRow> list = table == null ? Enumerable.Empty<DataRow>() : table.Rows.Cast<DataRow>();
            foreach (GroupField f in Bands.OfType<GroupHeaderBand>().SelectMany(g => g.GroupFields))
                if (f.SortOrder == XRColumnSortOrder.Ascending)
                {
                    var ordered = list as IOrderedEnumerable<DataRow>;
                    Func<DataRow, object> key = r => Value(r, f.FieldName);
                    list = ordered == null ? list.OrderBy(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance);
                }
            return list.ToList();
        }

        static bool GroupChanged(DataRow a, DataRow b, IEnumerable<GroupField> fields)
        {
            return fields.Any(f => !Equals(Value(a, f.FieldName), Value(b, f.FieldName)));
        }

        /// <summary>
        /// Prints the report's bands into the strip from y down: report header, then per row the
        /// group headers whose fields change, the detail (in columns across then down when the
        /// band is multi-column) and the detail reports by Level, then the group footers.
        /// Returns the height printed.
        /// </summary>
        internal float PrintBody(Strip s, float x, float y, float width)
        {
            rows = Rows();
            currentRow = 0;
            float y0 = y, rowTop = y, rowHeight = 0;
            int column = 0;
            DetailBand detail = Bands.OfType<DetailBand>().FirstOrDefault(b => b.Visible);
            MultiColumn mc = detail?.MultiColumn;
            int columns = mc == null || mc.Mode == MultiColumnMode.None ? 1 : Math.Max(1, (int)((width + mc.ColumnSpacing) / (mc.ColumnWidth + mc.ColumnSpacing)));
            float step = columns == 1 ? 0 : mc.ColumnWidth + mc.ColumnSpacing;
            List<GroupHeaderBand> headers = Bands.OfType<GroupHeaderBand>().Where(b => b.Visible).ToList();
            List<GroupField> fields = headers.SelectMany(h => h.GroupFields).ToList();

            Action flush = () =>
            {
                if (column > 0) y = rowTop + rowHeight;
                column = 0;
                rowHeight = 0;
            };
            Action<Band, DataRow> place = (band, row) =>
            {
                flush();
                if (band != null && band.Visible) y += band.PrintBand(s, x, y, row);
            };
            Action<DataRow> placeDetail = row =>
            {
                if (detail == null) return;
                if (columns == 1)
                {
                    place(detail, row);
                    return;
                }
                if (column == 0) rowTop = y;
                rowHeight = Math.Max(rowHeight, detail.PrintBand(s, x + column * step, rowTop, row));
                if (++column == columns) flush();
            };

            place(Bands.OfType<ReportHeaderBand>().FirstOrDefault(), CurrentDataRow);
            if (rows.Count == 0 && this is XtraReport)
            {
                int count = DataSource == null ? 1 : Math.Max(detail?.RepeatCountOnEmptyDataSource ?? 0, ((XtraReport)this).ReportPrintOptions.DetailCountOnEmptyDataSource);
                for (int i = 0; i < count; i++) placeDetail(null);
            }
            for (int i = 0; i < rows.Count; i++)
            {
                currentRow = i;
                OnRowChanged(i);
                foreach (GroupHeaderBand h in headers)
                    if (i == 0 || GroupChanged(rows[i - 1], rows[i], h.GroupFields)) place(h, rows[i]);
                placeDetail(rows[i]);
                foreach (DetailReportBand d in Bands.OfType<DetailReportBand>().Where(b => b.Visible).OrderBy(b => b.Level))
                {
                    flush();
                    y += d.PrintBody(s, x, y, width);
                }
                if (i == rows.Count - 1 || GroupChanged(rows[i], rows[i + 1], fields))
                    foreach (GroupFooterBand f in Bands.OfType<GroupFooterBand>()) place(f, rows[i]);
            }
            flush();
            return y - y0;
        }
    }

    class ValueComparer : IComparer<object>
    {
        public static readonly ValueComparer Instance = new ValueComparer();

        public int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            return Comparer<object>.Default.Compare(a, b);
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public bool RequestParameters { get; set; }
        public float SnapGridSize { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
        public List<Page> Pages { get; } = new List<Page>();
        public event DataSourceRowEventHandler DataSourceRowChanged;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal override void OnRowChanged(int row)
        {
            DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(row));
        }

        public object GetCurrentColumnValue(string columnName)
        {
            return Value(CurrentDataRow, columnName);
        }

        /// <summary>The .repx layout format can't be read by the stand-in.</summary>
        public void LoadLayout(string fileName)
        {
            throw new NotSupportedException("The stand-in reads no saved report layouts: " + fileName);
        }

        /// <summary>Fires the report's BeforePrint, then prints its body; returns its height.</summary>
        internal virtual float PrintReport(Strip s, float x, float y, float width)
        {
            RaiseBeforePrint(new PrintEventArgs());
            return PrintBody(s, x, y, width);
        }

        /// <summary>
        /// Lays the report out into Pages: the body is cut at page breaks, before a detail row that
        /// fits on a page but not in what is left of this one, and else where a control would cross
        /// the bottom margin; the page header repeats on every page.
        /// </summary>
        public void CreateDocument()
        {
            Pages.Clear();
            var body = new Strip();
            PrintReport(body, 0, 0, PageWidth - Margins.Left - Margins.Right);
            var header = new Strip();
            PageHeaderBand pageHeader = Bands.OfType<PageHeaderBand>().FirstOrDefault(b => b.Visible);
            float headerHeight = pageHeader == null ? 0 : pageHeader.PrintBand(header, 0, 0, rows.FirstOrDefault());
            float room = PageHeight - Margins.Top - Margins.Bottom - headerHeight, offset = 0;
            Page page = null;
            Action newPage = () =>
            {
                page = new Page { Width = PageWidth, Height = PageHeight, UnitsPerInch = ReportUnit == ReportUnit.TenthsOfAMillimeter ? 254F : 100F };
                Pages.Add(page);
                foreach (Brick b in header.Items) page.Items.Add(b.MovedBy(Margins.Left, Margins.Top));
            };
            newPage();
            var breaks = new Queue<float>(body.Breaks.OrderBy(b => b));
            foreach (Brick b in body.Items.OrderBy(b => b.Bounds.Y).ToList())
            {
                bool broken = false;
                while (breaks.Count > 0 && breaks.Peek() <= b.Bounds.Y)
                {
                    float at = breaks.Dequeue();
                    if (at > offset) { offset = at; broken = true; }
                }
                float top = body.Rows.Where(r => r.Key > offset && r.Key <= b.Bounds.Y && b.Bounds.Y < r.Value && r.Value - offset > room
                    && r.Value - r.Key <= room).Select(r => r.Key).DefaultIfEmpty(b.Bounds.Bottom - offset > room ? b.Bounds.Y : offset).Min();
                if (!broken && top > offset)
                {
                    offset = top;
                    broken = true;
                }
                if (broken) newPage();
                page.Items.Add(b.MovedBy(Margins.Left, Margins.Top + headerHeight - offset));
            }
        }
    }

    public class ReportPrintTool
    {
        readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        public void ShowPreview()
        {
            report.CreateDocument();
            new PreviewForm(report).Show();
        }

        public void ShowPreviewDialog()
        {
            report.CreateDocument();
            using (var form = new PreviewForm(report)) form.ShowDialog();
        }
    }

    public static class XtraReportExtensions
    {
        public static void ShowPreview(this XtraReport report)
        {
            new ReportPrintTool(report).ShowPreview();
        }

        public static void ShowPreviewDialog(this XtraReport report)
        {
            new ReportPrintTool(report).ShowPreviewDialog();
        }
    }

    /// <summary>What the bands print before it is cut into pages.</summary>
    internal class Strip
    {
        public List<Brick> Items = new List<Brick>();
        public List<float> Breaks = new List<float>();
        /// <summary>The top and bottom of each detail row printed.</summary>
        public List<KeyValuePair<float, float>> Rows = new List<KeyValuePair<float, float>>();
    }
}

namespace DevExpress.XtraReports.Serialization
{
    public class XRSerializationException : Exception
    {
    }
}
