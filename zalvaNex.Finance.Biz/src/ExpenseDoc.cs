/*
 * Maps one expense slip between public fields and SQL Server stored procedures, using the
 * connection, command and execute helpers it inherits from Base. Every database method follows the
 * same sequence: OpenDB, InitProcCommand with a procedure name, add parameters to the shared
 * Command, execute, then CloseDB in a finally block. Create and Update push the fields out, and
 * Create stores the returned key in ExpenseID. The Find methods return DataSets to the caller,
 * except FindByOffice, which loads a row into this object's fields through Row2Doc.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
	public class ExpenseDoc : Base
	{
		public int SlipID		=0;
		public int ExpenseID	=0;
		public string Post		="";
		public string Office	="";
		public string OfficeManager ="";
		public string OfficePhone = "";
		public string Bank      = "";
		public string BankMember = "";
		public string BankNumber = "";
		public string Comment	="";
		public string SlipDate="";
		public int BudgetYear	=0;
		public int TransType	=0;
		public int AccountID	=0;
		public string Gwan		="";
		public string Hang		="";
		public string Mok		="";
		public Decimal Amount   =0;
		public string SlipMethod="";
		public DateTime Createdt=DateTime.Now;
		public DateTime Updatedt=DateTime.Now;
		/// <summary>
		/// Both user IDs are read from ClientUserDoc.UserID when the object is constructed, so a
		/// later change to that value does not reach an existing instance.
		/// </summary>
		public string CrUserID	= ClientUserDoc.UserID;
		public string UpUserID	= ClientUserDoc.UserID;
		public bool Deleted	=false;


		/// <summary>
		/// Inserts the slip and returns its new key. SlipID and ExpenseID are not sent, and neither
		/// are Gwan, Hang, Mok, Createdt, Updatedt or Deleted.
		/// </summary>
		public int Create()
		{

			try 
			{
				OpenDB();
				// The procedure must be set up before parameters are added, because the parameters
				// go onto the Command it prepares.
				InitProcCommand("spFinanceExpenseDocInsert");
				// ClientName comes from the shared ClientDBDoc rather than from a field, so every
				// insert is scoped to whatever client it holds at call time.
				Command.Parameters.AddWithValue("@ClientName",ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@Post",Post);
				Command.Parameters.AddWithValue("@Office",Office);
				Command.Parameters.AddWithValue("@OfficeManager",OfficeManager);
				Command.Parameters.AddWithValue("@OfficePhone",OfficePhone);
				Command.Parameters.AddWithValue("@Bank",Bank);
				Command.Parameters.AddWithValue("@BankMember",BankMember);
				Command.Parameters.AddWithValue("@BankNumber",BankNumber);
				Command.Parameters.AddWithValue("@Comment",Comment);
				Command.Parameters.AddWithValue("@SlipDate",SlipDate);
				Command.Parameters.AddWithValue("@BudgetYear",BudgetYear);
				Command.Parameters.AddWithValue("@TransType",TransType);
				Command.Parameters.AddWithValue("@AccountID",AccountID);
				Command.Parameters.AddWithValue("@Amount",Amount);
				Command.Parameters.AddWithValue("@SlipMethod",SlipMethod);
				Command.Parameters.AddWithValue("@CrUserID",CrUserID);
				Command.Parameters.AddWithValue("@UpUserID",UpUserID);

				// The first column of the first row is taken as the new key. For example, a result
				// of 42 sets ExpenseID to 42, and a null or DBNull result sets it to 0, which
				// Create then returns.
				object id = ExecuteScalar();
				if ((id != null) && (id != DBNull.Value))
					ExpenseID = Convert.ToInt32(id);
				else
					ExpenseID = 0;
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{	
				// Runs on success and on failure, so each call opens and closes its own
				// connection.
				CloseDB();
			}

			return ExpenseID;
		}

		/// <summary>
		/// Sends both SlipID and ExpenseID together with every editable field. Load or set both IDs
		/// first, for example through Row2Doc. CrUserID is not among the parameters.
		/// </summary>
		public void Update()
		{

			try
			{
				OpenDB();
				InitProcCommand("spFinanceExpenseDocUpdate");
				Command.Parameters.AddWithValue("@ClientName",ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@SlipID",SlipID);
				Command.Parameters.AddWithValue("@ExpenseID",ExpenseID);
				Command.Parameters.AddWithValue("@Post",Post);
				Command.Parameters.AddWithValue("@Office",Office);
				Command.Parameters.AddWithValue("@OfficeManager",OfficeManager);
				Command.Parameters.AddWithValue("@OfficePhone",OfficePhone);
				Command.Parameters.AddWithValue("@Bank",Bank);
				Command.Parameters.AddWithValue("@BankMember",BankMember);
				Command.Parameters.AddWithValue("@BankNumber",BankNumber);
				Command.Parameters.AddWithValue("@Comment",Comment);
				Command.Parameters.AddWithValue("@SlipDate",SlipDate);
				Command.Parameters.AddWithValue("@BudgetYear",BudgetYear);
				Command.Parameters.AddWithValue("@TransType",TransType);
				Command.Parameters.AddWithValue("@AccountID",AccountID);
				Command.Parameters.AddWithValue("@Amount",Amount);
				Command.Parameters.AddWithValue("@SlipMethod",SlipMethod);
				Command.Parameters.AddWithValue("@UpUserID",UpUserID);

				ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				CloseDB();
			}

		}

		/// <summary>
		/// Passes only the two IDs and the updating user, with no ClientName. The method returns
		/// retValue, which is set to 0 and not changed afterwards.
		/// </summary>
		public int Delete()
		{
			int retValue = 0;

			try 
			{
				OpenDB();
				InitProcCommand("spFinanceExpenseDocDelete");
				Command.Parameters.AddWithValue("@SlipID",SlipID);
				Command.Parameters.AddWithValue("@ExpenseID",ExpenseID);
				Command.Parameters.AddWithValue("@UpUserID",UpUserID);

				ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{	
				CloseDB();
			}

			return retValue;
		}

		/// <summary>
		/// Looks up by the ExpenseID field rather than by an argument, so set or load that field
		/// before calling. The DataSet goes to the caller, and the fields stay unchanged.
		/// </summary>
		public DataSet FindByExpenseID()
		{
			DataSet ds;
			try 
			{
				OpenDB();
				InitProcCommand("spFinanceExpenseDocFindByExpenseID");
				Command.Parameters.AddWithValue("@ExpenseID",ExpenseID);

				ds = ExecuteDataSet();
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{	
				CloseDB();
			}
			return ds;
		}

		/// <summary>
		/// Takes the date and account as arguments instead of reading the SlipDate and AccountID
		/// fields. The date string is passed through as given.
		/// </summary>
		public DataSet FindBySlipDate(string slipDate, int accountID)
		{
			DataSet ds;
			try 
			{
				OpenDB();
				InitProcCommand("spFinanceExpenseDocFindBySlipDate");
				Command.Parameters.AddWithValue("@ClientName",ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@SlipDate",slipDate);
				Command.Parameters.AddWithValue("@AccountID",accountID);
								
				ds = ExecuteDataSet();
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{	
				CloseDB();
			}

			return ds;
		}

		public DataSet FindBySearch(string search)
		{
			DataSet ds;
			try 
			{
				OpenDB();
				InitProcCommand("spFinanceExpenseDocFindBySearch");
				Command.Parameters.AddWithValue("@ClientName",ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@Search",search);

				ds = ExecuteDataSet();
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{	
				CloseDB();
			}

			return ds;
		}

		/// <summary>
		/// The start and end dates go to the procedure as strings, so their format is whatever the
		/// procedure accepts.
		/// </summary>
		public DataSet FindBySearchDates(string search, string startdate, string enddate)
		{
			DataSet ds;
			try 
			{
				OpenDB();
				InitProcCommand("spFinanceExpenseDocFindBySearchDates");
				Command.Parameters.AddWithValue("@ClientName",ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@Search",search);
				Command.Parameters.AddWithValue("@startdate",startdate);
				Command.Parameters.AddWithValue("@enddate",enddate);

				ds = ExecuteDataSet();
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{	
				CloseDB();
			}

			return ds;
		}

		/// <summary>
		/// Returns nothing and fills this object's fields instead.
		/// </summary>
		public void FindByOffice(string office)
		{
			try 
			{
				OpenDB();
				InitProcCommand("spFinanceExpenseDocFindByOffice");
				Command.Parameters.AddWithValue("@ClientName",ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@Office",office);

				DataSet ds = ExecuteDataSet();
				// Only the second result table is read, and only its first row. If the procedure
				// returns two tables and the second has three rows, rows two and three are
				// ignored. With fewer than two tables or an empty second table, every field keeps
				// its prior value.
				if(ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
				{
					Row2Doc(ds.Tables[1].Rows[0]);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{	
				CloseDB();
			}
		}

		/// <summary>
		/// Copies a column into a field only if the row's table has that column and the value is
		/// not DBNull. Otherwise the field keeps its current value, so a row with only some columns
		/// updates just those fields. This is the only place Gwan, Hang and Mok are set.
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
			if(dr.Table.Columns.Contains("SlipID") && !dr.IsNull("SlipID"))
				SlipID = Convert.ToInt32(dr["SlipID"]);
			if(dr.Table.Columns.Contains("ExpenseID") && !dr.IsNull("ExpenseID"))
				ExpenseID = Convert.ToInt32(dr["ExpenseID"]);
			if(dr.Table.Columns.Contains("Post") && !dr.IsNull("Post"))
				Post	=	Convert.ToString(dr["Post"]);
			if(dr.Table.Columns.Contains("Office") && !dr.IsNull("Office"))
				Office	=	Convert.ToString(dr["Office"]);
			if(dr.Table.Columns.Contains("OfficeManager") && !dr.IsNull("OfficeManager"))
				OfficeManager	=	Convert.ToString(dr["OfficeManager"]);
			if(dr.Table.Columns.Contains("OfficePhone") && !dr.IsNull("OfficePhone"))
				OfficePhone	=	Convert.ToString(dr["OfficePhone"]);
			if(dr.Table.Columns.Contains("Bank") && !dr.IsNull("Bank"))
				Bank	=	Convert.ToString(dr["Bank"]);
			if(dr.Table.Columns.Contains("BankMember") && !dr.IsNull("BankMember"))
				BankMember	=	Convert.ToString(dr["BankMember"]);
			if(dr.Table.Columns.Contains("BankNumber") && !dr.IsNull("BankNumber"))
				BankNumber	=	Convert.ToString(dr["BankNumber"]);
			if(dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
				Comment	=	Convert.ToString(dr["Comment"]);
			if(dr.Table.Columns.Contains("BudgetYear") && !dr.IsNull("BudgetYear"))
				BudgetYear	=	Convert.ToInt32(dr["BudgetYear"]);
			if(dr.Table.Columns.Contains("TransType") && !dr.IsNull("TransType"))
				TransType	=	Convert.ToInt32(dr["TransType"]);
			if(dr.Table.Columns.Contains("AccountID") && !dr.IsNull("AccountID"))
				AccountID	=	Convert.ToInt32(dr["AccountID"]);
			if(dr.Table.Columns.Contains("Gwan") && !dr.IsNull("Gwan"))
				Gwan	=	Convert.ToString(dr["Gwan"]);
			if(dr.Table.Columns.Contains("Hang") && !dr.IsNull("Hang"))
				Hang	=	Convert.ToString(dr["Hang"]);
			if(dr.Table.Columns.Contains("Mok") && !dr.IsNull("Mok"))
				Mok	=	Convert.ToString(dr["Mok"]);
			if(dr.Table.Columns.Contains("Amount") && !dr.IsNull("Amount"))
				Amount	=	Convert.ToDecimal(dr["Amount"]);
			if(dr.Table.Columns.Contains("SlipMethod") && !dr.IsNull("SlipMethod"))
				SlipMethod	=	Convert.ToString(dr["SlipMethod"]);
			if(dr.Table.Columns.Contains("SlipDate") && !dr.IsNull("SlipDate"))
				SlipDate	=	Convert.ToString(dr["SlipDate"]);
			// Createdt and Updatedt start as the construction time and change only here.
			if(dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
				Createdt	=	Convert.ToDateTime(dr["Createdt"]);
			if(dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
				Updatedt	=	Convert.ToDateTime(dr["Updatedt"]);
			if(dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
				CrUserID	=	dr["CrUserID"].ToString();
			if(dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
				UpUserID	=	dr["UpUserID"].ToString();
			// Convert.ToBoolean accepts a bit column, a number (0 is false and anything else is
			// true) or the strings "True" and "False".
			if(dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
				Deleted	=	Convert.ToBoolean(dr["Deleted"]);

		}
	}
}
