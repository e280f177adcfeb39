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

namespace DevExpress.Utils.About
{
    /// <summary>The suite's about box, showing the product name it is given.</summary>
    public class frmAbout : System.Windows.Forms.Form
    {
        public frmAbout(string productName)
        {
            Text = productName;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Controls.Add(new System.Windows.Forms.Label { Text = productName, AutoSize = true, Padding = new System.Windows.Forms.Padding(12) });
        }
    }
}

namespace DevExpress.Utils.Menu
{
    // imported (unused) by 010's frmMain; the namespace has to exist
    internal class DXPopupMenu
    {
    }
}
