/*
 * JusoDoc holds one address as public fields, which default to empty strings and zero coordinates.
 * FindBySearch passes the query to SearchDoroApi and loads each returned JusoDoc into a new
 * JusoTable, then returns that table. SearchGeocoding sends an HTTP GET to the geocode path under
 * GeocodingUrl and reads a latitude and longitude from the XML reply. Row2Doc does the reverse of
 * JusoTable.AddRow and copies matching DataRow columns back into the fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml;

using System.IO;
using System.Windows.Forms;

using System.Net;
using System.Web;

namespace zalvaNex.Zip
{
    public partial class JusoDoc
    {
       
        public string AddrZip = "";
        public string AddrCity = "";
        public string AddrDong = "";
        public string AddrGu = "";
        public string AddrBunji = "";
        public string Addr1 = "";
        public string Addr2 = "";
        public string Address = "";
        /// <summary>
        /// Stays 0.0 on a new instance and whenever Row2Doc finds no usable Lat column.
        /// </summary>
        public double Lat = 0.0;
        public double Lon = 0.0;

       

        public JusoDoc()
        {            

        }

        /// <summary>
        /// Each call builds a new JusoTable, so the result holds only this search's rows. An empty
        /// list gives a table with all ten columns and no rows. Any exception reaches the caller,
        /// and then no table is returned.
        /// </summary>
        public DataTable FindBySearch(string addr)
        {
            JusoTable table = new JusoTable();
            try
            {
                List<JusoDoc> addresses = SearchDoroApi(addr);
                foreach (JusoDoc address in addresses)
                {
                    table.AddRow(address);                   
                    
                }
                


            }
            catch (Exception ex)
            {                
                throw ex;
            }
            finally
            {               
            }

            return table.dataTable;
            
        }

        /// <summary>
        /// Returns {latitude, longitude}. The array starts as {0, 0} and keeps those values for any
        /// failure, such as a network, XML or parse error.
        /// </summary>
        public double[] SearchGeocoding(string addr)
        {
            double[] position = new double[2];
            position[0] = 0.0;position[1] = 0.0;
            try
            {
                string url = GeocodingUrl + "/maps/api/geocode/xml?address="
                    + HttpUtility.UrlEncode(addr)
                    + "&sensor=false";

                //address parameter should be UrlEncoded

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

                string body = string.Empty;
                // Both using blocks dispose the response and the reader before parsing starts.
                using (HttpWebResponse webResponse = (HttpWebResponse)req.GetResponse())
                using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
                {
                    body = reader.ReadToEnd(); // Response받음                    
                }
                // The body is parsed as XML, and the first result's location lat and lng are read
                // as latitude and longitude. If they are missing or not numeric,
                // the exception is swallowed and zeros remain.
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(body);

                    // InvariantCulture makes a dot the decimal separator, so "37.56" parses on any
                    // machine culture. If lat parses but the lng lookup fails, the result is
                    // {37.56, 0}.
                    position[0] = Convert.ToDouble(xml.SelectSingleNode("//result/geometry/location/lat").InnerText, CultureInfo.InvariantCulture);
                    position[1] = Convert.ToDouble(xml.SelectSingleNode("//result/geometry/location/lng").InnerText, CultureInfo.InvariantCulture);

            }
            catch (Exception)
            {
                
            }
            finally
            {
            }
            return position;

        }
       
        /// <summary>
        /// A field is overwritten only when its column exists and is not null. Other fields keep
        /// their current values, so reusing one instance for several rows can mix values from those
        /// rows.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {

            if (dr.Table.Columns.Contains("AddrZip") && !dr.IsNull("AddrZip") == true) AddrZip = dr["AddrZip"].ToString();
            if (dr.Table.Columns.Contains("AddrCity") && !dr.IsNull("AddrCity") == true) AddrCity = dr["AddrCity"].ToString();
            if (dr.Table.Columns.Contains("AddrGu") && !dr.IsNull("AddrGu") == true) AddrGu = dr["AddrGu"].ToString();
            if (dr.Table.Columns.Contains("AddrDong") && !dr.IsNull("AddrDong") == true) AddrDong = dr["AddrDong"].ToString();
            if (dr.Table.Columns.Contains("AddrBunji") && !dr.IsNull("AddrBunji") == true) AddrBunji = dr["AddrBunji"].ToString();
            if (dr.Table.Columns.Contains("Addr1") && !dr.IsNull("Addr1") == true) Addr1 = dr["Addr1"].ToString();
            if (dr.Table.Columns.Contains("Addr2") && !dr.IsNull("Addr2") == true) Addr2 = dr["Addr2"].ToString();
            if (dr.Table.Columns.Contains("Address") && !dr.IsNull("Address") == true) Address = dr["Address"].ToString();
            // A stored double passes through unchanged. A string is parsed with the current
            // culture, and a non-numeric one throws out of Row2Doc, leaving the fields above it
            // already set.
            if (dr.Table.Columns.Contains("Lat") && !dr.IsNull("Lat") == true) Lat = Convert.ToDouble(dr["Lat"]);
            if (dr.Table.Columns.Contains("Lon") && !dr.IsNull("Lon") == true) Lon = Convert.ToDouble(dr["Lon"]);
        }               

    }
}
