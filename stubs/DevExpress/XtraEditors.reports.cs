// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    // imported (unused) by MemberPhotoVisitReport; the namespace has to exist
    internal class DXErrorProvider
    {
    }
}
