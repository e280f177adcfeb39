// Stand-in for the DevExpress WinForms suite (namespaces DevExpress.XtraEditors and
// DevExpress.XtraEditors.Repository), written from this project's callers: only the types and
// members they use, each control derived from the nearest WinForms control.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class LabelControl : Label
    {
    }

    public class SimpleButton : Button
    {
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    /// <summary>A date editor showing the short date; Text takes any date the culture can parse.</summary>
    public partial class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
        }

        // Mono's picker parses Text only in its display format; this parses it as the framework's
        // picker does, an empty text giving today.
        public override string Text
        {
            get { return base.Text; }
            set { Value = string.IsNullOrEmpty(value) ? DateTime.Now : DateTime.Parse(value); }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }
    }

    /// <summary>A modal message box.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                default: results = new[] { DialogResult.OK }; break;
            }
            using (Form form = new Form())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                FlowLayoutPanel buttonRow = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Dock = DockStyle.Bottom };
                foreach (DialogResult result in results)
                {
                    Button button = new Button { DialogResult = result, Text = result.ToString() };
                    buttonRow.Controls.Add(button);
                    if (form.AcceptButton == null)
                        form.AcceptButton = button;
                    form.CancelButton = button;
                }
                Label label = new Label { Text = text, AutoSize = true, MaximumSize = new System.Drawing.Size(600, 0), Padding = new Padding(12), Dock = DockStyle.Top };
                form.Controls.Add(label);
                form.Controls.Add(buttonRow);
                // the size of its text and buttons (Mono sizes an AutoSize form to nothing)
                form.ClientSize = new System.Drawing.Size(Math.Max(label.PreferredSize.Width, buttonRow.PreferredSize.Width), label.PreferredSize.Height + buttonRow.PreferredSize.Height);
                return form.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A text editor's settings; EndInit applies its appearance to the editor.</summary>
    public class RepositoryItemTextEdit
    {
        private readonly TextEdit owner;

        public RepositoryItemTextEdit(TextEdit owner)
        {
            this.owner = owner;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (Appearance.Options.UseBackColor)
                owner.BackColor = Appearance.BackColor;
        }
    }
}
