/*
 * Tests three notice kinds, their attached files and images, and the members a message goes to,
 * against an Alimi server and the database behind ClientDBDoc. The static constructor starts the
 * server once for the class. Each test works under a fresh client name, set by the constructor and
 * restored by Dispose, since xUnit makes a new instance for every test. Rows that other screens
 * would enter, such as members and groups, go in through Sql.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using MySqlConnector;
using Xunit;
using zalvaNex.Alimi.Biz;
using zalvaNex.Common.Biz;

namespace zalvaNex.Tests
{
    /// <summary>Notices, their recipients and their uploads, each test in a client of its own.</summary>
    public class AlimiTests : IDisposable
    {
        private readonly string client = ClientDBDoc.ClientName;

        static AlimiTests()
        {
            // The server takes the port of AlimiUrl, so uploads and the Fetch calls that read them
            // back meet the same listener; its files go under a folder in the temp directory.
            try { AlimiServer.Server.Start(new Uri(ClientDBDoc.AlimiUrl).Port, Path.Combine(Path.GetTempPath(), "AlimiServerTests")); }
            catch (HttpListenerException) { } // an Alimi server already listens there
            catch (System.Net.Sockets.SocketException) { } // the same, under Mono
        }

        public AlimiTests()
        {
            // Eight hex characters of a new Guid make the client name unique, so the notices,
            // members and groups a test creates are the only ones its list queries see.
            ClientDBDoc.ClientName = "AlimiTest " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public void Dispose()
        {
            ClientDBDoc.ClientName = client;
        }

        /// <summary>Runs SQL for what other parts' screens would have entered; answers the last new id.</summary>
        internal static int Sql(string sql, params object[] values)
        {
            // Each statement gets a connection of its own; values are bound as @p0, @p1 and so on
            // in their order.
            using (var connection = new MySqlConnection(ClientDBDoc.ConnectionString.ConnectionString))
            {
                connection.Open();
                var command = new MySqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
                // The two calls that insert several rows at once ignore this answer.
                return (int)command.LastInsertedId;
            }
        }

        private static byte[] Fetch(string url)
        {
            using (var web = new WebClient()) return web.DownloadData(url);
        }

        /// <summary>
        /// GetField with no binding flags finds only public fields, so idField must name a public
        /// field of the notice type, not a property.
        /// </summary>
        private static object Field(object doc, string name) { return doc.GetType().GetField(name).GetValue(doc); }

        [Theory]
        [InlineData(typeof(AlimiMsgDoc), "AlimiMsgId")]
        [InlineData(typeof(AlimiPreachDoc), "AlimiPreachId")]
        [InlineData(typeof(AlimiWeeklyDoc), "AlimiWeeklyId")]
        public void NoticeIsCreatedFoundUpdatedAndDeleted(Type kind, string idField)
        {
            byte[] image = { 137, 80, 78, 71, 1, 2, 3 };
            // dynamic lets one test body drive all three notice kinds through members they share
            // by name; a member missing from one kind fails only at run time.
            dynamic first = Activator.CreateInstance(kind);
            first.Subject = "Sunday service";
            first.Msg = "Starts at 11";
            first.GroupName = "Youth";
            first.GroupId = 7;
            first.Sender = "Pastor";
            first.ImgName = "poster.png";
            first.ImgUrl = first.UploadImg("poster.png", image);
            int id = first.Create();
            dynamic second = Activator.CreateInstance(kind);
            second.Subject = "Choir practice";
            second.Create();

            DataTable list = ((DataSet)second.FindByClientName()).Tables[0];
            Assert.Equal(new[] { "Choir practice", "Sunday service" }, list.Rows.Cast<DataRow>().Select(r => (string)r["Subject"]));

            dynamic found = Activator.CreateInstance(kind);
            found.FindByID(id);
            Assert.Equal(id, Field(found, idField));
            Assert.Equal("Starts at 11", found.Msg);
            Assert.Equal("Youth", found.GroupName);
            Assert.Equal(7, found.GroupId);
            Assert.Equal(ClientUserDoc.UserID, found.CreateUser);
            Assert.Equal(image, Fetch(found.GetFullImgUrl));

            found.Subject = "Sunday service moved";
            Assert.Equal(1, found.Update());
            dynamic again = Activator.CreateInstance(kind);
            again.FindByID(id);
            Assert.Equal("Sunday service moved", again.Subject);

            again.Delete(id);
            list = ((DataSet)again.FindByClientName()).Tables[0];
            Assert.Equal(new[] { "Choir practice" }, list.Rows.Cast<DataRow>().Select(r => (string)r["Subject"]));
        }

        [Fact]
        public void NoticeRules()
        {
            // the attachment is named by the notice's id and goes up only when there are bytes
            var notice = new AlimiMsgDoc { Subject = "Retreat", AttachExt = ".pdf" };
            int id = notice.Create();
            // The attachment name is the id, then "alimi", then AttachExt: an id of 12 gives
            // "12alimi.pdf".
            Assert.Equal(id + "alimi.pdf", notice.GetAttachName());
            Assert.Equal("", notice.UploadAttach(null));
            byte[] attachment = { 1, 2, 3, 4 };
            string url = notice.UploadAttach(attachment);
            Assert.EndsWith("/" + id + "alimi.pdf", url);
            // The URL answered is relative, so it is joined to AlimiUrl before fetching.
            Assert.Equal(attachment, Fetch(ClientDBDoc.AlimiUrl + url));
            // a file's name keeps its '#' and '?'
            url = notice.UploadImg("설교 #2?.gif", attachment);
            // The expected URL ends in the escaped name, so the space, '#' and '?' reach the
            // server as part of the path rather than as a fragment or query.
            Assert.EndsWith("/" + Uri.EscapeDataString("설교 #2?.gif"), url);
            Assert.Equal(attachment, Fetch(ClientDBDoc.AlimiUrl + url));

            // an unknown id leaves the fields as they were
            var missing = new AlimiWeeklyDoc { Subject = "kept" };
            missing.FindByID(-1);
            Assert.Equal("kept", missing.Subject);
            Assert.Equal(0, missing.AlimiWeeklyId);

            // another client's notice and a deleted one are not updated
            string name = ClientDBDoc.ClientName;
            ClientDBDoc.ClientName = "AlimiTest other";
            // Switching ClientDBDoc.ClientName makes the same notice belong to another client, and
            // Update answers 0 rows changed.
            Assert.Equal(0, notice.Update());
            ClientDBDoc.ClientName = name;
            notice.Delete(id);
            Assert.Equal(0, notice.Update());
        }

        [Fact]
        public void MessageRecipients()
        {
            string name = ClientDBDoc.ClientName;
            int msg = new AlimiMsgDoc { Subject = "Picnic" }.Create();
            int kim = Sql("INSERT INTO Member (ClientName, MemberName, MobilePhone) VALUES (@p0, 'Kim', '010-1')", name);
            int lee = Sql("INSERT INTO Member (ClientName, MemberName, MobilePhone) VALUES (@p0, 'Lee', '010-2')", name);
            int park = Sql("INSERT INTO Member (ClientName, MemberName, MobilePhone) VALUES (@p0, 'Park', '010-3')", name);
            int youth = Sql("INSERT INTO `Groups` (Client, Name, Path) VALUES (@p0, 'Youth', 'Youth')", name);
            int choir = Sql("INSERT INTO `Groups` (Client, Name, Path) VALUES (@p0, 'Choir', 'Youth Choir')", name);
            int youthful = Sql("INSERT INTO `Groups` (Client, Name, Path) VALUES (@p0, 'Youthful', 'Youthful')", name);
            int choi = Sql("INSERT INTO Member (ClientName, MemberName, MobilePhone) VALUES (@p0, 'Choi', '010-4')", name);
            // Choi's group Youthful has a path beginning with the text "Youth" but is not under
            // Youth; Lee's Choir, path "Youth Choir", is.
            Sql("INSERT INTO Member2Group (MemberID, GroupID) VALUES (@p0, @p1), (@p2, @p3), (@p4, @p5)", kim, youth, lee, choir, choi, youthful);
            // Kim gets an android device and Lee an ios one; Park and Choi have none, which the
            // push queries below rely on.
            Sql("INSERT INTO AlimiMember (ClientName, MemberId, Device) VALUES (@p0, @p1, 'android'), (@p0, @p2, 'ios')", name, kim, lee);

            // one by one, by group and by group path (the group and those under it), each member once
            var one = new Alimi2MemberDoc { AlimiMsgId = msg, MemberId = park };
            int parkId = one.Create();
            Assert.True(parkId > 0);
            // Each create answers a new id, later than Park's: Choir adds Lee, then the path
            // "Youth" adds Kim and skips Lee, already there, and Choi, whose group is only
            // Youthful.
            Assert.True(new Alimi2MemberDoc().CreateByGroupId(msg, choir) > parkId);
            Assert.True(new Alimi2MemberDoc().CreateByGroupPath(msg, "Youth") > parkId);
            // Repeating the same path finds every member already added and answers 0.
            Assert.Equal(0, new Alimi2MemberDoc().CreateByGroupPath(msg, "Youth"));

            var doc = new Alimi2MemberDoc();
            DataTable all = doc.FindByAlimiMsgId(msg, 0).Tables[0];
            Assert.Equal(new[] { "Park", "Lee", "Kim" }, all.Rows.Cast<DataRow>().Select(r => (string)r["MemberName"]));
            Assert.Equal(new[] { "Lee" }, doc.FindByAlimiMsgId(msg, choir).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["MemberName"]));
            Assert.Equal(new[] { "Kim" }, doc.FindByPushMember(msg, 0, "android").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["MemberName"]));
            // Lee is the only one in Choir and has an ios device, so no android recipient remains.
            Assert.Empty(doc.FindByPushMember(msg, choir, "android").Tables[0].Rows);
            Assert.Equal(3, doc.FindByClientName().Tables[0].Rows.Count);

            // found, changed and deleted by id
            var found = new Alimi2MemberDoc();
            found.FindByID(parkId);
            Assert.Equal(park, found.MemberId);
            Assert.Equal(msg, found.AlimiMsgId);
            found.MemberId = kim;
            Assert.Equal(1, found.Update());
            new Alimi2MemberDoc().Delete(parkId);
            var deleted = new Alimi2MemberDoc();
            deleted.FindByID(parkId);
            // After Delete the row is still found by id with Deleted set, and the message's list
            // drops from three rows to two.
            Assert.True(deleted.Deleted);
            Assert.Equal(2, doc.FindByAlimiMsgId(msg, 0).Tables[0].Rows.Count);
        }
    }
}
