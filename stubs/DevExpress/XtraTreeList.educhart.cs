// Stand-in for the DevExpress WinForms suite, written from this project's callers: the tree list
// tells when its focused node changes.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        public event EventHandler FocusedNodeChanged;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (FocusedNodeChanged != null)
                FocusedNodeChanged(this, e);
        }
    }
}
