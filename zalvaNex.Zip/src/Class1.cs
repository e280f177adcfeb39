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
    /// <summary>
    /// Holds search results in a fixed column layout, one row per JusoDoc, so they can be shown or
    /// bound as a single table.
    /// </summary>
    public class JusoTable
    {        
        public DataTable dataTable = new DataTable("Table");               

        public JusoTable()
        {
            // The column order here must match the argument order in AddRow, because rows are
            // filled by position, not by name.
            DataColumn columnZip = dataTable.Columns.Add("AddrZip", typeof(string));
            DataColumn columnCity = dataTable.Columns.Add("AddrCity", typeof(string));
            DataColumn columnGu = dataTable.Columns.Add("AddrGu", typeof(string));
            DataColumn columnDong = dataTable.Columns.Add("AddrDong", typeof(string));
            DataColumn columnBunji = dataTable.Columns.Add("AddrBunji", typeof(string));
            DataColumn columnAddr1 = dataTable.Columns.Add("Addr1", typeof(string));
            DataColumn columnAddr2 = dataTable.Columns.Add("Addr2", typeof(string));
            DataColumn columnAddress = dataTable.Columns.Add("Address", typeof(string));
            // Lat and Lon are typed as double; every other column is a string.
            DataColumn columnLat = dataTable.Columns.Add("Lat", typeof(double));
            DataColumn columnLon = dataTable.Columns.Add("Lon", typeof(double));                      
        }

        

        public void AddRow(JusoDoc doc)
        {
            // Values are matched to columns by position. Reordering either list silently puts data
            // in the wrong column.
            DataRow newRow = dataTable.Rows.Add(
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
