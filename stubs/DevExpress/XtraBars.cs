// Stand-in for the DevExpress WinForms suite, written from this project's callers: bar items with
// their captions, visibility and click events (the rest of XtraBars is in XtraBars.preach.cs).
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public partial class BarListItem : BarItem
    {
        public StringCollection Strings { get; } = new StringCollection();

        public event ListItemClickEventHandler ListItemClick;
    }

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }

        public int Index { get; }
    }

    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
}

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : Component
    {
    }
}
