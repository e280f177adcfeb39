// Stand-in for the DevExpress WinForms suite, written from this project's callers: the rich edit
// namespaces that 010's frmMain imports and calls nothing from (its editor is a RichTextBox).

namespace DevExpress.XtraRichEdit.Import.Doc
{
    // imported (unused) by 010's frmMain; the namespace has to exist
    internal class DocImporter
    {
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    // imported (unused) by 010's frmMain; the namespace has to exist
    internal class Document
    {
    }
}

namespace DevExpress.XtraRichEdit.API.Layout
{
    // imported (unused) by 010's frmMain; the namespace has to exist
    internal class LayoutPage
    {
    }
}

namespace DevExpress.XtraRichEdit.Export.Rtf
{
    // imported (unused) by 010's frmMain; the namespace has to exist
    internal class RtfExporter
    {
    }
}
