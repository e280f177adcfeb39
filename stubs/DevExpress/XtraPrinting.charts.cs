// Stand-in for the DevExpress WinForms suite, written from this project's callers: the printing
// system and the printable component link, which previews a control (a chart, a grid) under its
// page header, and the page header's types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
    }

    public class PrintableComponentLink : Component
    {
        Bitmap document;

        public IComponent Component { get; set; }

        public PageHeaderFooter PageHeaderFooter { get; set; }

        /// <summary>Takes a picture of the component (a control) as it is now.</summary>
        public void CreateDocument()
        {
            Control control = Component as Control;
            document?.Dispose();
            document = null;
            if (control == null || control.Width <= 0 || control.Height <= 0) return;
            document = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(document, new Rectangle(Point.Empty, control.Size));
        }

        /// <summary>Previews the page: the header's lines, then the picture fitted below them.</summary>
        public void ShowPreviewDialog()
        {
            using (PrintDocument page = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = page })
            {
                page.PrintPage += (sender, e) =>
                {
                    Rectangle bounds = e.MarginBounds;
                    PageHeaderArea header = PageHeaderFooter == null ? null : PageHeaderFooter.Header;
                    if (header != null)
                    {
                        Font font = header.Font ?? SystemFonts.DefaultFont;
                        using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
                        {
                            string text = string.Join(" ", header.Content).Trim();
                            SizeF size = e.Graphics.MeasureString(text, font, bounds.Width, format);
                            e.Graphics.DrawString(text, font, Brushes.Black, new RectangleF(bounds.Left, bounds.Top, bounds.Width, size.Height), format);
                            bounds.Y += (int)size.Height + 10;
                            bounds.Height -= (int)size.Height + 10;
                        }
                    }
                    if (document != null && bounds.Height > 0)
                    {
                        float scale = Math.Min(1f, Math.Min((float)bounds.Width / document.Width, (float)bounds.Height / document.Height));
                        e.Graphics.DrawImage(document, bounds.Left, bounds.Top, document.Width * scale, document.Height * scale);
                    }
                };
                preview.ShowDialog();
            }
        }
    }

    /// <summary>The arguments of the printing system's change events, which nothing here raises.</summary>
    public class ChangeEventArgs : EventArgs
    {
        public string EventName { get; }

        public object ValueOf(string name)
        {
            return null;
        }
    }

    public enum BrickAlignment
    {
        Center
    }

    public class PageHeaderArea
    {
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment)
        {
            Content = content;
            Font = font;
        }

        public string[] Content { get; }
        public Font Font { get; }
    }

    public class PageFooterArea
    {
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer)
        {
            Header = header;
        }

        public PageHeaderArea Header { get; }
    }
}
