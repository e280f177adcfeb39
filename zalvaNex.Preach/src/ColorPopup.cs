using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace zalvaNex.Preach
{
    /// <summary>
    /// The colour chooser of the colour item: a click on the item first asks for the colour, which
    /// the item's own handler then applies from ResultColor.
    /// </summary>
    public class ColorPopup
    {
        private readonly ColorDialog dialog = new ColorDialog();

        public ColorPopup(BarItem item)
        {
            item.ItemClick += (sender, e) => dialog.ShowDialog();
        }

        public Color ResultColor
        {
            get { return dialog.Color; }
        }
    }
}
