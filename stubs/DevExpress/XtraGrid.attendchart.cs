// Stand-in for the DevExpress WinForms suite, written from this project's callers: the grid view
// tells when its focused row changes (AttendChart, 008).
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler focusedRowChanged;
        int focusedRow = -1;

        /// <summary>Raised when the grid's current row changes; the view must already be its grid's MainView.</summary>
        public event DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged
        {
            add
            {
                if (focusedRowChanged == null)
                    GridControl.CurrentCellChanged += OnCurrentCellChanged;
                focusedRowChanged += value;
            }
            remove { focusedRowChanged -= value; }
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            int row = FocusedRowHandle;
            if (row == focusedRow)
                return;
            focusedRow = row;
            focusedRowChanged?.Invoke(this, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs());
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
