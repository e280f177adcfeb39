// Stand-in for the DevExpress WinForms suite, written from this project's callers: the bar list
// item's strings and click event, and the application menu (the bar items are in XtraBars.preach.cs).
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
