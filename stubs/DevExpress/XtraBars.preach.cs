// Stand-in for the DevExpress WinForms suite, written from this project's callers: the bar manager,
// whose bars show their items as tool strip buttons, the paint style controller, and the dock
// control that the caller draws itself.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    /// <summary>Shows its bars as tool strips at the top of its Form.</summary>
    public class BarManager : Component
    {
        private readonly BarAndDockingController controller = new BarAndDockingController();
        private Control form;

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();

        public List<BarItem> Items { get; } = new List<BarItem>();


        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                foreach (Bar bar in Bars)
                    form.Controls.Add(bar.Strip);
            }
        }

        public BarAndDockingController GetController()
        {
            return controller;
        }
    }

    public class Bar
    {
        internal readonly ToolStrip Strip = new ToolStrip();

        public void AddItem(BarItem item)
        {
            Strip.Items.Add(item.CreateLink());
        }
    }

    /// <summary>A panel docked beside the bars; CustomDraw paints it unless a handler sets Handled.</summary>
    public class BarDockControl : Panel
    {
        public event BarCustomDrawEventHandler CustomDraw;

        protected override void OnPaint(PaintEventArgs e)
        {
            BarCustomDrawEventArgs args = new BarCustomDrawEventArgs(e.Graphics, ClientRectangle);
            if (CustomDraw != null)
                CustomDraw(this, args);
            if (!args.Handled)
                base.OnPaint(e);
        }
    }

    /// <summary>An item shown on bars; each of its links (tool strip items) follows its caption, hint, Enabled and Visibility.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption;
        private string hint;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public string Caption
        {
            get { return caption; }
            set { caption = value; foreach (ToolStripItem link in links) link.Text = value; }
        }

        public string Hint
        {
            get { return hint; }
            set { hint = value; foreach (ToolStripItem link in links) link.ToolTipText = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (ToolStripItem link in links) link.Enabled = value; }
        }

        public string Description { get; set; }

        public int ImageIndex { get; set; } = -1;

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; foreach (ToolStripItem link in links) link.Visible = value == BarItemVisibility.Always; }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem CreateLink()
        {
            ToolStripItem link = NewLink();
            link.Text = caption;
            link.ToolTipText = hint;
            link.Enabled = enabled;
            link.Visible = visibility == BarItemVisibility.Always;
            links.Add(link);
            return link;
        }

        internal virtual ToolStripItem NewLink()
        {
            ToolStripItem link = new ToolStripButton();
            link.Click += (sender, e) => PerformClick();
            return link;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A drop-down of the items added to it.</summary>
    public class BarSubItem : BarItem
    {
        private readonly List<BarItem> items = new List<BarItem>();

        public void AddItem(BarItem item)
        {
            items.Add(item);
        }

        internal override ToolStripItem NewLink()
        {
            ToolStripDropDownButton link = new ToolStripDropDownButton();
            foreach (BarItem item in items)
                link.DropDownItems.Add(item.CreateLink());
            return link;
        }
    }

    /// <summary>The paint style of the bars; the stand-in draws every style the same way.</summary>
    public class BarAndDockingController : Component
    {
        public string PaintStyleName { get; set; } = "Default";

        public void ResetStyleDefaults()
        {
            // the stand-in keeps no appearance of its own for a style, so there is nothing to reset
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarCustomDrawEventArgs : EventArgs
    {
        public BarCustomDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; }

        public Rectangle Bounds { get; }

        public bool Handled { get; set; }
    }

    public delegate void BarCustomDrawEventHandler(object sender, BarCustomDrawEventArgs e);
}

namespace DevExpress.XtraBars.Helpers
{
    // imported (unused) by 010's frmMain; the namespace has to exist
    internal class SkinHelper
    {
    }
}
