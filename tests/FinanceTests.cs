/*
 * Builds a fresh client with a small account tree and checks the account, budget, contribution,
 * expense, template and receipt documents against it. FinanceBook's constructor points the static
 * ClientDBDoc.ClientName at a new client, then creates the tree parent before child, because each
 * child needs the id its parent's Create returned. Enter adds the fixed March 2025 slips that the
 * report tests also read. Row and Dec pull single cells out of returned DataSets. Because
 * ClientName is static, every FinanceBook made with newClient true switches all later document
 * calls to its own client.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Tests
{
    /// <summary>
    /// A fresh client with the 2025 account tree: income (4) gwan Offering > hang Sunday > moks
    /// Tithe (budget 1000) and Thanks (500), gwan Other > hang Interest (no mok, budget 200);
    /// expense (5) gwan Mission > hang Aid > mok Local (budget 800). Member ids are new each run.
    /// </summary>
    public class FinanceBook
    {
        public readonly int Year;
        /// <summary>
        /// These are the account ids returned by Create, filled in by the constructor and passed by
        /// the tests wherever an AccountID is needed.
        /// </summary>
        public int Income, Offering, Sunday, Tithe, Thanks, Other, Interest, Expense, Mission, Aid, Local;
        /// <summary>
        /// Kim and Lee are member ids that change on every run. Park is a name, not an id, and
        /// carries Kim's number so that it is unique per run as well.
        /// </summary>
        public readonly int Kim, Lee;
        public readonly string Park;

        public FinanceBook(int year = 2025, bool newClient = true)
        {
            Year = year;
            // ClientName is static, so from here on every document call in the process uses the
            // new client. Passing newClient false keeps the current client, so a second book adds
            // another year's tree beside the first.
            if (newClient) ClientDBDoc.ClientName = "fin-" + Guid.NewGuid().ToString("N");
            // The upper bound of Next is exclusive, so Kim is a nine-digit number from 100000000
            // to 999999999, and Kim + 1 cannot overflow.
            Kim = new Random().Next(100000000, 1000000000);
            Lee = Kim + 1;
            Park = "Park" + Kim;
            // Each parent is created before its children because a child's ParentID is the id its
            // parent's Create returned. The two roots take 0 as their parent.
            Income = Account(0, 4, "Income", AccountDoc.EnumImageIndex.Profit);
            Offering = Account(Income, 4, "Offering", AccountDoc.EnumImageIndex.Gwan);
            Sunday = Account(Offering, 4, "Sunday", AccountDoc.EnumImageIndex.Hang);
            // Budgets sit on the accounts that take slips. Tithe's 1000 and Thanks's 500 sum to
            // 1500 under Offering, and Interest's 200 brings Income to 1700.
            Tithe = Account(Sunday, 4, "Tithe", AccountDoc.EnumImageIndex.Mok, "1000");
            Thanks = Account(Sunday, 4, "Thanks", AccountDoc.EnumImageIndex.Mok, "500");
            Other = Account(Income, 4, "Other", AccountDoc.EnumImageIndex.Gwan);
            Interest = Account(Other, 4, "Interest", AccountDoc.EnumImageIndex.Hang, "200");
            Expense = Account(0, 5, "Expense", AccountDoc.EnumImageIndex.Expense);
            Mission = Account(Expense, 5, "Mission", AccountDoc.EnumImageIndex.Gwan);
            Aid = Account(Mission, 5, "Aid", AccountDoc.EnumImageIndex.Hang);
            Local = Account(Aid, 5, "Local", AccountDoc.EnumImageIndex.Mok, "800");
        }

        /// <summary>A new account under parent (its AccountID is its tree ID), with a budget.</summary>
        public int Account(int parent, int transType, string name, AccountDoc.EnumImageIndex image, string budget = null)
        {
            var a = new AccountDoc { ParentID = parent, TransType = transType, Name = name, BudgetYear = Year, ImageIndex = (int)image };
            int id = a.Create();
            // The budget is written after Create, as a string through UpdateField, and only when
            // one is given.
            if (budget != null) a.UpdateField("BudgetAmount", budget);
            return id;
        }

        /// <summary>
        /// Kim: 03-02 Tithe 100.50, 03-09 Tithe 200 and Thanks 30; Lee (Kim's spouse): 03-09 Tithe
        /// 50.25; Park, no member: 03-16 Thanks 10; expense 03-09 Local 70 to Mart.
        /// </summary>
        public void Enter()
        {
            Give(Kim, "Kim", 0, "2025-03-02", Tithe, 100.50m);
            Give(Kim, "Kim", 0, "2025-03-09", Tithe, 200m);
            Give(Kim, "Kim", 0, "2025-03-09", Thanks, 30m);
            Give(Lee, "Lee", Kim, "2025-03-09", Tithe, 50.25m);
            // Park's gift has member id 0, so later lookups find it by name.
            Give(0, Park, 0, "2025-03-16", Thanks, 10m);
            Spend("2025-03-09", Local, 70m, "Mart");
        }

        public ContributorDoc Give(int member, string name, int spouse, string date, int account, decimal amount)
        {
            // Every gift is income (TransType 4) paid in cash, with MemberNo formed as "N" plus
            // the name.
            var c = new ContributorDoc { MemberID = member, MemberName = name, SpouseMemberID = spouse, MemberNo = "N" + name, SlipDate = date, BudgetYear = Year, TransType = 4, AccountID = account, Amount = amount, SlipMethod = "cash" };
            c.Create();
            return c;
        }

        public ExpenseDoc Spend(string date, int account, decimal amount, string office)
        {
            // Every expense is TransType 5 with a fixed bank and comment. ExpenseAndItsTemplate
            // reads the bank back as B1.
            var e = new ExpenseDoc { SlipDate = date, BudgetYear = Year, TransType = 5, AccountID = account, Amount = amount, Office = office, Bank = "B1", Comment = "paid" };
            e.Create();
            return e;
        }

        public static DataRow Row(DataSet ds, string column, object value)
        {
            // Both sides are compared by their string forms, so an int id matches the column's
            // boxed value. Single throws when no row, or more than one row, matches.
            return ds.Tables[0].Rows.Cast<DataRow>().Single(r => Equals(r[column].ToString(), value.ToString()));
        }

        /// <summary>
        /// Convert.ToDecimal throws on DBNull, so a null cell fails the test instead of reading as
        /// 0.
        /// </summary>
        public static decimal Dec(DataRow r, string column) => Convert.ToDecimal(r[column]);
    }

    public class FinanceTests
    {
        [Fact]
        public void AccountTreeIsBuiltListedReorderedAndPruned()
        {
            var b = new FinanceBook();
            // The listing follows creation order, with parents before children.
            var list = new AccountDoc { BudgetYear = b.Year }.FindByBudgetYear().Tables[0];
            Assert.Equal(new[] { "Income", "Offering", "Sunday", "Tithe", "Thanks", "Other", "Interest", "Expense", "Mission", "Aid", "Local" },
                list.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));

            var tithe = new AccountDoc { AccountID = b.Tithe };
            Assert.NotNull(tithe.FindByID());
            Assert.Equal(b.Sunday, tithe.ParentAccountID);
            Assert.Equal("Sunday", tithe.Hang);
            Assert.Equal(1000m, tithe.BudgetAmount);
            tithe.Name = "Tenth";
            // Update returns the account id, and for an id with no account it returns -1.
            Assert.Equal(b.Tithe, tithe.Update());
            Assert.Equal(-1, new AccountDoc { AccountID = int.MaxValue, BudgetYear = b.Year }.Update());
            // ID is the tree id that FindByID filled in, so a lookup by tree id and year finds the
            // renamed account.
            var byTree = new AccountDoc { BudgetYear = b.Year, ID = tithe.ID };
            byTree.FindByTreeID();
            Assert.Equal("Tenth", byTree.Name);

            var doc = new AccountDoc { BudgetYear = b.Year };
            // Only income gwans are listed, since Mission is type 5.
            Assert.Equal(new[] { "Offering", "Other" }, doc.FindByGwan(b.Year, 4).Tables[0].Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
            // A partial name finds Local among the expense accounts.
            Assert.Single(doc.FindByAccountName(5, "Loc").Tables[0].Rows);
            // RowIndexUpdate takes ids in their new order, so listing Thanks first puts it ahead
            // of the renamed Tithe under Sunday.
            doc.RowIndexUpdate(b.Thanks + "," + b.Tithe);
            Assert.Equal(new[] { "Thanks", "Tenth" }, doc.FindByTransType(4).Tables[0].Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt32(r["ParentID"]) == b.Sunday).Select(r => r["Name"].ToString()));

            // deleting a hang takes its moks with it, and no other account under a deleted one
            new AccountDoc { AccountID = b.Other }.UpdateField("Deleted", "1");
            // Delete reports three accounts: Sunday with Tithe and Thanks. Eleven less three would
            // leave eight, but the list has seven after Other was flagged Deleted just above.
            Assert.Equal(3, new AccountDoc { AccountID = b.Sunday }.Delete());
            Assert.Equal(7, doc.FindByBudgetYear().Tables[0].Rows.Count);
        }

        [Fact]
        public void BudgetYearIsOpenedOnceAndSumsItsAccounts()
        {
            var b = new FinanceBook();
            var budget = new BudgetDoc { BudgetYear = b.Year, StartDate = new DateTime(2025, 1, 1), EndDate = new DateTime(2025, 12, 31) };
            // A first Create returns a positive id. A second one for the same year returns 0
            // instead of opening the year again.
            Assert.True(budget.Create() > 0);
            Assert.Equal(0, new BudgetDoc { BudgetYear = b.Year, StartDate = budget.StartDate, EndDate = budget.EndDate }.Create());

            // With only 2025 opened, the next new year is 2026. A date between 2025's start and
            // end maps to 2025, and a date past the end maps to 0.
            Assert.Equal(2026, new BudgetDoc().FindByNewBudgetYear());
            Assert.Equal(2025, new BudgetDoc().BudgetYearBySlipDate(new DateTime(2025, 6, 30)));
            Assert.Equal(0, new BudgetDoc().BudgetYearBySlipDate(new DateTime(2026, 1, 1)));
            var found = new BudgetDoc { BudgetYear = b.Year };
            Assert.NotNull(found.FindByBudgetYear());
            Assert.Equal(new DateTime(2025, 12, 31), found.EndDate);

            // a year's budget is that of the accounts that take slips; a gwan or root holds those under it
            Assert.Equal(1700m, FinanceBook.Dec(FinanceBook.Row(found.AccountsByBudgetYear(4), "Name", "Income"), "BudgetAmount"));
            // Income is 1000 + 500 + 200, and expense is Local's 800.
            Assert.Equal(1700m, found.SumByBudgetYear(b.Year, AccountDoc.EnumTransType.Profit));
            Assert.Equal(800m, found.SumByBudgetYear(b.Year, AccountDoc.EnumTransType.Expense));
            Assert.Equal(1500m, FinanceBook.Dec(FinanceBook.Row(found.AccountsByBudgetYear(4), "Name", "Offering"), "BudgetAmount"));
            // Filtered to the Other gwan, the list holds the gwan and then its hang.
            Assert.Equal(new[] { "Other", "Interest" }, found.AccountsByBudgetYear3(4, "Other").Tables[0].Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));

            // Delete removes the one budget year, and afterwards no year is listed.
            Assert.Equal(1, found.Delete());
            Assert.Empty(new BudgetDoc().FindByAll().Tables[0].Rows);
        }

        [Fact]
        public void ContributionsAreEnteredFoundAndSummed()
        {
            var b = new FinanceBook();
            b.Enter();
            var c = new ContributorDoc();
            // Kim's March is 100.50 + 200 + 30, and the single day 03-09 keeps only the last two.
            Assert.Equal(330.50m, c.ContributeByMemberID("2025-03-01", "2025-03-31", b.Kim));
            Assert.Equal(200m + 30m, c.ContributeByMemberID("2025-03-09", "2025-03-09", b.Kim));
            // The couple sum adds Lee, whose spouse id is Kim, to Kim's own 330.50.
            Assert.Equal(330.50m + 50.25m, c.ContributeByCoupleID("2025-03-01", "2025-03-31", b.Kim));
            // With member id 0, the gift is matched by name.
            Assert.Equal(10m, c.ContributeByMember("2025-03-01", "2025-03-31", 0, b.Park));
            Assert.Equal(3, c.FindByMemberID("2025-03-01", "2025-03-31", b.Kim).Tables[0].Rows.Count);

            var day = c.FindBySlipDate("2025-03-09", b.Tithe).Tables[0];
            // This test does not fix the order of the two rows, so the names are sorted before
            // comparing.
            Assert.Equal(new[] { "Kim", "Lee" }, day.Rows.Cast<DataRow>().Select(r => r["MemberName"].ToString()).OrderBy(n => n));
            var kims = FinanceBook.Row(c.FindByMembers("2025-03-01", "2025-03-31", "Kim"), "MemberName", "Kim");
            Assert.Equal(330.50m, FinanceBook.Dec(kims, "Amount"));
            // Summed by mok under the Sunday hang, Thanks is Kim's 30 plus Park's 10.
            Assert.Equal(40m, FinanceBook.Dec(FinanceBook.Row(c.FindByAccountSumMok("Sunday", "2025-03-01", "2025-03-31"), "Mok", "Thanks"), "Amount"));
            Assert.Equal(2, c.FindBySearchDates("Thanks", "2025-03-01", "2025-03-31").Tables[0].Rows.Count);

            var park = new ContributorDoc();
            // FindByNoMember fills the object with Park's slip, including the mok name of its
            // account.
            park.FindByNoMember(b.Park);
            Assert.Equal("2025-03-16", park.SlipDate);
            Assert.Equal("Thanks", park.Mok);
        }

        [Fact]
        public void ContributionIsCreatedUpdatedAndDeleted()
        {
            var b = new FinanceBook();
            var kim = b.Give(b.Kim, "Kim", 0, "2025-04-06", b.Tithe, 100m);
            var created = new ContributorDoc { MemberID = b.Lee, MemberName = "Lee", SlipDate = "2025-04-06", BudgetYear = 2025, TransType = 4, AccountID = b.Thanks, Amount = 5m };
            // Create returns the new id and also stores it in ContributorID.
            Assert.Equal(created.Create(), created.ContributorID);

            var found = new ContributorDoc { ContributorID = kim.ContributorID };
            Assert.NotNull(found.FindByID());
            Assert.Equal("Tithe", found.Mok);
            Assert.Equal("Offering", found.Gwan);
            // Changing AccountID and saving moves the gift, and the reloaded Mok follows the new
            // account.
            found.Amount = 120m;
            found.AccountID = b.Thanks;
            found.Update();
            var again = new ContributorDoc { ContributorID = kim.ContributorID };
            again.FindByID();
            Assert.Equal(120m, again.Amount);
            Assert.Equal("Thanks", again.Mok);

            // After Delete, Kim's year sums to 0 and FindByID returns null for the old id.
            found.Delete();
            Assert.Equal(0m, new ContributorDoc().ContributeByMemberID("2025-01-01", "2025-12-31", b.Kim));
            Assert.Null(new ContributorDoc { ContributorID = kim.ContributorID }.FindByID());
        }

        [Fact]
        public void ExpenseAndItsTemplate()
        {
            var b = new FinanceBook();
            var e = b.Spend("2025-03-09", b.Local, 70m, "Mart");
            // This expense sets no BudgetYear or TransType and is still created, with an id above
            // the first one.
            var e2 = new ExpenseDoc { AccountID = b.Local, SlipDate = "2025-03-10", Office = "Mart", Amount = 1m };
            Assert.Equal(e2.Create(), e2.ExpenseID);
            Assert.True(e.ExpenseID > 0 && e2.ExpenseID > e.ExpenseID);
            var last = new ExpenseDoc();
            // FindByOffice loads the later of the two Mart expenses, 03-10, together with the mok
            // name of its account.
            last.FindByOffice("Mart");
            Assert.Equal("2025-03-10", last.SlipDate);
            Assert.Equal("Local", last.Mok);
            Assert.Equal("B1", new ExpenseDoc().FindBySlipDate("2025-03-09", b.Local).Tables[0].Rows[0]["Bank"]);
            last.Amount = 2m;
            last.Update();
            // A fresh lookup by id shows that the updated amount was stored.
            Assert.Equal(2m, FinanceBook.Dec(new ExpenseDoc { ExpenseID = last.ExpenseID }.FindByExpenseID().Tables[0].Rows[0], "Amount"));
            last.Delete();
            // Deleting the 03-10 expense leaves only the 03-09 one for Mart.
            Assert.Single(new ExpenseDoc().FindBySearch("Mart").Tables[0].Rows);

            var t = new ExpenseTemplateDoc { AccountID = b.Local, BudgetYear = 2025, TransType = 5, Office = "Power Co", Amount = 45m, GroupName = "monthly", Comment = "power" };
            // A template is created like an expense, and its id lands in ExpenseID.
            Assert.Equal(t.Create(), t.ExpenseID);
            var made = new ExpenseTemplateDoc();
            // Given the template id in both id arguments and a date, ToExpense fills made and also
            // stores a real expense. FindByOffice then finds that expense with the template's
            // amount and comment.
            made.ToExpense(t.ExpenseID, t.ExpenseID, "2025-05-25");
            Assert.Equal("Local", made.Mok);
            Assert.Equal("2025-05-25", made.SlipDate);
            var real = new ExpenseDoc();
            real.FindByOffice("Power Co");
            Assert.Equal(45m, real.Amount);
            Assert.Equal("power", real.Comment);

            // next year's tree gets a Local of its own: the copied template points at it
            var next = new FinanceBook(2026, false);
            // Copy returns 1 for the single 2025 template.
            Assert.Equal(1, t.Copy(2025, 2026));
            var copy = new ExpenseTemplateDoc().FindByBudgetYear(2026).Tables[0].Rows[0];
            Assert.Equal(next.Local, Convert.ToInt32(copy["AccountID"]));
        }
        [Fact]
        public void ReceiptIsIssuedNumberedAndSumsTheYear()
        {
            var b = new FinanceBook();
            b.Enter();
            var r = new ContributorReportDoc { PublishYear = 2025, MemberID = b.Kim, MemberName = "Kim", Amount = 330.50m };
            int id = r.Create();
            // Create returns the id and stores it in ContributorReportID, and the first receipt of
            // the year gets PublishNo 1.
            Assert.Equal(id, r.ContributorReportID);
            int other = new ContributorReportDoc { PublishYear = 2025, MemberID = b.Lee, MemberName = "Lee" }.Create();
            var found = new ContributorReportDoc { ContributorReportID = id };
            found.FindByID();
            Assert.Equal(("Kim", 330.50m, 1), (found.MemberName, found.Amount, found.PublishNo));
            Assert.Equal(1, new ContributorReportDoc { PublishYear = 2025, MemberID = b.Kim }.CountByMemberID());

            // Kim's lines for the year are grouped by mok: Tithe is 100.50 + 200 and Thanks is 30.
            // Lee's 50.25 is not among them.
            var lines = r.ContributeByAccount(id, "2025-01-01", "2025-12-31", b.Kim);
            Assert.Equal(300.50m, FinanceBook.Dec(FinanceBook.Row(lines, "Mok", "Tithe"), "Amount"));
            Assert.Equal(30m, FinanceBook.Dec(FinanceBook.Row(lines, "Mok", "Thanks"), "Amount"));
            // Prints takes a comma-separated list of receipt ids and gives one row for each.
            Assert.Equal(2, r.Prints(id + "," + other).Tables[0].Rows.Count);

            // UpdateByPublishNo overwrites the number, which FindByMemberID then reads as 7.
            r.UpdateByPublishNo(id, 7);
            var byMember = new ContributorReportDoc { PublishYear = 2025 };
            byMember.FindByMemberID(b.Kim);
            Assert.Equal(7, byMember.PublishNo);
            // Delete returns 1, and the count for the member drops to 0.
            Assert.Equal(1, found.Delete());
            Assert.Equal(0, new ContributorReportDoc { PublishYear = 2025, MemberID = b.Kim }.CountByMemberID());
        }
    }
}
