/*
 * Tests the file store, each test in a client whose name is made in the constructor and restored
 * in Dispose. InitializeMake must run first: it makes the root folders that Root finds by category
 * and owner. Make creates a file or folder owned by the current user, and Names and Children read
 * back file names in the order the store returns them. The tests cover building and changing a
 * tree, sending a file to another user, and the store's rules on roots, names, sizes and failed
 * lookups.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Files.Biz;

namespace zalvaNex.Tests
{
    /// <summary>The file store, each test in a client of its own.</summary>
    public class FilesTests : IDisposable
    {
        /// <summary>
        /// Saved at construction, so Dispose can put the previous client back.
        /// </summary>
        private readonly string client = ClientDBDoc.ClientName;
        /// <summary>
        /// The current user is the owner, creator and updater of every item made here.
        /// </summary>
        private readonly string user = ClientUserDoc.UserID;

        public FilesTests()
        {
            // Eight hex digits of a GUID give a client name that no other test uses.
            ClientDBDoc.ClientName = "FilesTest " + Guid.NewGuid().ToString("N").Substring(0, 8);
            new FilesDoc().InitializeMake();
        }

        public void Dispose()
        {
            ClientDBDoc.ClientName = client;
        }

        private FilesDoc Make(int parentID, string name, string type, double size = 0)
        {
            // Only files get an extension; folders have an empty one.
            var doc = new FilesDoc { ParentID = parentID, FileName = name, Ext = type == FilesDoc.FileType_File ? ".txt" : "", FileType = type,
                FileCategory = FilesDoc.FileCategory_MyFolder, FileSize = size, OwnerUserID = user, CrUser = user, UpUser = user };
            doc.Create();
            return doc;
        }

        private static string[] Names(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["FileName"]).ToArray();
        }

        private static string[] Children(int id)
        {
            return Names(new FilesDoc { ParentID = id }.FindByParentID());
        }

        private FilesDoc Root(string category)
        {
            var root = new FilesDoc { FileCategory = category, OwnerUserID = user };
            // FindRootByFileCategory fills the doc when a root exists and returns null when none
            // does.
            Assert.NotNull(root.FindRootByFileCategory());
            return root;
        }

        [Fact]
        public void FoldersAndFilesAreCreatedFoundCopiedMovedAndDeleted()
        {
            FilesDoc root = Root(FilesDoc.FileCategory_MyFolder);
            FilesDoc docs = Make(root.ID, "Docs", FilesDoc.FileType_Folder);
            FilesDoc photos = Make(root.ID, "Photos", FilesDoc.FileType_Folder);
            FilesDoc a = Make(docs.ID, "a", FilesDoc.FileType_File, 100);
            FilesDoc b = Make(docs.ID, "b", FilesDoc.FileType_File, 50);
            Assert.Equal(new[] { "Docs", "Photos" }, Children(root.ID));
            Assert.Equal(new[] { "a", "b" }, Children(docs.ID));

            var found = new FilesDoc { ID = a.ID };
            Assert.NotNull(found.FindByID());
            Assert.Equal("a", found.FileName);
            Assert.Equal(100, found.FileSize);
            // FolderPath starts at the category name and stops before the file's own name.
            Assert.Equal("/MyFolder/Docs", found.FolderPath);
            Assert.Equal(ClientDBDoc.ClientName, found.ClientName);

            var copy = new FilesDoc();
            // Copy takes over found's fields; Create then stores a new row with a higher ID.
            copy.Copy(found);
            copy.ParentID = photos.ID;
            copy.Create();
            Assert.True(copy.ID > a.ID);
            // Moving a file is only a new ParentID saved by Update.
            b.ParentID = photos.ID;
            b.Update();
            Assert.Equal(new[] { "a" }, Children(docs.ID));
            Assert.Equal(new[] { "a", "b" }, Children(photos.ID));
            // 100 for a, 50 for b and 100 for the copy make 250.
            Assert.Equal(250, new FilesDoc().SizeByAll());

            photos.DeUserID = user;
            // Deleting a folder removes its contents too: with the copy and b gone, the total
            // drops to 100.
            photos.Delete();
            Assert.Equal(new[] { "Docs" }, Children(root.ID));
            Assert.Empty(Children(photos.ID));
            Assert.Equal(new[] { "a" }, Names(new FilesDoc { FileName = "a", OwnerUserID = user }.FindByName()));
            Assert.Equal(100, new FilesDoc().SizeByAll());
        }

        [Fact]
        public void FileIsSentReadAndDropped()
        {
            FilesDoc a = Make(Root(FilesDoc.FileCategory_MyFolder).ID, "report", FilesDoc.FileType_File, 10);
            a.Sender = user;
            a.Receiver = "kim";
            a.ReceiverName = "Kim";
            a.SendMessage = "please read";
            // SendFile puts the file into the receiver's receive root and returns the new row.
            DataRow sent = a.SendFile().Tables[0].Rows[0];
            var recv = new FilesDoc { FileCategory = FilesDoc.FileCategory_RecvFolder, OwnerUserID = "kim" };
            recv.FindRootByFileCategory();
            Assert.Equal(recv.ID, Convert.ToInt32(sent["ParentID"]));
            Assert.Equal(new[] { "report" }, Children(recv.ID));

            // The sent file is listed as a reference row carrying the message and the receiver's
            // name.
            var refDoc = new FilesDoc { SendFileID = a.ID };
            DataRow listed = refDoc.FilesSend_FindBySendFileID().Tables[0].Rows.Cast<DataRow>().Single();
            refDoc.Row2Doc(listed);
            Assert.Equal(FilesDoc.FileType_Ref, refDoc.FileType);
            Assert.Equal("please read", refDoc.SendMessage);
            Assert.Equal("Kim", refDoc.ReceiverName);
            // Marking the file read sets Status to "Read", which shows after reloading.
            refDoc.FilesSend_ReadByID();
            refDoc.FindByID();
            Assert.Equal("Read", refDoc.Status);

            refDoc.FilesSend_DeleteByID();
            Assert.Empty(refDoc.FilesSend_FindBySendFileID().Tables[0].Rows);
            // Both the sender and the receiver are now users of this client, in ordinal order.
            Assert.Equal(new[] { user, "kim" }.OrderBy(u => u, StringComparer.Ordinal), new FilesDoc().UsersByClientName().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["UserID"]));
        }

        [Fact]
        public void StoreRules()
        {
            // one root per category and owner, however often the store is made
            new FilesDoc().InitializeMake();
            var share = new FilesDoc { FileCategory = FilesDoc.FileCategory_ShareFolder, OwnerUserID = user };
            Assert.Equal(new[] { "ShareFolder" }, Names(share.FoldersByUserID()));
            Assert.Single(Names(share.FoldersByFileCategory()));

            // names are looked up within a folder, deleted ones no longer count
            FilesDoc root = Root(FilesDoc.FileCategory_MyFolder);
            FilesDoc a = Make(root.ID, "a", FilesDoc.FileType_File, 1);
            Make(root.ID, "sub", FilesDoc.FileType_Folder);
            // With no arguments, ExistByFileName uses the doc's own folder and name; with
            // arguments, it checks that folder for that name. It returns 1 or 0 here.
            Assert.Equal(1, a.ExistByFileName());
            Assert.Equal(0, a.ExistByFileName(root.ID + 1, "a"));
            Assert.Equal(new[] { "a" }, Names(new FilesDoc { FileCategory = FilesDoc.FileCategory_MyFolder, OwnerUserID = user }.FilesByFileCategory()));
            // A deleted file no longer counts for name lookups or for SizeByAll.
            a.Delete();
            Assert.Equal(0, new FilesDoc().ExistByFileName(root.ID, "a"));
            Assert.Equal(0, new FilesDoc().SizeByAll());
            // a total past what an int holds
            Make(root.ID, "big", FilesDoc.FileType_File, 3e9);
            Assert.Equal(3e9, new FilesDoc().SizeByAll());

            // nothing found leaves the fields as they were
            var none = new FilesDoc { FileCategory = FilesDoc.FileCategory_MyFolder, OwnerUserID = "nobody", FileName = "kept" };
            // When nothing is found, both lookups return null and leave the fields unchanged.
            Assert.Null(none.FindRootByFileCategory());
            Assert.Null(new FilesDoc { ID = -1 }.FindByID());
            Assert.Equal("kept", none.FileName);
        }
    }
}
