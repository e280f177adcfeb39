// Stand-in for the DevExpress WinForms suite (namespace DevExpress.Utils), written from this
// project's callers: only the types and members they use.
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
}
