using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace zalvaNex.Message
{
    /// <summary>
    /// The message form: shows the rows (members) a message goes to.
    /// </summary>
    public class MessageSend : XtraForm
    {
        GridControl grid = new GridControl { Dock = DockStyle.Fill };

        public MessageSend()
        {
            Controls.Add(grid);
        }

        public DataTable DataSource
        {
            get { return (DataTable)grid.DataSource; }
            set { grid.DataSource = value; }
        }
    }
}
