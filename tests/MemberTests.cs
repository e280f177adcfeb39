/*
 * Tests members, families and their related records: relations, family groups, photos, history,
 * denied users, settings and search. The constructor gives each test a new client name; since
 * xUnit makes a new instance per test, each test starts with empty lists, and the name is not
 * restored afterwards. Family creates a family with a fixed phone and city. Member creates a
 * member in a family, with an optional relation and spouse. Ids reads the MemberID column, so
 * results compare as ID arrays. Some checks switch or clear shared static state,
 * ClientDBDoc.ClientName and SettingDoc.dsSetting, and set it back before the test ends.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Tests
{
    /// <summary>Members and families (007): each test runs in a client of its own.</summary>
    public class MemberTests
    {
        public MemberTests()
        {
            // "M1-" plus twelve hex digits of a GUID.
            ClientDBDoc.ClientName = "M1-" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        static int Family(string dong = "Dong1")
        {
            // Only the dong varies between families, so address searches can tell them apart.
            var f = new FamilyInfoDoc { FamilyPhone = "02-111-2222", AddrCity = "Seoul", AddrDong = dong };
            f.Create();
            return f.FamilyInfoID;
        }

        static int Member(int familyInfoID, string name, string relation = "", int spouse = -1)
        {
            // -1 is sent as the spouse unless one is given.
            var m = new MemberDoc { FamilyInfoID = familyInfoID, MemberName = name, FamilyRelation = relation, SpouseMemberID = spouse };
            m.Create();
            return m.MemberID;
        }

        static int[] Ids(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["MemberID"])).ToArray();
        }

        [Fact]
        public void MemberIsCreatedFoundUpdatedSearchedAndDeleted()
        {
            int fid = Family();
            // The birth date carries a time of day, which reading it back drops.
            var doc = new MemberDoc { FamilyInfoID = fid, MemberName = "Hong Gildong", Duty = "Deacon", MobilePhone = "010-1234-5678", BirthDate = "1970-03-04 00:00:00" };
            doc.Create();
            Assert.True(doc.MemberID > 0);

            var found = new MemberDoc { MemberID = doc.MemberID };
            // FindByID returns null when nothing is found; false leaves the photo unloaded.
            Assert.NotNull(found.FindByID(false));
            Assert.Equal("Hong Gildong", found.MemberName);
            // MemberNames is the name followed by a space and the duty.
            Assert.Equal("Hong Gildong Deacon", found.MemberNames);
            Assert.Equal("1970-03-04", found.BirthDate);
            Assert.Equal(fid, found.FamilyInfoID);
            // The creator is recorded as the current user.
            Assert.Equal(ClientUserDoc.UserID, found.CrUserID);
            Assert.False(found.IsAlimi);

            // UpdateByAlimi takes the member ID as a string, along with the flag to store.
            found.UpdateByAlimi(doc.MemberID.ToString(), true);
            found.FindByID(false);
            Assert.True(found.IsAlimi);

            // Search matches part of a field: "1234" sits in the middle of the mobile number.
            Assert.Equal(new[] { doc.MemberID }, Ids(new SearchDoc().Search("MobilePhone", "1234")));
            Assert.Equal(new[] { doc.MemberID }, Ids(new MemberDoc().FindByMemberName("Gildong")));

            // Deleted and DeletedComment are set before Delete. The member then leaves normal
            // searches but is still found by FindByDeleted and by Search with true as its third
            // argument.
            found.Deleted = true;
            found.DeletedComment = "moved away";
            found.Delete();
            Assert.Empty(Ids(new SearchDoc().Search("MemberName", "Hong")));
            Assert.Equal(new[] { doc.MemberID }, Ids(new MemberDoc().FindByDeleted()));
            Assert.Equal(new[] { doc.MemberID }, Ids(new SearchDoc().Search("MemberName", "Hong", true)));

            // RemoveMember removes the row itself, so FindByID now returns null.
            found.RemoveMember();
            Assert.Null(new MemberDoc { MemberID = doc.MemberID }.FindByID(false));
        }

        [Fact]
        public void FamilyHasItsHeadSpouseAndRelations()
        {
            int fid = Family();
            int head = Member(fid, "Kim Father", "head");
            int wife = Member(fid, "Lee Mother", "wife", head);
            int son = Member(fid, "Kim Son", "son");

            var family = new FamilyInfoDoc { FamilyInfoID = fid };
            // UpdateField writes one named column. FindByID then reads the holder's name through
            // FamilyHolderID.
            family.UpdateField("FamilyHolderID", head.ToString());
            family.FindByID();
            Assert.Equal("Kim Father", family.FamilyHolderName);
            Assert.Equal("Seoul", family.AddrCity);

            // the head comes first, and both spouses find each other
            var doc = new MemberDoc { MemberID = head, FamilyInfoID = fid };
            Assert.Equal(new[] { head, wife, son }, Ids(doc.FindByFamilyInfoID()));
            // Only the wife's row names a spouse, yet each side finds the other; a member without
            // a spouse gets an empty set.
            Assert.Equal(new[] { wife }, Ids(doc.FindDataSetBySpouseID(false)));
            Assert.Equal(new[] { head }, Ids(new MemberDoc { MemberID = wife }.FindDataSetBySpouseID(false)));
            Assert.Empty(Ids(new MemberDoc { MemberID = son }.FindDataSetBySpouseID(false)));
            // Returns the member and then the spouse.
            Assert.Equal(new[] { head, wife }, Ids(doc.FindDataSetByIDWithSpouse(false)));
            doc.FindByID(false);
            Assert.Equal("Lee Mother", doc.SpouseMemberName);
            Assert.Equal("Kim Father", doc.FamilyHolderName);

            // Both directions share one RelationKey, which is what Delete uses: a single Delete
            // removes the pair, taking the family's count from 2 to 0.
            var rel = new Member2RelationDoc { MemberID = son, ToMemberID = head, RelationShip = "father", RelationKey = "k-" + son };
            rel.Create();
            Assert.True(rel.Member2RelationID > 0);
            new Member2RelationDoc { MemberID = head, ToMemberID = son, RelationShip = "son", RelationKey = "k-" + son }.Create();
            DataTable rows = new Member2RelationDoc { MemberID = son }.FindByMemberID().Tables[0];
            Assert.Equal("Kim Father", rows.Rows[0]["ToMemberName"]);
            Assert.Equal(2, new Member2RelationDoc().FindByFamilyInfoID(fid).Tables[0].Rows.Count);
            new Member2RelationDoc { RelationKey = "k-" + son }.Delete();
            Assert.Equal(0, new Member2RelationDoc().FindByFamilyInfoID(fid).Tables[0].Rows.Count);
        }

        [Fact]
        public void FamilyGroupLinksTwoFamilies()
        {
            int f1 = Family(), f2 = Family("Dong2");
            Member(f1, "Park One");
            int holder2 = Member(f2, "Choi Two");
            new FamilyInfoDoc { FamilyInfoID = f2 }.UpdateField("FamilyHolderID", holder2.ToString());

            var g = new FamilyGroupDoc { FamilyInfoId1 = f1, FamilyInfoId2 = f2, FamilyRelation = "in-laws" };
            // Create returns the new ID, and FindByID fills the doc by it.
            int id = g.Create();
            Assert.True(id > 0);
            var found = new FamilyGroupDoc();
            found.FindByID(id);
            Assert.Equal(f2, found.FamilyInfoId2);
            Assert.Equal(ClientUserDoc.UserID, found.CreateUser);

            // found from either family, the other one related
            Assert.Single(g.FindByFamilyInfoId(f2, FamilyGroupDoc.FamilyTypes.Second).Tables[0].Rows);
            Assert.Empty(g.FindByFamilyInfoId(f2, FamilyGroupDoc.FamilyTypes.First).Tables[0].Rows);
            // FindByRelation returns the other family together with its holder's name.
            DataRow other = g.FindByRelation(f1, FamilyGroupDoc.FamilyTypes.First).Tables[0].Rows[0];
            Assert.Equal(f2, Convert.ToInt32(other["FamilyInfoID"]));
            Assert.Equal("Choi Two", other["FamilyHolderName"]);
            // FindByDetail returns holder2, a member of f2, and not the member of f1.
            Assert.Equal(new[] { holder2 }, Ids(g.FindByDetail(id, f1)));

            found.Comment = "close";
            // Update returns the number of rows changed: 1 while the link exists and 0 after
            // Delete.
            Assert.Equal(1, found.Update());
            found.Delete(id);
            // 0 converts to a FamilyTypes value; after Delete, nothing is found from either side.
            Assert.Empty(g.FindByFamilyInfoId(f1, 0).Tables[0].Rows);
            Assert.Equal(0, found.Update());
        }

        [Fact]
        public void PhotoIsStoredAndReadBack()
        {
            int fid = Family();
            int id = Member(fid, "Photo Person");
            // The byte values include 0 and 255, which checks that the photo is stored byte for
            // byte.
            byte[] photo = { 0x89, 0x50, 0x4E, 0x47, 0, 1, 2, 255 };
            // Update adds the photo when none exists, and later replaces it with a single byte.
            new MemberPhotoDoc().Update(id, photo);

            var doc = new MemberPhotoDoc { MemberID = id };
            doc.FindByID();
            Assert.Equal(photo, doc.Photo);
            var member = new MemberDoc { MemberID = id, FamilyInfoID = fid };
            // true loads the photo; false leaves Photo as an empty array, not null.
            member.FindByID(true);
            Assert.Equal(photo, member.Photo);
            member.FindByID(false);
            Assert.Empty(member.Photo);
            Assert.Equal(photo, (byte[])member.FindByFamiilyInfoIDWithPhoto().Tables[0].Rows[0]["Photo"]);

            new MemberPhotoDoc().Update(id, new byte[] { 7 });
            doc.FindByID();
            Assert.Equal(new byte[] { 7 }, doc.Photo);
            new MemberPhotoDoc().Delete(id);
            // After Delete, FindByID returns null.
            Assert.Null(new MemberPhotoDoc { MemberID = id }.FindByID());
        }

        [Fact]
        public void HistoryIsKeptOnAFamilyChange()
        {
            int from = Family(), to = Family("Dong2");
            int holder = Member(from, "Old Holder");
            int id = Member(from, "Mover", "son");
            // Records the member's previous family, relation and holder name with a reason. The
            // history is found by the member and by the previous family, and not under another
            // family.
            new HistoryDoc().CreateByFamilyInfo(from, "son", "Old Holder", id, "married");
            DataTable byMember = new HistoryDoc().FindByFamily(id).Tables[0];
            Assert.Single(byMember.Rows);
            Assert.Equal(from, Convert.ToInt32(byMember.Rows[0]["PrevFamilyInfoID"]));
            Assert.Equal("Old Holder", byMember.Rows[0]["PrevFamilyHolder"]);
            Assert.Single(new HistoryDoc().FindByFamilyInfoID(from).Tables[0].Rows);
            Assert.Empty(new HistoryDoc().FindByFamilyInfoID(to).Tables[0].Rows);

            var change = new FamilyChangesDoc { FamilyInfoID = from, MemberID = id, Category = "marriage", Comment = "left" };
            // FindByID returns non-null and fills MemberName from the member.
            change.Create();
            var found = new FamilyChangesDoc();
            Assert.NotNull(found.FindByID(change.FamilyChangesID));
            Assert.Equal("Mover", found.MemberName);
            found.Comment = "left for Busan";
            found.Update();
            Assert.Equal("left for Busan", new FamilyChangesDoc().FindByFamilyInfoID(from).Tables[0].Rows[0]["Comment"]);
            found.Delete();
            Assert.Empty(new FamilyChangesDoc().FindByFamilyInfoID(from).Tables[0].Rows);

            // a family that moves keeps the address it left
            var family = new FamilyInfoDoc { FamilyInfoID = from };
            family.FindByID();
            family.AddrDong = "NewDong";
            family.Update();
            family.UpdateField("AddrBunji", "12-3");
            family.UpdateField("FamilyPhone", "02-999");
            // After the Update and two UpdateField calls, the list holds exactly two addresses,
            // old and new, each the city and dong joined by a space.
            DataTable addresses = new HistoryDoc().FindByAddress(from).Tables[0];
            Assert.Equal(new[] { "Seoul Dong1", "Seoul NewDong" }, addresses.Rows.Cast<DataRow>().Select(r => (string)r["Address"]));
        }

        [Fact]
        public void DenyUsersDenyOnlyTheirCommand()
        {
            var deny = new DenyUsersDoc { CommandName = DenyUsersDoc.CommandName_Visit, DenyUserID = "bob" };
            deny.Create();
            Assert.True(deny.DenyUsersID > 0);
            var again = new DenyUsersDoc { CommandName = DenyUsersDoc.CommandName_Visit, DenyUserID = "bob" };
            // Creating the same command and user again returns the existing ID instead of adding a
            // second row.
            again.Create();
            Assert.Equal(deny.DenyUsersID, again.DenyUsersID);

            // Only the pair of user and command is denied. The same user on another command
            // passes, and so does another user on the same command.
            Assert.False(deny.IsAllow("bob", DenyUsersDoc.CommandName_Visit));
            Assert.True(deny.IsAllow("bob", DenyUsersDoc.CommandName_Chapel));
            Assert.True(deny.IsAllow("amy", DenyUsersDoc.CommandName_Visit));
            var list = new DenyUsersDoc { CommandName = DenyUsersDoc.CommandName_Visit };
            list.Row2Doc(list.FindByCommand().Tables[0].Rows[0]);
            Assert.Equal("bob", list.DenyUserID);

            deny.DenyUserID = "carl";
            // Update moves the denial to another user, which frees the first one.
            deny.Update();
            Assert.True(deny.IsAllow("bob", DenyUsersDoc.CommandName_Visit));
            // DeleteByCommand removes a denial by user and command; Delete below removes one by
            // the doc's own ID.
            deny.DeleteByCommand("carl", DenyUsersDoc.CommandName_Visit);
            Assert.True(deny.IsAllow("carl", DenyUsersDoc.CommandName_Visit));

            var other = new DenyUsersDoc { CommandName = DenyUsersDoc.CommandName_Etc, DenyUserID = "dan" };
            other.Create();
            other.Delete();
            Assert.True(other.IsAllow("dan", DenyUsersDoc.CommandName_Etc));
        }

        [Fact]
        public void SettingsAreKeptPerClient()
        {
            // Values under one setting name come back ordered by RowIndex, so M at 1 comes before
            // the changed value at 2.
            var s = new SettingDoc { SettingName = SettingDoc.SettingName_Gender, SettingValue = "F", RowIndex = 2, CrUserID = "tester" };
            s.Create();
            new SettingDoc { SettingName = SettingDoc.SettingName_Gender, SettingValue = "M", RowIndex = 1 }.Create();
            new SettingDoc { SettingName = SettingDoc.SettingName_Duty, SettingValue = "Elder", RowIndex = 1 }.Create();

            var found = new SettingDoc { SettingID = s.SettingID };
            found.FindByID();
            Assert.Equal("F", found.SettingValue);
            Assert.Equal("tester", found.CrUserID);
            found.SettingValue = "Female";
            found.Update();
            Assert.Equal(new[] { "M", "Female" }, new SettingDoc { SettingName = SettingDoc.SettingName_Gender }.FindBySettingName()
                .Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["SettingValue"]));
            // This client has two distinct setting names, gender and duty.
            Assert.Equal(2, new SettingDoc().SettingNamesByClientName().Tables[0].Rows.Count);

            // dsSetting is static and shared. Clearing it before each SettingValues makes that
            // call read the current rows, and the last clear keeps this client's values from
            // reaching another test.
            SettingDoc.dsSetting = null;
            Assert.Equal(new[] { "M", "Female" }, new SettingDoc().SettingValues(SettingDoc.SettingName_Gender).Select(r => (string)r["SettingValue"]));
            found.Delete();
            SettingDoc.dsSetting = null;
            Assert.Single(new SettingDoc().SettingValues(SettingDoc.SettingName_Gender));
            SettingDoc.dsSetting = null;
        }

        [Fact]
        public void SearchKeepsToItsClientFieldAndValue()
        {
            int f1 = Family("Sinsa"), f2 = Family("Apgujeong");
            int a = Member(f1, "Jung A"), b = Member(f1, "Jung B"), c = Member(f2, "Yoon C");
            var search = new SearchDoc();
            // An empty value matches every member, in the order they were created.
            Assert.Equal(new[] { a, b, c }, Ids(search.Search("MemberName", "")));
            // The Address field matches part of the dong.
            Assert.Equal(new[] { c }, Ids(search.Search("Address", "Apgu")));
            // "%" is taken literally, not as a wildcard, so nothing matches.
            Assert.Empty(Ids(search.Search("MemberName", "%")));
            Assert.Contains(search.SearchFields().Tables[0].Rows.Cast<DataRow>(), r => (string)r["FieldName"] == "Address");
            // A field name that is not a known search field throws.
            Assert.ThrowsAny<Exception>(() => search.Search("MemberName; DROP TABLE Member", "x"));

            string mine = ClientDBDoc.ClientName;
            // Under another client name, neither search nor lookup by IDs sees these members.
            ClientDBDoc.ClientName = mine + "-other";
            Assert.Empty(Ids(new SearchDoc().Search("MemberName", "")));
            Assert.Empty(Ids(new MemberDoc().FindByMemberIDs(a + "," + c)));
            ClientDBDoc.ClientName = mine;
            // The ID list may have a space after each comma.
            Assert.Equal(new[] { a, c }, Ids(new MemberDoc().FindByMemberIDs(a + ", " + c)));
        }

        [Fact]
        public void DeleteFamilyDeletesTheFamilyItIsGiven()
        {
            int keep = Family(), gone = Family("Dong2");
            int k = Member(keep, "Keep");
            int g1 = Member(gone, "Gone One"), g2 = Member(gone, "Gone Two");
            // DeleteFamily marks every member of the given family deleted, with this doc's flag
            // and comment, and marks the family itself deleted. The other family's member stays
            // searchable.
            new MemberDoc { Deleted = true, DeletedComment = "moved" }.DeleteFamily(gone);
            Assert.Equal(new[] { g1, g2 }, Ids(new MemberDoc().FindByDeleted()));
            Assert.Equal(new[] { k }, Ids(new SearchDoc().Search("MemberName", "")));
            var family = new FamilyInfoDoc { FamilyInfoID = gone };
            family.FindByID();
            Assert.True(family.Deleted);

            // a field FamilyInfoDoc lacks is not sent; one it has but the table doesn't is refused
            family.UpdateField("NoSuchField", "x");
            Assert.ThrowsAny<Exception>(() => family.UpdateField("FamilyHolderName", "x"));
        }
    }
}
