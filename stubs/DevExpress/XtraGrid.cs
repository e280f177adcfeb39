// Stand-in for the DevExpress WinForms suite, written from this project's callers: the grid shows
// its DataSource through its GridView's columns (all the source's columns when it has none) under
// its group panel, sorts by a column from the column header's menu, and exports its rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            // Cells are read-only and a click selects the whole row, whereas a DevExpress grid
            // view lets cells be edited unless its options turn editing off.
            ReadOnly = true;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // the group panel above the column headers, and a header's menu of the sort orders
            GridResLocalizer localizer = GridResLocalizer.Active;
            // The group panel is only a label: a column header dropped on it groups nothing,
            // unlike DevExpress, which groups the rows by a column dragged there.
            Label groupPanel = new Label { Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Text = localizer.GetLocalizedString(GridStringId.GridGroupPanelText) };
            Controls.Add(groupPanel);
            SizeChanged += (sender, e) => groupPanel.Width = ClientSize.Width;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight += groupPanel.Height;
            CellPainting += (sender, e) =>
            {
                // a header's caption is drawn under the group panel
                if (e.RowIndex != -1) return;
                e.PaintBackground(e.ClipBounds, false);
                e.Graphics.TranslateTransform(0, groupPanel.Height / 2);
                e.PaintContent(e.ClipBounds);
                e.Graphics.TranslateTransform(0, -groupPanel.Height / 2);
                e.Handled = true;
            };
            ColumnHeaderMouseClick += (sender, e) =>
            {
                // The header menu holds only the two sort orders; DevExpress's column menu also
                // offers grouping and hiding the column.
                if (e.Button != MouseButtons.Right) return;
                DataGridViewColumn column = Columns[e.ColumnIndex];
                new ContextMenuStrip { Items = {
                    new ToolStripMenuItem(localizer.GetLocalizedString(GridStringId.PmSortAsc), null, (s, a) => Sort(column, ListSortDirection.Ascending)),
                    new ToolStripMenuItem(localizer.GetLocalizedString(GridStringId.PmSortDesc), null, (s, a) => Sort(column, ListSortDirection.Descending)) } }.Show(Cursor.Position);
            };
        }

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        public BaseView MainView
        {
            get { return mainView ?? (MainView = new GridView()); }
            set { mainView = value; mainView.GridControl = this; }
        }

        /// <summary>Shows the DataSource again (a DataSet shows its first table).</summary>
        public void RefreshDataSource()
        {
            DataSet set = dataSource as DataSet;
            object source = set != null && set.Tables.Count > 0 ? set.Tables[0] : dataSource;
            GridView view = MainView as GridView;
            AutoGenerateColumns = view == null || view.Columns.Count == 0;
            base.DataSource = null;
            Columns.Clear();
            if (!AutoGenerateColumns)
                foreach (GridColumn column in view.Columns)
                    Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.FieldName, HeaderText = column.Caption ?? column.FieldName, Name = column.FieldName });
            base.DataSource = source;
        }

        /// <summary>The shown columns' headers and the rows' texts.</summary>
        internal List<string[]> ExportRows()
        {
            List<string[]> rows = new List<string[]>();
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in Columns) if (column.Visible) columns.Add(column);
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            rows.Add(columns.ConvertAll(c => c.HeaderText).ToArray());
            foreach (DataGridViewRow row in Rows)
                if (!row.IsNewRow) rows.Add(columns.ConvertAll(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray());
            return rows;
        }

        public void ExportToRtf(string filePath) { FileExport.Write(filePath, ExportRows(), "rtf"); }
        public void ExportToPdf(string filePath) { FileExport.Write(filePath, ExportRows(), "pdf"); }
        public void ExportToMht(string filePath) { FileExport.Write(filePath, ExportRows(), "mht"); }
        public void ExportToHtml(string filePath) { FileExport.Write(filePath, ExportRows(), "htm"); }
        public void ExportToText(string filePath) { FileExport.Write(filePath, ExportRows(), "txt"); }
        public void ExportToXls(string filePath) { FileExport.Write(filePath, ExportRows(), "xls"); }
        public void ExportToXlsx(string filePath) { FileExport.Write(filePath, ExportRows(), "xlsx"); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        public GridControl GridControl { get; set; }

        public void ExportToRtf(string filePath) { GridControl.ExportToRtf(filePath); }
        public void ExportToMht(string filePath) { GridControl.ExportToMht(filePath); }
        public void ExportToHtml(string filePath) { GridControl.ExportToHtml(filePath); }
        public void ExportToText(string filePath) { GridControl.ExportToText(filePath); }
        public void ExportToXls(string filePath) { GridControl.ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { GridControl.ExportToXlsx(filePath); }

        public BaseExportLink CreateExportLink(IExportProvider provider) { return new GridViewExportLink(this, provider); }
    }

    public class ColumnView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The grid's rows: a row handle is the index of a shown row.</summary>
    public partial class GridView : ColumnView
    {
        public int FocusedRowHandle
        {
            get { return GridControl.CurrentRow == null ? -1 : GridControl.CurrentRow.Index; }
        }

        /// <summary>The row under handle, or null when there is none (or the source holds no DataRows).</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= GridControl.Rows.Count) return null;
            DataRowView view = GridControl.Rows[rowHandle].DataBoundItem as DataRowView;
            return view == null ? null : view.Row;
        }

        public int[] GetSelectedRows()
        {
            List<int> rows = new List<int>();
            // DataGridView allows several selected rows by default, so this can return more than
            // one handle. A DevExpress view with its default single selection returns just the
            // focused row.
            foreach (DataGridViewRow row in GridControl.SelectedRows) rows.Add(row.Index);
            rows.Sort();
            return rows.ToArray();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
    }
}

// The forms import these three namespaces without using their views.
namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase
    {
        Link,
        Progress,
        BeforeGenerate,
        Row
    }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position)
        {
            Phase = phase;
            Position = position;
        }

        public ExportPhase Phase { get; }
        public int Position { get; }
    }

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public class BaseExportLink
    {
        protected BaseExportLink(BaseView view, IExportProvider provider)
        {
            View = view;
            Provider = provider;
        }

        protected BaseView View { get; }
        protected IExportProvider Provider { get; }

        public event ProgressEventHandler Progress;

        protected void OnProgress(ExportPhase phase, int position)
        {
            Progress?.Invoke(this, new ProgressEventArgs(phase, position));
        }

        /// <summary>Writes the view's rows through the provider (an XML provider writes them as XML).</summary>
        public bool ExportTo(bool refresh)
        {
            List<string[]> rows = View.GridControl.ExportRows();
            DataTable table = new DataTable("Row");
            foreach (string header in rows[0]) table.Columns.Add(System.Xml.XmlConvert.EncodeLocalName(header));
            for (int i = 1; i < rows.Count; i++)
            {
                table.Rows.Add(rows[i]);
                OnProgress(ExportPhase.Link, i * 100 / rows.Count);
            }
            ExportXmlProvider xml = Provider as ExportXmlProvider;
            // Only an XML provider gets a file. With any other provider nothing is written and
            // ExportTo returns false, whereas DevExpress's export link writes through whatever
            // provider it is given.
            if (xml != null) table.WriteXml(xml.FileName);
            OnProgress(ExportPhase.Link, 100);
            return xml != null;
        }
    }

    public class GridViewExportLink : BaseExportLink
    {
        public GridViewExportLink(BaseView view, IExportProvider provider) : base(view, provider) { }

        /// <summary>
        /// ExpandAll is kept but has no effect here, because these rows are never grouped.
        /// </summary>
        public bool ExpandAll { get; set; }
    }
}
