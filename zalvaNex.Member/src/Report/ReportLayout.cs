/*
 * Sets the position and style of DevExpress report controls for two visit-report designers. Label
 * sets one label's font, padding, place and fixed 23-unit height. Pair uses Label to put a caption
 * and an empty value label on a numbered line. Table builds a one-row table whose cells take their
 * texts and width weights by index.
 */
namespace zalvaNex.Member.Report
{
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>The layout that MemberVisitReport's and MemberPhotoVisitReport's designers share.</summary>
    internal static class ReportLayout
    {
        // labels: a bold caption and its value, two pairs to a line as in MemberReport
        internal static void Label(XRLabel label, string text, float x, float y, float width, bool caption)
        {
            label.Dpi = 100F;
            label.Font = caption ? new Font("돋움", 8.7F, FontStyle.Bold) : new Font("돋움체", 8.7F);
            label.LocationFloat = new PointFloat(x, y);
            label.Padding = new PaddingInfo(7, 6, 5, 4, 100F);
            label.SizeF = new SizeF(width, 23F);
            label.Text = text;
        }
        internal static void Pair(XRLabel caption, string text, XRLabel value, int line, bool right)
        {
            Label(caption, text, right ? 400.0253F : 191.7084F, 64.16664F + 23F * line, right ? 76.05795F : 69.79166F, true);
            Label(value, " ", right ? 476.0833F : 261.5F, 64.16664F + 23F * line, right ? 167.7083F : 138.5253F, false);
        }
        // tables: a shaded header row above each list, the list's row below it
        internal static void Table(XRTable table, XRTableRow row, float y, bool header, XRTableCell[] cells, string[] texts, double[] weights)
        {
            table.BackColor = header ? Color.FromArgb(224, 214, 211) : Color.Empty;
            table.BorderColor = Color.FromArgb(189, 177, 183);
            // The body row has no top border, because the header row above it already draws that
            // edge.
            table.Borders = header ? BorderSide.All : BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            table.LocationFloat = new PointFloat(0F, y);
            table.Rows.AddRange(new XRTableRow[] { row });
            table.SizeF = new SizeF(643.7916F, 25F);
            row.Cells.AddRange(cells);
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i].Font = header ? new Font("돋움", 8.7F, FontStyle.Bold) : new Font("돋움", 8.7F);
                cells[i].Padding = new PaddingInfo(2, 2, 2, 2, 100F);
                // texts and weights are read by the cell's index, so each needs at least as many
                // items as cells. A null texts array fills every cell with a single space.
                cells[i].Text = texts == null ? " " : texts[i];
                cells[i].TextAlignment = TextAlignment.MiddleCenter;
                cells[i].Weight = weights[i];
            }
        }
    }
}
