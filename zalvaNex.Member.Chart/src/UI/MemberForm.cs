/*
 * Shows one member's record in a grid that fills the form; the grid stays empty until LoadData is
 * called.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// A member's record, opened from the chart forms' grids.
    /// </summary>
    public class MemberForm : XtraForm
    {
        GridControl grid = new GridControl { Dock = DockStyle.Fill };

        public MemberForm()
        {
            Controls.Add(grid);
        }

        public void LoadData(int memberId)
        {
            MemberDoc memberDoc = new MemberDoc();
            memberDoc.MemberID = memberId;
            // The query uses the MemberID set just above, and only the first table of the result
            // is bound.
            grid.DataSource = memberDoc.FindDataSetByID(false).Tables[0];
        }
    }
}
