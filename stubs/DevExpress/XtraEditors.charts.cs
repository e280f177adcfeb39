// Stand-in for the DevExpress WinForms suite, written from this project's callers: the XtraEditors
// types the chart forms (008) use beside those of XtraEditors.cs.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckButton : CheckBox
    {
        public CheckButton() { Appearance = Appearance.Button; }
    }

    public class PanelControl : Panel
    {
    }

    public class PopupContainerControl : Panel
    {
    }

    /// <summary>An edit whose drop-down holds a PopupContainerControl; EditValue is its text.</summary>
    public partial class PopupContainerEdit : ComboBox
    {
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public void ClosePopup() { DroppedDown = false; }
    }

    public class ComboBoxEdit : ComboBox
    {
        RepositoryItemComboBox properties;

        public RepositoryItemComboBox Properties
        {
            get { return properties ?? (properties = new RepositoryItemComboBox(new ComboBoxItemCollection(Items))); }
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Maximum = decimal.MaxValue;
            Minimum = decimal.MinValue;
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    /// <summary>A drop-down list over Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public partial class LookUpEdit : ComboBox
    {
        RepositoryItemLookUpEdit properties;

        public RepositoryItemLookUpEdit Properties
        {
            get { return properties ?? (properties = new RepositoryItemLookUpEdit(this)); }
        }

        public object EditValue
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class ComboBoxItemCollection
    {
        readonly System.Collections.IList items;

        public ComboBoxItemCollection(System.Collections.IList items) { this.items = items; }

        public int Count { get { return items.Count; } }

        public int Add(object item) { return items.Add(item); }

        public void Clear() { items.Clear(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
    }

    public class RepositoryItemMemoExEdit : RepositoryItem
    {
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBoxItemCollection items) { Items = items; }

        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        readonly ComboBox edit;

        public RepositoryItemLookUpEdit(ComboBox edit) { this.edit = edit; }

        public string DisplayMember { get { return edit.DisplayMember; } set { edit.DisplayMember = value; } }

        public string ValueMember { get { return edit.ValueMember; } set { edit.ValueMember = value; } }

        public object DataSource { get { return edit.DataSource; } set { edit.DataSource = value; } }

        /// <summary>The index of the first data source row whose fieldName equals value, or -1.</summary>
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            // A data source other than a DataTable gives -1 here, unlike DevExpress, which
            // searches any list its DataSource holds. GetDataSourceValue below also casts to
            // DataTable, so it throws for any other source.
            DataTable table = DataSource as DataTable;
            if (table == null) return -1;
            for (int i = 0; i < table.Rows.Count; i++)
                if (Equals(table.Rows[i][fieldName], value)) return i;
            return -1;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            return ((DataTable)DataSource).Rows[rowIndex][fieldName];
        }
    }
}
