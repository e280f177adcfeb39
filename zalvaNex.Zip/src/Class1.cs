/*
 * Builds an in-memory address table. JusoTable owns one DataTable with ten fixed columns, and
 * AddRow appends one row per JusoDoc. AddRow writes its values by position, so its argument order
 * must match the order in which the constructor adds the columns. ZipFacade has no members.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace zalvaNex.Zip
{
    public class ZipFacade
    {
        public ZipFacade()
        {
        }
    }
    public class JusoTable
    {        
        /// <summary>
        /// Public field, so callers read the table directly. Each JusoTable has its own table.
        /// </summary>
        public DataTable dataTable = new DataTable("Table");               

        public JusoTable()
        {
            // Rows.Add fills columns by position, so this order must match the argument order in
            // AddRow.
            dataTable.Columns.Add("AddrZip", typeof(string));
            dataTable.Columns.Add("AddrCity", typeof(string));
            dataTable.Columns.Add("AddrGu", typeof(string));
            dataTable.Columns.Add("AddrDong", typeof(string));
            dataTable.Columns.Add("AddrBunji", typeof(string));
            dataTable.Columns.Add("Addr1", typeof(string));
            dataTable.Columns.Add("Addr2", typeof(string));
            dataTable.Columns.Add("Address", typeof(string));
            dataTable.Columns.Add("Lat", typeof(double));
            dataTable.Columns.Add("Lon", typeof(double));                      
        }

        

        public void AddRow(JusoDoc doc)
        {
            // The values are matched to columns by position, so AddrGu must come before AddrDong
            // here even though JusoDoc declares them the other way round.
            dataTable.Rows.Add(
                doc.AddrZip,
                doc.AddrCity,
                doc.AddrGu,
                doc.AddrDong,
                doc.AddrBunji,
                doc.Addr1,
                doc.Addr2,
                doc.Address,
                doc.Lat, 
                doc.Lon                                                        
            );
        }


    }
}
