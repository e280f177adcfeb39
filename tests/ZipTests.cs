/*
 * Runs JusoDoc's address search and geocoding against a local address server started from the
 * juso.tsv file beside the test assembly. It checks one hit's fields, the row count, and the empty
 * and zero results for an unknown address.
 */
using System;
using System.IO;
using Xunit;
using zalvaNex.Zip;

namespace zalvaNex.Tests
{
    public class ZipTests
    {
        /// <summary>
        /// The static constructor starts the server once, before the class's first test runs.
        /// </summary>
        static ZipTests()
        {
            try { JusoServer.Program.Start("http://127.0.0.1:18095/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "juso.tsv")); }
            catch (System.Net.Sockets.SocketException) { } // an address server already listens there
        }

        [Fact]
        public void SearchGivesOneRowPerAddressFound()
        {
            var table = new JusoDoc().FindBySearch("종로구 세종대로");
            Assert.Equal(2, table.Rows.Count);
            var doc = new JusoDoc();
            doc.Row2Doc(table.Rows[0]);
            Assert.Equal("03154", doc.AddrZip);
            Assert.Equal("서울특별시", doc.AddrCity);
            Assert.Equal("종로구", doc.AddrGu);
            Assert.Equal("세종로", doc.AddrDong);
            Assert.Equal("서울특별시 종로구 세종대로 209", doc.Address);
            Assert.Equal(0, new JusoDoc().FindBySearch("없는주소").Rows.Count);
        }

        [Fact]
        public void GeocodingGivesTheFirstAddressFoundOrZeros()
        {
            // Geocoding returns two numbers, both 0 when nothing is found.
            Assert.Equal(new[] { 35.1690, 129.1360 }, new JusoDoc().SearchGeocoding("해운대구 APEC로 55"));
            Assert.Equal(new[] { 0.0, 0.0 }, new JusoDoc().SearchGeocoding("없는주소"));
        }
    }
}
