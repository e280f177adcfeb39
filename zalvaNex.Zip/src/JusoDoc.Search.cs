using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Web;
using System.Xml;

namespace zalvaNex.Zip
{
    public partial class JusoDoc
    {
        /// <summary>The base addresses of the address search and geocoding services (settings).</summary>
        private static readonly string JusoUrl = ConfigurationManager.AppSettings["JusoUrl"];
        private static readonly string GeocodingUrl = ConfigurationManager.AppSettings["GeocodingUrl"];

        /// <summary>
        /// Asks the road-name address search service (its base address is the JusoUrl setting) and
        /// returns one JusoDoc per address found.
        /// </summary>
        public List<JusoDoc> SearchDoroApi(string addr)
        {
            List<JusoDoc> list = new List<JusoDoc>();
            XmlDocument xml = new XmlDocument();
            using (WebClient client = new WebClient())
            {
                client.Encoding = System.Text.Encoding.UTF8;
                xml.LoadXml(client.DownloadString(JusoUrl + "/addrlink/search?keyword=" + HttpUtility.UrlEncode(addr)));
            }
            foreach (XmlElement juso in xml.SelectNodes("/results/juso"))
            {
                JusoDoc doc = new JusoDoc();
                doc.AddrZip = juso["zipNo"].InnerText;
                doc.AddrCity = juso["siNm"].InnerText;
                doc.AddrGu = juso["sggNm"].InnerText;
                doc.AddrDong = juso["emdNm"].InnerText;
                doc.AddrBunji = juso["bunji"].InnerText;
                doc.Addr1 = juso["roadAddr"].InnerText;
                doc.Address = juso["roadAddr"].InnerText;
                list.Add(doc);
            }
            return list;
        }
    }
}
