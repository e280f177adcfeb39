// Stand-in for the DevExpress WinForms suite, written from this project's callers: the popup of a
// PopupContainerEdit, the EditValueChanged of a LookUpEdit, and AddRange of editor items (MemberChart, 008).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class PopupContainerEdit
    {
        RepositoryItemPopupContainerEdit popupProperties;
        ToolStripDropDown popup;

        public RepositoryItemPopupContainerEdit Properties
        {
            get { return popupProperties ?? (popupProperties = new RepositoryItemPopupContainerEdit()); }
        }

        /// <summary>Raised before the popup opens; setting Cancel keeps it closed.</summary>
        public event CancelEventHandler QueryPopUp;

        // The drop-down button opens Properties.PopupControl instead of the combo box's own list.
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke((MethodInvoker)ShowPopup);
        }

        void ShowPopup()
        {
            DroppedDown = false;
            PopupContainerControl control = Properties.PopupControl;
            CancelEventArgs args = new CancelEventArgs();
            if (QueryPopUp != null)
                QueryPopUp(this, args);
            if (args.Cancel || control == null)
                return;
            if (popup == null)
            {
                popup = new ToolStripDropDown { Padding = Padding.Empty, Font = control.Font };
                popup.Items.Add(new ToolStripControlHost(control) { AutoSize = false, Size = control.Size, Margin = Padding.Empty });
                // ClosePopup closes the combo box's own list, which the stand-in leaves shut, so a
                // button of the popup closes the popup itself once its handlers have run.
                CloseOnButtons(control);
            }
            popup.Show(this, new Point(0, Height));
        }

        void CloseOnButtons(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is ButtonBase)
                    child.Click += (sender, e) => popup.Close();
                CloseOnButtons(child);
            }
        }
    }

    public partial class LookUpEdit
    {
        public event EventHandler EditValueChanged;

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class ComboBoxItemCollection
    {
        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Add(item);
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
