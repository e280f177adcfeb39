// Stand-in for the DevExpress WinForms suite, written from this project's callers: bar items with
// their captions, visibility and click events.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public class BarManager : Component
    {
    }

    public class Bar
    {
    }

    public class BarDockControl : Panel
    {
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }

        public BarItemVisibility Visibility { get; set; }

        public event ItemClickEventHandler ItemClick;
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
    }

    public class BarListItem : BarItem
    {
        public StringCollection Strings { get; } = new StringCollection();

        public event ListItemClickEventHandler ListItemClick;
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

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
