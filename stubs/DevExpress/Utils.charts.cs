// Stand-in for the DevExpress WinForms suite, written from this project's callers: the DevExpress.Utils
// components the chart forms hold, until the start branch's Utils holds them.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public class ImageCollection : Component
    {
    }

    public class ToolTipController : Component
    {
    }
}
