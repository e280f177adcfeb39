/*
 * Tests contact records kept by AlimiContactDoc: one is created, read back by its id and changed,
 * and a client's list is read, reordered by row number and shortened by deletion.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Alimi.Biz;
using zalvaNex.Common.Biz;

namespace zalvaNex.Tests
{
    public class AlimiContactTests
    {
        [Fact]
        public void ContactIsCreatedFoundAndUpdated()
        {
            var doc = new AlimiContactDoc { ContactName = "Kim", Phone = "010-1111-2222" };
            int id = doc.Create();
            Assert.True(id > 0);

            var found = new AlimiContactDoc();
            found.FindByID(id);
            Assert.Equal("Kim", found.ContactName);
            Assert.Equal("010-1111-2222", found.Phone);

            found.Phone = "010-3333-4444";
            // Update answers the count of rows it changed, so 1 means the stored row for this id
            // was hit.
            Assert.Equal(1, found.Update());
            var again = new AlimiContactDoc();
            again.FindByID(id);
            Assert.Equal("010-3333-4444", again.Phone);
        }

        [Fact]
        public void ContactListIsOrderedAndShortened()
        {
            string client = ClientDBDoc.ClientName;
            // A client name of its own keeps other tests' contacts out of the list; the finally
            // block puts the shared static name back even when an assertion fails.
            ClientDBDoc.ClientName = "ContactTest " + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                int kim = new AlimiContactDoc { ContactName = "Kim", Phone = "010-1" }.Create();
                int lee = new AlimiContactDoc { ContactName = "Lee", Phone = "010-2" }.Create();
                var doc = new AlimiContactDoc();
                Func<string[]> names = () => doc.FindByClientName().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["ContactName"]).ToArray();
                Assert.Equal(new[] { "Kim", "Lee" }, names());

                // Giving kim row number 3 moves it after lee, and Row2Doc on the second row reads
                // that 3 back.
                Assert.Equal(1, doc.UpdateByRn(kim, 3));
                Assert.Equal(new[] { "Lee", "Kim" }, names());
                doc.Row2Doc(doc.FindByClientName().Tables[0].Rows[1]);
                Assert.Equal(3, doc.RowNumber);

                doc.Delete(lee);
                Assert.Equal(new[] { "Kim" }, names());
            }
            finally
            {
                ClientDBDoc.ClientName = client;
            }
        }
    }
}
