// Stand-in for the DevExpress WinForms suite, written from this project's callers: a namespace that
// 010's frmMain imports, as in XtraPrinting.cs (reports).

namespace DevExpress.XtraPrinting.BarCode
{
    // imported (unused) by AddressFormtec3107 and frmMain; the namespace has to exist
    internal class BarCodeGeneratorBase
    {
    }
}
