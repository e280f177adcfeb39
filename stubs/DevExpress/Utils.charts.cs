// Stand-in for the DevExpress WinForms suite, written from this project's callers: the DevExpress.Utils
// components the chart forms hold, until the start branch's Utils holds them (AppearanceObject and
// AppearanceOptions as the start branch wrote them, for TextEdit).
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>How an editor looks; the owner applies the values whose Use... option is set.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class ImageCollection : Component
    {
    }

    public class ToolTipController : Component
    {
    }
}
