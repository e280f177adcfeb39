/*
 * Runs the finance database's slip procedures for callers: four update methods change a batch of
 * slips, and the rest run report procedures and return a DataSet, a decimal or an int. Each method
 * follows the same sequence: OpenDB, InitProcCommand with a procedure name, parameters added to
 * the inherited Command, one execute call, then CloseDB in a finally block. Update calls send the
 * current user from ClientUserDoc.UserID, and nearly every report sends ClientDBDoc.ClientName as
 * @Server. Because every method builds on the one inherited Command, two calls on the same
 * instance at once would share it.
 */
using System;
using System.Data;
using System.Data.Common;
using zalvaNex.Common.Biz;
namespace zalvaNex.Finance.Biz
{
	/// <summary>
	/// Business layer For DataBase Table SlipDoc
	/// </summary>
	public class SlipDoc : zalvaNex.Common.Biz.Base
	{
		/// <summary>
		/// Does no setup of its own; the connection and command come from the inherited members
		/// that each method opens and closes per call.
		/// </summary>
		public SlipDoc()
		{
		}
		/// <summary>
		/// Sets the account of every slip named in slipids with one procedure call. slipids goes
		/// over as a single string, so the procedure decides how to split it. Nothing is returned.
		/// </summary>
		public void UpdateByAccountID(string slipids, int accountID)
		{
			try
			{
				// The connection is opened before the command is built. The finally block closes
				// it both after success and after a failure, so no call leaves it open.
				OpenDB();

				this.InitProcCommand("dbo.SlipsAccountUpdate");

				this.Command.Parameters.AddWithValue("@SlipIDs", slipids);
				this.Command.Parameters.AddWithValue("@AccountID", accountID);
				// The user ID is read from ClientUserDoc.UserID at call time rather than taken as
				// an argument, so it must already be set before any update runs.
				this.Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
				
				// The affected-row count from ExecuteNonQuery is discarded, so a caller cannot
				// tell how many slips matched.
				ExecuteNonQuery();


			}
			catch (Exception ex)
			{
				// The exception reaches the caller, and the finally block below still runs CloseDB
				// first.
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Same batch pattern as UpdateByAccountID. The date is passed as the caller's string
		/// without parsing here, so its format must suit the procedure.
		/// </summary>
		public void UpdateBySlipDate(string slipids, string slipDate)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.SlipsDateUpdate");

				this.Command.Parameters.AddWithValue("@SlipIDs", slipids);
				this.Command.Parameters.AddWithValue("@SlipDate", slipDate);
				this.Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
				
				ExecuteNonQuery();


			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public void UpdateByComment(string slipids, string comment)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.SlipsCommentUpdate");

				this.Command.Parameters.AddWithValue("@SlipIDs", slipids);
				this.Command.Parameters.AddWithValue("@SlipComment", comment);
				this.Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
				
				ExecuteNonQuery();


			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public void UpdateBySlipMethod(string slipids, string slipmethod)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.SlipsMethodUpdate");

				this.Command.Parameters.AddWithValue("@SlipIDs", slipids);
				this.Command.Parameters.AddWithValue("@SlipMethod", slipmethod);
				this.Command.Parameters.AddWithValue("@UserID", ClientUserDoc.UserID);
				
				ExecuteNonQuery();


			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Report for one sales date and transaction type. The returned DataSet holds whatever
		/// tables the procedure yields.
		/// </summary>
		public DataSet InoutReport(string slipdate, int transtype)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsInOutBySalesDate");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@SalesDate", slipdate);
				this.Command.Parameters.AddWithValue("@TransType", transtype);
				// Returning from inside try still passes through finally, so the connection is
				// closed after the DataSet is filled and before the caller gets it.
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Like InoutReport, but it also passes the gwans string as a filter and calls the expense
		/// procedure.
		/// </summary>
		public DataSet ExpenseReport(string slipdate, int transtype, string gwans)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsExpenseBySalesDate");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@SalesDate", slipdate);
				this.Command.Parameters.AddWithValue("@TransType", transtype);
				this.Command.Parameters.AddWithValue("@gwans", gwans);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public DataSet InoutReportByGwans(string slipdate, int transtype, string gwans, bool mergeHang)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsInOutBySalesDateGwan3");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@SalesDate", slipdate);
				this.Command.Parameters.AddWithValue("@TransType", transtype);
				this.Command.Parameters.AddWithValue("@MergeHang", mergeHang);
				this.Command.Parameters.AddWithValue("@gwans", gwans);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public DataSet InoutDatesReport(string startdate, string enddate, int transtype)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsInOutByTransactDates");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startdate);
				this.Command.Parameters.AddWithValue("@EndDate", enddate);
				this.Command.Parameters.AddWithValue("@TransType", transtype);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Contribution report for one sales date; it has no transaction type or filter parameter.
		/// </summary>
		public DataSet ContributeReport(string slipdate)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsContributionBySalesDate");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@SalesDate", slipdate);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Date-range form of ContributeReport, with both bounds passed as strings.
		/// </summary>
		public DataSet ContributeDatesReport(string startdate, string enddate)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsContributionByTransactDates");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startdate);
				this.Command.Parameters.AddWithValue("@EndDate", enddate);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public DataSet ContributeNameDatesReport(string startdate, string enddate, string sort)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsContributeDateByTransactDates");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startdate);
				this.Command.Parameters.AddWithValue("@EndDate", enddate);
				this.Command.Parameters.AddWithValue("@SortType", sort);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
	public DataSet ContributeNameWithReport(string slipdate, string sort, string gwans)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsContributionDateBySalesDateGwan3");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@SalesDate", slipdate);
				this.Command.Parameters.AddWithValue("@gwans", gwans);
				this.Command.Parameters.AddWithValue("@SortType", sort);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
	public DataSet InReport(string date, string gwans, string sort)
	{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsInByTransactDateGwan");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@TransactDate", date);
				this.Command.Parameters.AddWithValue("@gwans", gwans);
				this.Command.Parameters.AddWithValue("@SortType", sort);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Single-date form of ContributeNameDatesReport, taking a sort string but no filter.
		/// </summary>
		public DataSet ContributeNameReport(string slipdate, string sort)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsContributionDateBySalesDate");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@SalesDate", slipdate);
				this.Command.Parameters.AddWithValue("@SortType", sort);
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		#region Account Summary
		public DataSet Result_AccountsByDates(int budgetYear, string startDate, string endDate, int transType, string gwan)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rResult_AccountsByDates");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Same arguments and parameter names as Result_AccountsByDates, but it calls the "2"
		/// procedure. The choice of method alone selects which procedure runs.
		/// </summary>
		public DataSet Result_AccountsByDates2(int budgetYear, string startDate, string endDate, int transType, string gwan)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rResult_AccountsByDates2");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		#endregion

		#region Total Ledger
		/// <summary>
		/// Ledger for a single account. accountID is an int here, while the grouping filters
		/// elsewhere in this class are strings.
		/// </summary>
		public DataSet TotalLedger_FindByAccount(int budgetYear, string startDate, string endDate, int transType, int accountID)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rTotalLedger_FindByAccount");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@AccountID", accountID);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		#endregion

		/// <summary>
		/// Carry-in and carry-out data for a budget year and date range, with no filter.
		/// </summary>
		public DataSet CashInout_FindByDates(int budgetYear, string startDate, string endDate)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutByDates");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		#region Carrying by Date
		/// <summary>
		/// The signature takes gwan before transType, unlike Result_AccountsByDates. Positional
		/// callers must mind the order even though the parameters are sent by name.
		/// </summary>
		public DataSet SummaryByTransType(int budgetYear, string startDate, string endDate, string gwan, int transType)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rResult_AccountsByTransType");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);
				this.Command.Parameters.AddWithValue("@TransType", transType);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public DataSet CashInout_FindByDates2(int budgetYear, string startDate, string endDate, string gwan, bool showCarrying, bool prevIgnore)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutByDates2");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);
				this.Command.Parameters.AddWithValue("@ShowCarrying", showCarrying);
				this.Command.Parameters.AddWithValue("@PrevIgnore", prevIgnore);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
	/// <summary>
	/// Same arguments as CashInout_FindByDates2, but it calls the "3" procedure.
	/// </summary>
	public DataSet CashInout_FindByDates3(int budgetYear, string startDate, string endDate, string gwan, bool showCarrying, bool prevIgnore)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutByDates3");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);
				this.Command.Parameters.AddWithValue("@ShowCarrying", showCarrying);
				this.Command.Parameters.AddWithValue("@PrevIgnore", prevIgnore);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Returns one decimal from a scalar call instead of a DataSet. amount starts at 0 so an
		/// empty or NULL result yields 0.
		/// </summary>
		public decimal CashInout_AmountCarryByDates(string startDate, string endDate)
		{
			decimal amount = 0;

			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutAmountCarryByDates");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);

				object value = ExecuteScalar();
				// Both a null reference and DBNull.Value leave amount at 0. A value of 1500.25
				// becomes 1500.25m, and a value Convert cannot turn into decimal throws, which the
				// catch passes on.
				if (value != null && value != DBNull.Value) amount = Convert.ToDecimal(value);


			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			// This return is reached only when no exception was thrown, after finally has already
			// closed the connection.
			return amount;
		}
		/// <summary>
		/// Scalar total for a date range, transaction type and gwans filter. It uses the same null
		/// and DBNull rule as CashInout_AmountCarryByDates, so "no result" and a real total of 0
		/// look the same to the caller.
		/// </summary>
		public decimal SumAmountByGwan(string startDate, string endDate, int transType, string gwans)
		{
			decimal amount = 0;

			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsSumAmountByGwan");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@gwans", gwans);

				object value = ExecuteScalar();
				if (value != null && value != DBNull.Value) amount = Convert.ToDecimal(value);


			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			return amount;
		}
		/// <summary>
		/// Scalar total up to endDate only, with separate in and out gwans lists. There is no start
		/// date.
		/// </summary>
		public decimal AmountByCarryGwans(string endDate, string inGwans, string outGwans)
		{
			decimal amount = 0;

			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rSlipsAmountCarryByGwans");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@InGwans", inGwans);
				this.Command.Parameters.AddWithValue("@OutGwans", outGwans);

				object value = ExecuteScalar();
				if (value != null && value != DBNull.Value) amount = Convert.ToDecimal(value);


			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			return amount;
		}
	/// <summary>
	/// Passes the gwanIn and gwanOut strings with matching "All" flags. The procedure decides
	/// whether a true flag overrides its string.
	/// </summary>
	public DataSet DailyExist_CarryByDates2(string startDate, string endDate, string gwanIn,string gwanOut,
		bool gwanInAll,bool gwanOutAll)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutCarryByDates2");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@gwanIn", gwanIn);
				this.Command.Parameters.AddWithValue("@gwanOut", gwanOut);
				this.Command.Parameters.AddWithValue("@gwanInAll", gwanInAll);
				this.Command.Parameters.AddWithValue("@gwanOutAll", gwanOutAll);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Calls rCashInoutCarryByDates with only the server and two dates.
		/// </summary>
		public DataSet DailyExist_CarryByDates(string startDate, string endDate)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutCarryByDates");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);

				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public DataSet CashInout_CarryByDates(string startDate, string endDate, int budgetYear, bool prevIgnore)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutCarryByDates");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@PrevIgnore", prevIgnore);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Gwan-filtered form of CashInout_CarryByDates; it calls its own procedure.
		/// </summary>
		public DataSet CashInout_CarryByDatesGwan(string startDate, string endDate, int budgetYear,
			bool prevIgnore, string gwan)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutCarryByDatesGwan");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@StartDate", startDate);
				this.Command.Parameters.AddWithValue("@EndDate", endDate);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@PrevIgnore", prevIgnore);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		#endregion
		/// <summary>
		/// Month-by-month figures for one budget year and transaction type.
		/// </summary>
		public DataSet Monthly_FindByBudgetYear(int budgetYear, int transType)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutAllMonthsByYear");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@TransType", transType);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public DataSet Monthly_FindByBudgetYear2(int budgetYear, int transType, string gwan)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutAllMonthsByYear2");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		#region Daily
		/// <summary>
		/// Takes two date ranges, the previous period (prevStartdt to prevEndDt) and the current
		/// one (startDt to endDt), each passed as strings.
		/// </summary>
		public DataSet DailyExists(int transType, int budgetYear, string prevStartdt, string prevEndDt, string startDt, string endDt)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutDaily_FindByDatesTransTypePrev");

				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@DatePrevStart", prevStartdt);
				this.Command.Parameters.AddWithValue("@DatePrevEnd", prevEndDt);
				this.Command.Parameters.AddWithValue("@DateStart", startDt);
				this.Command.Parameters.AddWithValue("@DateEnd", endDt);

				// @Server is added after the date parameters in this group, unlike the other
				// methods. That order has no effect on which value each name receives.
				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				
				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public DataSet DailyExists2(int transType, int budgetYear, string prevStartdt, string prevEndDt, string startDt, string endDt,
			string gwan)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutDaily_FindByDatesTransTypePrev2");

				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@DatePrevStart", prevStartdt);
				this.Command.Parameters.AddWithValue("@DatePrevEnd", prevEndDt);
				this.Command.Parameters.AddWithValue("@DateStart", startDt);
				this.Command.Parameters.AddWithValue("@DateEnd", endDt);

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);

				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Same arguments as DailyExists2 but a different procedure, so the method chosen decides
		/// which one runs.
		/// </summary>
		public DataSet DailyReport(int transType, int budgetYear, string prevStartdt, string prevEndDt, string startDt, string endDt,
		string gwan)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutDaily_FindByDatesTransTypePrevGwan");

				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@DatePrevStart", prevStartdt);
				this.Command.Parameters.AddWithValue("@DatePrevEnd", prevEndDt);
				this.Command.Parameters.AddWithValue("@DateStart", startDt);
				this.Command.Parameters.AddWithValue("@DateEnd", endDt);

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);

				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		/// <summary>
		/// Same arguments as DailyReport. Only the procedure name differs.
		/// </summary>
		public DataSet DailyReportHang(int transType, int budgetYear, string prevStartdt, string prevEndDt, string startDt, string endDt,
		string gwan)
		{
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCashInoutDaily_FindByDatesTransTypePrevGwanMok");

				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@DatePrevStart", prevStartdt);
				this.Command.Parameters.AddWithValue("@DatePrevEnd", prevEndDt);
				this.Command.Parameters.AddWithValue("@DateStart", startDt);
				this.Command.Parameters.AddWithValue("@DateEnd", endDt);

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);

				return ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}

		#endregion
		/// <summary>
		/// Counts matches for a year, transaction type and the gwan, hang and mok strings, and
		/// returns the count as an int.
		/// </summary>
		public int CountByAccount(int budgetYear, int transType, string gwan, string hang, string mok)
		{
			int count = 0;
			try
			{
				OpenDB();

				this.InitProcCommand("dbo.rCountBySlipsAccount");

				this.Command.Parameters.AddWithValue("@Server", ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@yyyy", budgetYear);
				this.Command.Parameters.AddWithValue("@TransType", transType);
				this.Command.Parameters.AddWithValue("@Gwan", gwan);
				this.Command.Parameters.AddWithValue("@Hang",hang);
				this.Command.Parameters.AddWithValue("@Mok", mok);
				
				object value = ExecuteScalar();
				// A null or DBNull result gives 0, and a scalar of 12 gives 12. Convert.ToInt32
				// throws OverflowException for a value outside the int range, and that exception
				// is passed to the caller.
				if (value != null && value != DBNull.Value) count = Convert.ToInt32(value);
				else count = 0;

			
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			// Reached only after a successful execute; any failure leaves through the catch
			// instead.
			return count;
		}
	}
}
