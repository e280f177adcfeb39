/*
 * Handles the events of the attendance comparison form. On start, both date ranges default to the
 * last twelve months, and the export menu is filled from rows of mf0125. The load and query
 * buttons hand off to RefreshData and QueryData. Choosing an export entry builds a path, exports
 * the grid or pivot on the selected tab to Excel, and then offers to open the file. Focusing a row
 * in gridView9 copies it into MemberDoc and opens a member form for that member ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using zalvaNex.Sms;
using zalvaNex.Common.Biz;

using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPivotGrid;

namespace zalvaNex.Member.Chart
{
    public partial class AttendChart : DevExpress.XtraEditors.XtraForm
    {
        private void OpenItemPath(string filePath)
        {
            // Asks the user to confirm first; cancelling skips the launch, but the progress bar is
            // still reset below.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("是否要打开文件？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Starts the file through its associated program with the "Open" verb; any
                    // failure, such as a missing file, lands in the catch and shows an error
                    // instead of throwing.
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = filePath;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                    process.Start();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "无法打开文件。", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Runs whether or not the file was opened, so the progress bar always returns to zero
            // after an export.
            progressBarControl1.Position = 0;
        }

        private ChartControl compareChart(bool now)
        {
            return chartControl2;
        }

        private void RefreshChart(object sender, EventArgs e)
        {
            // Both members are read before either is written, so the two settings truly swap. The
            // old argument field becomes the series grouping and the reverse, which transposes the
            // chart.
            string argumentDataMember = chartControl2.SeriesTemplate.ArgumentDataMember;
            string seriesDataMember = chartControl2.SeriesDataMember;
            chartControl2.SeriesDataMember = argumentDataMember;
            chartControl2.SeriesTemplate.ArgumentDataMember = seriesDataMember;

        }

        private void init(object sender, EventArgs e)
        {
            // Each date pair defaults to a range from twelve months before now up to now.
            dateEdit2.DateTime = DateTime.Now.AddMonths(-12);
            dateEdit1.DateTime = DateTime.Now;

            dateEdit3.DateTime = DateTime.Now.AddMonths(-12);
            dateEdit4.DateTime = DateTime.Now;

            FillExportList();
        }

        private void Load_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void barListItem1_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            int idx = e.Index;
            // Indices 0 and 1 do nothing. From 2 on, row idx of mf0125 supplies the path parts
            // (columns 0 and 1) and the name used by the export for each tab.
            if (idx < 2)
            { }
            else
            {
                string filePath = genOutpath(mf0125.GetValue(idx, 0).ToString(), mf0125.GetValue(idx, 1).ToString());
                // An empty path from genOutpath ends the handler before any export or open prompt.
                if (string.Equals(filePath, string.Empty)) return;

                // Tab 1 exports pivotGridControl4 with column 2, tab 2 exports pivotGridControl5
                // with column 4, and any other tab exports gv with column 6.
                if (((DevExpress.XtraLayout.TabbedGroup)layoutControlGroup4).SelectedTabPageIndex == 1)
                {
                    GridExport2Excel(filePath, mf0125.GetValue(idx, 2).ToString(), pivotGridControl4);
                }
                else if (((DevExpress.XtraLayout.TabbedGroup)layoutControlGroup4).SelectedTabPageIndex == 2)
                {
                    GridExport2Excel(filePath, mf0125.GetValue(idx, 4).ToString(), pivotGridControl5);
                }
                else
                {
                    GridviewExport2Excel(filePath, mf0125.GetValue(idx, 6).ToString(), gv);
                }

                OpenItemPath(filePath);
            }
        }

        private void FillExportList()
        {
            // Rows before index 2 are skipped, and column 3 of each remaining row becomes the menu
            // text.
            for (int i = 2; i < mf0125.GetLength(0); i++)
            {
                barListItem1.Strings.Add(mf0125.GetValue(i, 3).ToString());
            }
        }

        private void Query_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void gridView9_FocusedRowChanged(object sender, EventArgs e)
        {
            // Negative handles, such as no focused row or a group row, have no data row, so
            // nothing opens.
            if (gridView9.FocusedRowHandle < 0)
            {
                return;
            }
            else
            {
                if (gridView9.FocusedRowHandle >= 0)
                {
                    // Row2Doc fills MemberDoc from the focused row, and MemberDoc.MemberID is then
                    // read back to choose the member.
                    MemberDoc.Row2Doc(gridView9.GetDataRow(gridView9.FocusedRowHandle));
                    OpenMemberForm(MemberDoc.MemberID);

                }
            }
        }

        private void OpenMemberForm(int memberID)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Member.UI.MemberForm memberForm = new zalvaNex.Member.UI.MemberForm();
                // A new GUID used as name, caption and tag keeps each opened form distinct, so
                // focusing the same member twice opens two windows.
                memberForm.Name = Guid.NewGuid().ToString();
                memberForm.Text = memberForm.Name;
                memberForm.Tag = memberForm.Name;

                memberForm.LoadData(memberID);

                // The form becomes an MDI child of this form's parent. The finally block restores
                // the cursor even if LoadData throws.
                memberForm.MdiParent = this.ParentForm;
                memberForm.Show();
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { this.Cursor = Cursors.Default; }
        }
    }
}
