// Stand-in for the DevExpress WinForms suite, written from this project's callers (MemberChart): the
// look-up edit tells when its value changes; editor items are added in a range.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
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

