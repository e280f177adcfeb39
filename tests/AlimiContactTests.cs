using System;
using System.Data;
using Xunit;
using zalvaNex.Alimi.Biz;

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
            Assert.Equal(1, found.Update());
            var again = new AlimiContactDoc();
            again.FindByID(id);
            Assert.Equal("010-3333-4444", again.Phone);
        }
    }
}
