// Stand-in for the DevExpress WinForms suite, written from this project's callers: layout items
// show or hide their control, a tabbed group knows its selected page.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public partial class LayoutControl : Panel
    {
    }

    public partial class BaseLayoutItem : Component
    {
        LayoutVisibility visibility;

        public string Text { get; set; }

        public virtual LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; }
        }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }

        public override LayoutVisibility Visibility
        {
            get { return base.Visibility; }
            set
            {
                base.Visibility = value;
                if (Control != null) Control.Visible = value == LayoutVisibility.Always;
            }
        }
    }

    public partial class LayoutGroup : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    public partial class TabbedGroup : BaseLayoutItem
    {
        public List<LayoutGroup> TabPages { get; } = new List<LayoutGroup>();

        public int SelectedTabPageIndex { get; set; }

        public LayoutGroup SelectedTabPage
        {
            get { return SelectedTabPageIndex >= 0 && SelectedTabPageIndex < TabPages.Count ? TabPages[SelectedTabPageIndex] : null; }
        }
    }

    public class TabbedControlGroup : TabbedGroup
    {
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never
    }
}
