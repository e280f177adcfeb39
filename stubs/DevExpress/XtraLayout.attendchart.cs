// Stand-in for the DevExpress WinForms suite, written from this project's callers: the layout
// control lays out its Root group when it is first shown: a group's items one under the other (the
// last one taking the rest), an item its control, a tabbed group a tab control whose selected page
// is its SelectedTabPageIndex (AttendChart, 008).
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public partial class LayoutControl
    {
        public LayoutControlGroup Root { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Root == null)
                return;
            Control view = Root.CreateView();
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }
    }

    public partial class BaseLayoutItem
    {
        internal virtual Control CreateView()
        {
            return new Panel();
        }
    }

    public partial class LayoutControlItem
    {
        internal override Control CreateView()
        {
            return Control;
        }
    }

    public partial class LayoutGroup
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();

        internal override Control CreateView()
        {
            Panel panel = new Panel();
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                Control view = Items[i].CreateView();
                view.Dock = i == Items.Count - 1 ? DockStyle.Fill : DockStyle.Top;
                panel.Controls.Add(view);
            }
            return panel;
        }
    }

    public partial class TabbedGroup
    {
        internal override Control CreateView()
        {
            TabControl tabs = new TabControl();
            foreach (LayoutGroup group in TabPages)
            {
                TabPage page = new TabPage(group.Text);
                Control view = group.CreateView();
                view.Dock = DockStyle.Fill;
                page.Controls.Add(view);
                tabs.TabPages.Add(page);
            }
            tabs.SelectedIndex = SelectedTabPageIndex;
            tabs.SelectedIndexChanged += (sender, e) => SelectedTabPageIndex = tabs.SelectedIndex;
            return tabs;
        }
    }
}
