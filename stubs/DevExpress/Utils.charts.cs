// Stand-in for the DevExpress WinForms suite, written from this project's callers: the DevExpress.Utils
// components the chart forms hold.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component
    {
    }

    public class ToolTipController : Component
    {
    }
}
