// Stand-in for the DevExpress WinForms suite, written from this project's callers: a list item on a
// bar drops down its Strings and tells which one was clicked (AttendChart, 008).
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public partial class BarListItem
    {
        // Strings may be filled after the item is on its bar, so the list is made as it opens.
        internal override ToolStripItem NewLink()
        {
            ToolStripDropDownButton link = new ToolStripDropDownButton();
            link.DropDownItems.Add(string.Empty);
            link.DropDownOpening += (sender, e) =>
            {
                link.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    link.DropDownItems.Add(Strings[i], null, (item, args) => ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)));
                }
            };
            return link;
        }
    }
}
