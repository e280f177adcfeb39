// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // imported (unused) by MemberPhotoVisitReport; the namespace has to exist
    internal class DXErrorProvider
    {
    }
}
