/*
 * Checks SlipDoc's report queries against the March 2025 slips that FinanceBook.Enter makes, each
 * test on a fresh client built by the FinanceBook constructor. Every expected figure is a sum of
 * those few slips, so changing an entry in Enter moves many numbers here at once. Rows are picked
 * with FinanceBook.Row, which needs exactly one match, and read with Dec. The book and its entries
 * must exist before a SlipDoc is queried. CarryOver adds a 2024 gift after Enter, so only the
 * reports that reach back past the budget year include it.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using zalvaNex.Finance.Biz;
using static zalvaNex.Tests.FinanceBook;

namespace zalvaNex.Tests
{
    /// <summary>The slip reports over FinanceBook.Enter's entries, checked by hand.</summary>
    public class FinanceReportTests
    {
        [Fact]
        public void InOutByDate()
        {
            var b = new FinanceBook();
            b.Enter();
            var slips = new SlipDoc();
            // On 03-09 the income gives two mok rows: Tithe is Kim's 200 plus Lee's 50.25, and
            // Thanks is Kim's 30. The 03-02 and 03-16 slips fall on other days.
            var day = slips.InoutReport("2025-03-09", 4);
            Assert.Equal(2, day.Tables[0].Rows.Count);
            Assert.Equal(250.25m, Dec(Row(day, "Mok", "Tithe"), "Amount"));
            Assert.Equal(30m, Dec(Row(day, "Mok", "Thanks"), "Amount"));
            Assert.Equal(70m, Dec(Row(slips.InoutReport("2025-03-09", 5), "Mok", "Local"), "Amount"));
            // By gwan the same day is summed at the hang: 250.25 + 30 = 280.25 under Sunday.
            Assert.Equal(280.25m, Dec(Row(slips.InoutReportByGwans("2025-03-09", 4, "Offering", true), "Hang", "Sunday"), "Amount"));
            Assert.Equal("Mart", Row(slips.ExpenseReport("2025-03-09", 5, "Mission"), "Mok", "Local")["Office"]);
            Assert.Equal(250.25m, Dec(Row(slips.ContributeReport("2025-03-09"), "Mok", "Tithe"), "Amount"));
            // There is one name row per slip, so Kim's two gifts of 03-09 give two rows.
            Assert.Equal(new[] { "Kim", "Kim", "Lee" }, slips.ContributeNameReport("2025-03-09", "MemberName").Tables[0].Rows.Cast<DataRow>().Select(r => r["MemberName"].ToString()));
            // No slip is entered under the Other gwan, so its day report comes back empty rather
            // than failing.
            Assert.Empty(slips.InReport("2025-03-09", "Other", "MemberName").Tables[0].Rows);
        }

        [Fact]
        public void InOutByDates()
        {
            var b = new FinanceBook();
            b.Enter();
            var slips = new SlipDoc();
            // Over March, Tithe adds the 03-02 gift of 100.50 to the day's 250.25 (350.75), and
            // Thanks adds Park's 10 to 30 (40).
            var month = slips.InoutDatesReport("2025-03-01", "2025-03-31", 4);
            Assert.Equal(350.75m, Dec(Row(month, "Mok", "Tithe"), "Amount"));
            Assert.Equal(40m, Dec(Row(month, "Mok", "Thanks"), "Amount"));
            Assert.Equal(40m, Dec(Row(slips.ContributeDatesReport("2025-03-01", "2025-03-31"), "Mok", "Thanks"), "Amount"));
            // All five March gifts are listed, Park's included, although he has no member id.
            Assert.Equal(5, slips.ContributeNameDatesReport("2025-03-01", "2025-03-31", "MemberNo").Tables[0].Rows.Count);
            // The gwan total is 350.75 + 40. The only Mission expense is on 03-09, so a range
            // starting on 03-10 sums to 0.
            Assert.Equal(390.75m, slips.SumAmountByGwan("2025-03-01", "2025-03-31", 4, "Offering"));
            Assert.Equal(0m, slips.SumAmountByGwan("2025-03-10", "2025-03-31", 5, "Mission"));
            // March holds all of the tithe, April still gets a column holding 0, and Total is
            // their sum.
            var months = Row(slips.Monthly_FindByBudgetYear(2025, 4), "Mok", "Tithe");
            Assert.Equal((350.75m, 0m, 350.75m), (Dec(months, "M03"), Dec(months, "M04"), Dec(months, "Total")));
        }

        [Fact]
        public void CarryOver()
        {
            var b = new FinanceBook();
            b.Enter();
            // last year's closing gift: carried unless the previous years are ignored
            new ContributorDoc { MemberID = b.Kim, MemberName = "Kim", SlipDate = "2024-12-29", BudgetYear = 2024, TransType = 4, AccountID = b.Tithe, Amount = 1000m }.Create();
            var slips = new SlipDoc();
            // With the last flag true, the 1000 of 2024 is left out and the 03-09 carry is only
            // the 03-02 gift of 100.50. Only days with slips give rows, so 03-02, which is before
            // the range, gives none.
            var days = slips.CashInout_CarryByDates("2025-03-09", "2025-03-31", 2025, true).Tables[0];
            Assert.Equal(new[] { "2025-03-09", "2025-03-16" }, days.Rows.Cast<DataRow>().Select(r => r["SlipDate"].ToString()));
            DataRow d9 = days.Rows[0], d16 = days.Rows[1];
            // Balance = Carry + InAmount − OutAmount: 100.50 + 280.25 − 70 = 310.75. That balance
            // becomes the next day's carry, and 310.75 + 10 = 320.75.
            Assert.Equal((100.50m, 280.25m, 70m, 310.75m), (Dec(d9, "Carry"), Dec(d9, "InAmount"), Dec(d9, "OutAmount"), Dec(d9, "Balance")));
            Assert.Equal((310.75m, 10m, 0m, 320.75m), (Dec(d16, "Carry"), Dec(d16, "InAmount"), Dec(d16, "OutAmount"), Dec(d16, "Balance")));
            // With the flag false, the carry takes in the 2024 gift: 1000 + 100.50.
            Assert.Equal(1100.50m, Dec(slips.CashInout_CarryByDates("2025-03-09", "2025-03-31", 2025, false).Tables[0].Rows[0], "Carry"));
            Assert.Equal(1100.50m, Dec(slips.DailyExist_CarryByDates("2025-03-09", "2025-03-31").Tables[0].Rows[0], "Carry"));

            // Through 03-09 with 2024 included: 1000 + 100.50 + 280.25 − 70.
            Assert.Equal(1310.75m, slips.CashInout_AmountCarryByDates("2025-03-01", "2025-03-09"));
            // This is the first gwan's income less the second gwan's expense up to 03-31: 1000 +
            // 390.75 − 70. Other has no income, which leaves −70.
            Assert.Equal(1320.75m, slips.AmountByCarryGwans("2025-03-31", "Offering", "Mission"));
            Assert.Equal(-70m, slips.AmountByCarryGwans("2025-03-31", "Other", "Mission"));
            // Five slips fall in the range: three gifts and the expense on 03-09, and Park's gift
            // on 03-16. The running balance starts from the 100.50 carry.
            var book = slips.CashInout_FindByDates2(2025, "2025-03-09", "2025-03-31", "", true, true).Tables[0];
            Assert.Equal(5, book.Rows.Count);
            Assert.Equal(320.75m, Dec(book.Rows[4], "Balance"));
            // With the first flag false, the balance runs from zero: 320.75 − 100.50 = 220.25.
            Assert.Equal(220.25m, Dec(slips.CashInout_FindByDates2(2025, "2025-03-09", "2025-03-31", "", false, true).Tables[0].Rows[4], "Balance"));
            // From 03-01 the days are 03-02, 03-09 and 03-16. The third row's balance is 1000 +
            // 100.50 + 280.25 − 70 + 10.
            var gwanDays = slips.DailyExist_CarryByDates2("2025-03-01", "2025-03-31", "Offering", "", false, true).Tables[0];
            Assert.Equal(1320.75m, Dec(gwanDays.Rows[2], "Balance"));
        }

        [Fact]
        public void ByAccount()
        {
            var b = new FinanceBook();
            b.Enter();
            var slips = new SlipDoc();
            // The Tithe slips in range give one row per gift, Kim's 200 and then Lee's 50.25,
            // running from the 100.50 carry: 300.50, then 350.75.
            var ledger = slips.TotalLedger_FindByAccount(2025, "2025-03-09", "2025-03-31", 4, b.Tithe).Tables[0];
            Assert.Equal(new[] { "Kim", "Lee" }, ledger.Rows.Cast<DataRow>().Select(r => r["MemberName"].ToString()));
            Assert.Equal((100.50m, 300.50m, 350.75m), (Dec(ledger.Rows[0], "Carry"), Dec(ledger.Rows[0], "Balance"), Dec(ledger.Rows[1], "Balance")));
            // For the gwan, the last balance is the 100.50 carried plus 280.25 and 10 within the
            // range.
            var gwanLedger = slips.TotalLedger_FindByAccount(2025, "2025-03-09", "2025-03-31", 4, b.Offering).Tables[0];
            Assert.Equal(390.75m, Dec(gwanLedger.Rows[gwanLedger.Rows.Count - 1], "Balance"));

            // Offering's budget is its moks' 1000 + 500, and Remain is 1500 − 390.75. Interest has
            // no slips but still gets a row with 0.
            var result = slips.Result_AccountsByDates(2025, "2025-03-01", "2025-03-31", 4, "");
            var offering = Row(result, "Name", "Offering");
            Assert.Equal((1500m, 390.75m, 1109.25m), (Dec(offering, "BudgetAmount"), Dec(offering, "Amount"), Dec(offering, "Remain")));
            Assert.Equal(350.75m, Dec(Row(result, "Name", "Tithe"), "Amount"));
            Assert.Equal(0m, Dec(Row(result, "Name", "Interest"), "Amount"));
            Assert.Equal(3, slips.Result_AccountsByDates2(2025, "2025-03-01", "2025-03-31", 4, "").Tables[0].Rows.Count);
            Assert.Equal(390.75m, Dec(Row(slips.SummaryByTransType(2025, "2025-03-01", "2025-03-31", "", 4), "Gwan", "Offering"), "Amount"));

            // PrevAmount covers 03-01..03-08 (100.50) and Amount covers 03-09..03-15 (280.25;
            // Park's 03-16 gift is outside). Total is their sum, and Remain is 1500 − 380.75.
            var daily = Row(slips.DailyReport(4, 2025, "2025-03-01", "2025-03-08", "2025-03-09", "2025-03-15", "Offering"), "Gwan", "Offering");
            Assert.Equal((100.50m, 280.25m, 380.75m, 1119.25m), (Dec(daily, "PrevAmount"), Dec(daily, "Amount"), Dec(daily, "Total"), Dec(daily, "Remain")));
            Assert.Equal(280.25m, Dec(Row(slips.DailyReportHang(4, 2025, "2025-03-01", "2025-03-08", "2025-03-09", "2025-03-15", ""), "Hang", "Sunday"), "Amount"));
            Assert.Equal(70m, Dec(Row(slips.DailyExists(5, 2025, "2025-03-01", "2025-03-08", "2025-03-09", "2025-03-15"), "Mok", "Local"), "Amount"));
            // Counting by gwan, hang and mok finds the three Tithe slips. An empty hang and mok
            // widen the count to all five Offering gifts.
            Assert.Equal(3, slips.CountByAccount(2025, 4, "Offering", "Sunday", "Tithe"));
            Assert.Equal(5, slips.CountByAccount(2025, 4, "Offering", "", ""));
        }

        [Fact]
        public void SlipsAreMovedInBulk()
        {
            var b = new FinanceBook();
            b.Enter();
            // Park's only slip is the 03-16 Thanks of 10, found by the name given instead of a
            // member id.
            var park = new ContributorDoc();
            park.FindByNoMember(b.Park);
            var slips = new SlipDoc();
            // The bulk updates take slip ids as a comma-separated list. The date update gets the
            // same id twice and still moves the one slip.
            slips.UpdateByAccountID(park.SlipID.ToString(), b.Tithe);
            slips.UpdateBySlipDate(park.SlipID + ", " + park.SlipID, "2025-03-09");
            slips.UpdateByComment(park.SlipID.ToString(), "moved");
            var tithe = Row(slips.InoutReport("2025-03-09", 4), "Mok", "Tithe");
            // Moved onto Tithe on 03-09, the slip joins Kim's and Lee's: three slips, 250.25 + 10.
            Assert.Equal((3, 260.25m), (Convert.ToInt32(tithe["Cnt"]), Dec(tithe, "Amount")));
            // A fresh object reloaded by id shows that the comment and date were stored.
            var moved = new ContributorDoc { ContributorID = park.ContributorID };
            moved.FindByID();
            Assert.Equal(("moved", "2025-03-09"), (moved.Comment, moved.SlipDate));
        }
    }
}
