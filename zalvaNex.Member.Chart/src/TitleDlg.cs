using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.Chart
{
    /// <summary>
    /// Lets the user edit a print title; ShowDialog returns OK when it is accepted.
    /// </summary>
    public class TitleDlg : XtraForm
    {
        public TextEdit textTitle = new TextEdit { Multiline = true, Dock = DockStyle.Fill };

        public TitleDlg()
        {
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            SimpleButton cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(textTitle);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
