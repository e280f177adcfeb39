// Stand-in for the DevExpress WinForms suite, written from this project's callers: the export
// provider the grid export takes, and the file writers behind the grids', pivots' and charts'
// ExportTo* methods (plain text, HTML, MHT, RTF, Excel XML, XLSX, and PDF as a page image).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable
    {
    }

    /// <summary>Writes the exported rows to fileName as XML.</summary>
    public class ExportXmlProvider : IExportProvider
    {
        public ExportXmlProvider(string fileName) { FileName = fileName; }

        internal string FileName { get; }

        public void Dispose() { }
    }

    /// <summary>A table of texts (header row first) written in the format of an ExportTo* call.</summary>
    internal static class FileExport
    {
        internal static void Text(string fileName, List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string[] row in rows) sb.Append(string.Join("\t", row)).Append("\r\n");
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }

        internal static string Html(List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">");
            for (int r = 0; r < rows.Count; r++)
            {
                sb.Append("<tr>");
                foreach (string cell in rows[r])
                    sb.Append(r == 0 ? "<th>" : "<td>").Append(SecurityElement.Escape(cell)).Append(r == 0 ? "</th>" : "</td>");
                sb.Append("</tr>");
            }
            return sb.Append("</table></body></html>").ToString();
        }

        internal static void Html(string fileName, List<string[]> rows)
        {
            File.WriteAllText(fileName, Html(rows), Encoding.UTF8);
        }

        internal static void Mht(string fileName, List<string[]> rows)
        {
            File.WriteAllText(fileName, "MIME-Version: 1.0\r\nContent-Type: text/html; charset=\"utf-8\"\r\n\r\n" + Html(rows), Encoding.UTF8);
        }

        /// <summary>An HTML page showing the image, as one file (MHT) or with the image inline (HTML).</summary>
        internal static void Image(string fileName, Image image, bool mht)
        {
            string png;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                png = Convert.ToBase64String(ms.ToArray(), Base64FormattingOptions.InsertLineBreaks);
            }
            if (!mht)
            {
                File.WriteAllText(fileName, "<html><body><img src=\"data:image/png;base64," + png + "\"></body></html>");
                return;
            }
            File.WriteAllText(fileName, "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"part\"; type=\"text/html\"\r\n\r\n"
                + "--part\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Location: file:///index.htm\r\n\r\n"
                + "<html><body><img src=\"image.png\"></body></html>\r\n"
                + "--part\r\nContent-Type: image/png\r\nContent-Transfer-Encoding: base64\r\nContent-Location: file:///image.png\r\n\r\n"
                + png + "\r\n--part--\r\n");
        }

        internal static void Rtf(string fileName, List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs20 ");
            foreach (string[] row in rows)
            {
                foreach (char ch in string.Join("\t", row))
                {
                    if (ch == '\t') sb.Append("\\tab ");
                    else if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                    else if (ch > 127) sb.Append("\\u").Append((int)(short)ch).Append('?');
                    else sb.Append(ch);
                }
                sb.Append("\\par\r\n");
            }
            File.WriteAllText(fileName, sb.Append('}').ToString(), Encoding.ASCII);
        }

        /// <summary>Excel's XML spreadsheet, which Excel opens as .xls.</summary>
        internal static void Xls(string fileName, List<string[]> rows)
        {
            // This is an XML Spreadsheet document saved under the caller's name, where
            // DevExpress's ExportToXls writes a binary .xls workbook. Every cell is typed String,
            // so numbers and dates reach Excel as text.
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><?mso-application progid=\"Excel.Sheet\"?>"
                + "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">"
                + "<Worksheet ss:Name=\"Sheet1\"><Table>");
            foreach (string[] row in rows)
            {
                sb.Append("<Row>");
                foreach (string cell in row) sb.Append("<Cell><Data ss:Type=\"String\">").Append(SecurityElement.Escape(cell)).Append("</Data></Cell>");
                sb.Append("</Row>");
            }
            File.WriteAllText(fileName, sb.Append("</Table></Worksheet></Workbook>").ToString(), Encoding.UTF8);
        }

        internal static void Xlsx(string fileName, List<string[]> rows)
        {
            // This is a minimal package holding one sheet, in which every cell is an inline
            // string. Unlike DevExpress's XLSX export, no cell comes out numeric.
            StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            foreach (string[] row in rows)
            {
                sheet.Append("<row>");
                foreach (string cell in row) sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(cell)).Append("</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            if (File.Exists(fileName)) File.Delete(fileName);
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                Entry(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\">"
                    + "<sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Entry(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        static void Entry(ZipArchive zip, string name, string text)
        {
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                w.Write(text);
        }

        /// <summary>The rows drawn as a plain table, for the PDF export.</summary>
        internal static Bitmap Draw(List<string[]> rows)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                int columns = rows.Count > 0 ? rows[0].Length : 0, width = Math.Max(1, columns) * 120, height = 20 * rows.Count + 20;
                Bitmap bitmap = new Bitmap(width + 20, height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    for (int r = 0; r < rows.Count; r++)
                        for (int c = 0; c < rows[r].Length; c++)
                        {
                            RectangleF cell = new RectangleF(10 + 120 * c, 10 + 20 * r, 120, 20);
                            g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                            g.DrawString(rows[r][c], font, Brushes.Black, cell);
                        }
                }
                return bitmap;
            }
        }

        /// <summary>A one-page PDF showing the image (JPEG), scaled to fit an A4 page.</summary>
        internal static void Pdf(string fileName, Image image)
        {
            byte[] jpeg;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Jpeg);
                jpeg = ms.ToArray();
            }
            // The table reaches the PDF as one JPEG image on a single A4 page, shrunk to fit but
            // never enlarged. For example, a 600 by 1000 pixel bitmap scales by min(555/600,
            // 802/1000) = 0.802 to 481 by 802 points. DevExpress's PDF export instead writes the
            // table as text and spreads a long table over several pages.
            double scale = Math.Min(1.0, Math.Min(555.0 / image.Width, 802.0 / image.Height));
            string draw = string.Format(System.Globalization.CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} 20 {2:0.##} cm /Im1 Do Q",
                image.Width * scale, image.Height * scale, 822 - image.Height * scale);
            using (FileStream fs = File.Create(fileName))
            {
                List<long> offsets = new List<long>();
                Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); };
                write("%PDF-1.4\n");
                string[] objects = {
                    "<< /Type /Catalog /Pages 2 0 R >>",
                    "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /XObject << /Im1 4 0 R >> >> /Contents 5 0 R >>",
                    null,
                    "<< /Length " + draw.Length + " >>\nstream\n" + draw + "\nendstream" };
                for (int i = 0; i < objects.Length; i++)
                {
                    offsets.Add(fs.Position);
                    write((i + 1) + " 0 obj\n");
                    if (objects[i] != null) write(objects[i]);
                    else
                    {
                        write("<< /Type /XObject /Subtype /Image /Width " + image.Width + " /Height " + image.Height
                            + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                        fs.Write(jpeg, 0, jpeg.Length);
                        write("\nendstream");
                    }
                    write("\nendobj\n");
                }
                long xref = fs.Position;
                write("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets) write(offset.ToString("0000000000") + " 00000 n \n");
                write("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        /// <summary>Writes rows in the format named by kind: rtf, pdf, mht, htm, txt, xls or xlsx.</summary>
        internal static void Write(string fileName, List<string[]> rows, string kind)
        {
            switch (kind)
            {
                case "rtf": Rtf(fileName, rows); break;
                case "mht": Mht(fileName, rows); break;
                case "htm": Html(fileName, rows); break;
                case "txt": Text(fileName, rows); break;
                case "xls": Xls(fileName, rows); break;
                case "xlsx": Xlsx(fileName, rows); break;
                case "pdf": using (Bitmap b = Draw(rows)) Pdf(fileName, b); break;
            }
        }
    }
}
