// Stand-in for the DevExpress WinForms suite, written from this project's callers: the chart draws
// its series' points plainly as bars (one group per argument, one bar per series), prints and
// exports itself (image, HTML, MHT, PDF; XLS as its points).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraExport;

namespace DevExpress.XtraCharts
{
    public partial class ChartControl : Control
    {
        static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.Chocolate, Color.SlateGray };

        public ChartControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            ResizeRedraw = true;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();

        public string SeriesDataMember { get; set; }

        public SeriesBase SeriesTemplate { get; } = new SeriesBase();

        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the points into bounds.</summary>
        void Draw(Graphics g, Rectangle bounds)
        {
            List<object> arguments = new List<object>();
            double max = 0;
            foreach (Series series in Series)
                foreach (SeriesPoint point in series.Points)
                {
                    if (!arguments.Contains(point.Argument)) arguments.Add(point.Argument);
                    if (point.Values.Length > 0) max = Math.Max(max, point.Values[0]);
                }
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                for (int s = 0; s < Series.Count; s++)
                {
                    using (Brush brush = new SolidBrush(palette[s % palette.Length]))
                        g.FillRectangle(brush, bounds.Left + 10 + 100 * s, bounds.Top + 6, 10, 10);
                    g.DrawString(Series[s].Name, font, Brushes.Black, bounds.Left + 24 + 100 * s, bounds.Top + 4);
                }
                RectangleF plot = new RectangleF(bounds.Left + 40, bounds.Top + 24, bounds.Width - 50, bounds.Height - 44);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawString(max.ToString("0.##"), font, Brushes.Black, bounds.Left, plot.Top);
                if (arguments.Count == 0 || Series.Count == 0 || max <= 0 || plot.Width <= 0 || plot.Height <= 0) return;
                float group = plot.Width / arguments.Count, width = group * 0.8f / Series.Count;
                for (int a = 0; a < arguments.Count; a++)
                    g.DrawString(Convert.ToString(arguments[a]), font, Brushes.Black, new RectangleF(plot.Left + group * a, plot.Bottom + 2, group, 16));
                for (int s = 0; s < Series.Count; s++)
                    using (Brush brush = new SolidBrush(palette[s % palette.Length]))
                        foreach (SeriesPoint point in Series[s].Points)
                        {
                            if (point.Values.Length == 0) continue;
                            // A negative value gets a zero-height bar here, whereas DevExpress
                            // draws negative bars below the zero line.
                            float height = (float)(Math.Max(0, point.Values[0]) / max * plot.Height);
                            RectangleF bar = new RectangleF(plot.Left + group * (arguments.IndexOf(point.Argument) + 0.1f) + width * s, plot.Bottom - height, width, height);
                            g.FillRectangle(brush, bar);
                        }
            }
        }

        Bitmap Render()
        {
            Bitmap bitmap = new Bitmap(Math.Max(Width, 400), Math.Max(Height, 300));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                Draw(g, new Rectangle(Point.Empty, bitmap.Size));
            }
            return bitmap;
        }

        public void ShowPrintPreview()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
            {
                document.PrintPage += (sender, e) =>
                {
                    Rectangle page = e.MarginBounds;
                    Size size = new Size(Math.Max(Width, 400), Math.Max(Height, 300));
                    if (OptionsPrint.SizeMode == PrintSizeMode.None)
                        page.Size = new Size(Math.Min(size.Width, page.Width), Math.Min(size.Height, page.Height));
                    else if (OptionsPrint.SizeMode == PrintSizeMode.Zoom)
                    {
                        float scale = Math.Min((float)page.Width / size.Width, (float)page.Height / size.Height);
                        page.Size = new Size((int)(size.Width * scale), (int)(size.Height * scale));
                    }
                    Draw(e.Graphics, page);
                };
                preview.ShowDialog();
            }
        }

        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (Bitmap bitmap = Render()) bitmap.Save(filePath, format);
        }

        public void ExportToHtml(string filePath)
        {
            using (Bitmap bitmap = Render()) FileExport.Image(filePath, bitmap, false);
        }

        public void ExportToMht(string filePath)
        {
            using (Bitmap bitmap = Render()) FileExport.Image(filePath, bitmap, true);
        }

        public void ExportToPdf(string filePath)
        {
            using (Bitmap bitmap = Render()) FileExport.Pdf(filePath, bitmap);
        }

        /// <summary>The points as a sheet: series, argument, values.</summary>
        public void ExportToXls(string filePath)
        {
            List<string[]> rows = new List<string[]> { new[] { "Series", "Argument", "Value" } };
            foreach (Series series in Series)
                foreach (SeriesPoint point in series.Points)
                    rows.Add(new[] { series.Name, Convert.ToString(point.Argument), string.Join(";", point.Values) });
            FileExport.Xls(filePath, rows);
        }
    }

    public partial class SeriesBase
    {
        public string ArgumentDataMember { get; set; }
    }

    public class Series : SeriesBase
    {
        public Series(string name) { Name = name; }

        public string Name { get; set; }

        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; }

        public double[] Values { get; set; }
    }

    public class ChartOptionsPrint
    {
        public PrintSizeMode SizeMode { get; set; }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode
    {
        None,
        Stretch,
        Zoom
    }
}
