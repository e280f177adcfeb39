// Stand-in for the DevExpress WinForms suite, written from this project's callers: the pivot grid
// shows its DataSource's rows as they are (no cross-tab) and exports them.
using System.ComponentModel;
using DevExpress.XtraGrid;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : GridControl
    {
    }

    public class PivotGridField : Component
    {
    }
}
