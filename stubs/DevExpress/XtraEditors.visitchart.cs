// Stand-in for the DevExpress WinForms suite, written from this project's callers: the popup
// container edit drops down its Properties.PopupControl (asking QueryPopUp first) and asks QueryCloseUp
// before closing it; the date edit tells when its value changes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class PopupContainerEdit
    {
        RepositoryItemPopupContainerEdit properties;
        ToolStripDropDown popup;

        public RepositoryItemPopupContainerEdit Properties
        {
            get { return properties ?? (properties = new RepositoryItemPopupContainerEdit()); }
        }

        public event CancelEventHandler QueryCloseUp;

        public event CancelEventHandler QueryPopUp;

        /// <summary>Whether the popup control is shown (ClosePopup closes it).</summary>
        public new bool DroppedDown
        {
            get { return popup != null && popup.Visible; }
            set
            {
                if (value)
                    ShowPopup();
                else if (popup != null)
                    popup.Close();
            }
        }

        // The edit's own list stays shut: its drop-down is the popup control.
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(() => { base.DroppedDown = false; DroppedDown = true; }));
        }

        void ShowPopup()
        {
            Control control = Properties.PopupControl;
            if (control == null)
                return;
            CancelEventArgs query = new CancelEventArgs();
            if (QueryPopUp != null)
                QueryPopUp(this, query);
            if (query.Cancel)
                return;
            if (popup == null)
            {
                popup = new ToolStripDropDown { Padding = Padding.Empty };
                popup.Items.Add(new ToolStripControlHost(control) { AutoSize = false, Size = control.Size, Margin = Padding.Empty, Padding = Padding.Empty, Font = Font });
                popup.Closing += (sender, e) =>
                {
                    CancelEventArgs args = new CancelEventArgs();
                    if (QueryCloseUp != null)
                        QueryCloseUp(this, args);
                    e.Cancel = args.Cancel;
                };
            }
            popup.Show(this, new Point(0, Height));
        }
    }

    public partial class DateEdit
    {
        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItem
    {
        public PopupContainerControl PopupControl { get; set; }
    }
}
