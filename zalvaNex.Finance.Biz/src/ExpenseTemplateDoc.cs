/*
 * Maps rows of an expense-template table to a mutable object whose public fields mirror one row.
 * Every database method follows the same order: OpenDB, InitProcCommand with a procedure name,
 * parameters added to the inherited Command, one execute call, and then CloseDB in a finally
 * block. Create and Update read the instance fields as input. FindByOffice, ToExpense,
 * ToExpenseComment and UpdateRowIndex write the first returned row back into those fields through
 * Row2Doc. The other finders return a raw DataSet, and the UpdateBy methods change many slips at
 * once from a single id string.
 */
using System;

using System.Data;
using System.Data.SqlClient;

using zalvaNex.Common.Biz;


namespace zalvaNex.Finance.Biz
{
    /// <summary>
    /// Public fields hold the state of one template row. A new instance is empty apart from its
    /// timestamps and user ids. Create, Update, Delete and FindByExpenseID read whatever values the
    /// caller has set on it beforehand, so set fields before calling them.
    /// </summary>
    public class ExpenseTemplateDoc : Base
    {
        /// <summary>
        /// Update and Delete send this as a key together with ExpenseID. Create neither sends it
        /// nor sets it.
        /// </summary>
        public int SlipID;
        /// <summary>
        /// Create sets this from the scalar the procedure returns. Update, Delete and
        /// FindByExpenseID read it, so it must hold the target id before those calls.
        /// </summary>
        public int ExpenseID;
        public string Post;
        public string Office;
        public string OfficeManager;
        public string OfficePhone;
        public string Bank;
        public string BankMember;
        public string BankNumber;
        public string Comment;
        public string SlipDate;
        public int BudgetYear;
        public int TransType;
        public int AccountID;
        /// <summary>
        /// Row2Doc loads Gwan, Hang and Mok from columns G, H and M. No method here sends them to
        /// the database, so changing them alone does not change a stored row.
        /// </summary>
        public string Gwan;
        public string Hang;
        public string Mok;
        public decimal Amount;
        public string SlipMethod;
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CrUserID;
        public string UpUserID;
        public bool Deleted;
        public string GroupName;
        /// <summary>
        /// Only Row2Doc fills this. Create and Update don't send it; row positions go through
        /// UpdateRowIndex instead.
        /// </summary>
        public int RowIndex;
        public int AddCnt;

        public ExpenseTemplateDoc()
        {
            SlipID = 0;
            ExpenseID = 0;
            Post = "";
            Office = "";
            OfficeManager = "";
            OfficePhone = "";
            Bank = "";
            BankMember = "";
            BankNumber = "";
            Comment = "";
            SlipDate = "";
            BudgetYear = 0;
            TransType = 0;
            AccountID = 0;
            Gwan = "";
            Hang = "";
            Mok = "";
            Amount = 0;
            SlipMethod = "";
            // Both timestamps take the local clock at construction. Neither is sent by Create or
            // Update, so they only carry stored values after Row2Doc overwrites them.
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            // The user id is read from ClientUserDoc when the object is built. An instance kept
            // across a change of user still carries the earlier id into Create and Update.
            CrUserID = ClientUserDoc.UserID;
            UpUserID = ClientUserDoc.UserID;
            Deleted = false;
            GroupName = "";
            RowIndex = 0;
            AddCnt = 0;
        }

        /// <summary>
        /// Sends the current fields, except the ids, timestamps, RowIndex and the G/H/M fields, and
        /// returns the id the procedure yields. The same id is stored in ExpenseID.
        /// </summary>
        public int Create()
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_Create");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Post", Post);
                Command.Parameters.AddWithValue("@Office", Office);
                Command.Parameters.AddWithValue("@OfficeManager", OfficeManager);
                Command.Parameters.AddWithValue("@OfficePhone", OfficePhone);
                Command.Parameters.AddWithValue("@Bank", Bank);
                Command.Parameters.AddWithValue("@BankMember", BankMember);
                Command.Parameters.AddWithValue("@BankNumber", BankNumber);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@SlipDate", SlipDate);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", TransType);
                Command.Parameters.AddWithValue("@AccountID", AccountID);
                Command.Parameters.AddWithValue("@Amount", Amount);
                Command.Parameters.AddWithValue("@SlipMethod", SlipMethod);
                Command.Parameters.AddWithValue("@GroupName", GroupName);
                Command.Parameters.AddWithValue("@AddCnt", AddCnt);
                Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                // A null or DBNull scalar yields 0, so a return of 0 means no id came back. For a
                // scalar of 57, ExpenseID becomes 57 and that is returned.
                object val = ExecuteScalar();
                if (val != null && val != DBNull.Value)
                    ExpenseID = Convert.ToInt32(val);
                else
                    ExpenseID = 0;
            }
            catch (Exception oEx)
            {
                // The exception propagates to the caller; the finally block still runs on the way
                // out.
                throw oEx;
            }
            finally
            {
                // This runs on success and on failure, so OpenDB and CloseDB stay paired within
                // each call.
                CloseDB();
            }

            return ExpenseID;
        }

        public static string DF_COUNT = "DF_COUNT";
        public static string DF_MONTH = "DF_MONTH";
        /// <summary>
        /// Passes both budget years and the client name to the copy procedure. Returns its scalar
        /// as an int, or 0 when the scalar is null or DBNull. Instance fields are neither read nor
        /// changed.
        /// </summary>
        public int Copy(int prevBudgetYear, int nextBudgetYear)
        {
            int result = 0;
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_Copy");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@PrevBudgetYear", prevBudgetYear);
                Command.Parameters.AddWithValue("@NextBudgetYear", nextBudgetYear);

                // A scalar of 12 returns 12. A non-numeric scalar makes Convert.ToInt32 throw, and
                // that exception reaches the caller after CloseDB.
                object val = ExecuteScalar();
                if (val != null && val != DBNull.Value)
                    result = Convert.ToInt32(val);
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }

            return result;
        }

        /// <summary>
        /// Sends every editable field keyed by SlipID and ExpenseID. Fields that were never loaded
        /// or set go out as their constructor defaults, such as empty strings and 0, so load the
        /// row with Row2Doc before editing a subset.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_Update");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@SlipID", SlipID);
                Command.Parameters.AddWithValue("@ExpenseID", ExpenseID);
                Command.Parameters.AddWithValue("@Post", Post);
                Command.Parameters.AddWithValue("@Office", Office);
                Command.Parameters.AddWithValue("@OfficeManager", OfficeManager);
                Command.Parameters.AddWithValue("@OfficePhone", OfficePhone);
                Command.Parameters.AddWithValue("@Bank", Bank);
                Command.Parameters.AddWithValue("@BankMember", BankMember);
                Command.Parameters.AddWithValue("@BankNumber", BankNumber);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@SlipDate", SlipDate);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", TransType);
                Command.Parameters.AddWithValue("@AccountID", AccountID);
                Command.Parameters.AddWithValue("@Amount", Amount);
                Command.Parameters.AddWithValue("@SlipMethod", SlipMethod);
                Command.Parameters.AddWithValue("@GroupName", GroupName);
                Command.Parameters.AddWithValue("@AddCnt", AddCnt);
                // Only UpUserID is passed here; CrUserID is not part of an update.
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                ExecuteNonQuery();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
        }

        public int Delete()
        {
            int result = 0;
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_Delete");
                Command.Parameters.AddWithValue("@SlipID", SlipID);
                Command.Parameters.AddWithValue("@ExpenseID", ExpenseID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                ExecuteNonQuery();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }

            return result;
        }

        /// <summary>
        /// Looks up by the ExpenseID field rather than a parameter, so set ExpenseID first. The
        /// DataSet is returned without touching other fields; pass one of its rows to Row2Doc to
        /// load it.
        /// </summary>
        public DataSet FindByExpenseID()
        {
            DataSet ds;
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_FindByExpenseID");
                Command.Parameters.AddWithValue("@ExpenseID", ExpenseID);

                ds = ExecuteDataSet();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// The year comes from the argument, and the BudgetYear field is left untouched.
        /// </summary>
        public DataSet FindByBudgetYear(int budgetYear)
        {
            DataSet ds;
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_FindByBudgetYear");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", budgetYear);

                ds = ExecuteDataSet();
            }
            catch (Exception oEx)
            {
                throw oEx;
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

                InitProcCommand("Finace_ExpenseTemplate_FindBySearch");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@G_Hang_Mok", search);

                ds = ExecuteDataSet();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        /// <summary>
        /// Dates travel as strings, so their format must be one the procedure accepts. No parsing
        /// or range check happens in this method.
        /// </summary>
        public DataSet FindBySearchDates(string search, string startdate, string enddate)
        {
            DataSet ds;
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_FindBySearchDates");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@G_Hang_Mok", search);
                Command.Parameters.AddWithValue("@StartDate", startdate);
                Command.Parameters.AddWithValue("@EndDate", enddate);

                ds = ExecuteDataSet();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }


        /// <summary>
        /// Loads the first row of the first result table into this instance. With no table or no
        /// rows, the fields keep their previous values, so callers that need to detect a miss must
        /// check the fields themselves.
        /// </summary>
        public void FindByOffice(string office)
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_FindByOffice");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Office", office);

                DataSet ds = ExecuteDataSet();
                // Both checks are needed, because indexing Tables[0] or Rows[0] on an empty result
                // would throw.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// The ids and slip date come from the arguments rather than from fields. Both user ids are
        /// taken from ClientUserDoc at call time, not from the CrUserID or UpUserID fields. Any
        /// returned row is merged into this instance through Row2Doc.
        /// </summary>
        public void ToExpense(int expenseTempateID, int slipTemplateID, string slipdate)
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_ToExpense");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ExpenseTempateID", expenseTempateID);
                Command.Parameters.AddWithValue("@SlipTemplateID", slipTemplateID);
                Command.Parameters.AddWithValue("@SlipDate", slipdate);
                Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);

                DataSet ds = ExecuteDataSet();
                // Reading happens only when a row exists; otherwise the instance is left as it was
                // before the call.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
        }

        public void ToExpenseComment(int expenseTempateID, int slipTemplateID, string slipdate, string comment)
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_ToExpenseComment");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ExpenseTempateID", expenseTempateID);
                Command.Parameters.AddWithValue("@SlipTemplateID", slipTemplateID);
                Command.Parameters.AddWithValue("@SlipDate", slipdate);
                Command.Parameters.AddWithValue("@Comment", comment);
                Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);

                DataSet ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
        }

        public void UpdateRowIndex(string datas)
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_UpdateRowIndex");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Datas", datas);

                DataSet ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
        }

        public void UpdateByAccountID(string slipids, int accountID)
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_UpdateByAccountID");
                Command.Parameters.AddWithValue("@SlipIDs", slipids);
                Command.Parameters.AddWithValue("@AccountID", accountID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);

                ExecuteNonQuery();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
        }       

        /// <summary>
        /// Follows the same pattern as UpdateByAccountID, setting the slip date for every listed
        /// slip.
        /// </summary>
        public void UpdateBySlipDate(string slipids, string slipDate)
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_UpdateBySlipDate");
                Command.Parameters.AddWithValue("@SlipIDs", slipids);
                Command.Parameters.AddWithValue("@SlipDate", slipDate);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);

                ExecuteNonQuery();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }

        }
        /// <summary>
        /// Follows the same pattern as UpdateByAccountID, setting the slip method for every listed
        /// slip.
        /// </summary>
        public void UpdateBySlipMethod(string slipids, string slipmethod)
        {
            try
            {
                OpenDB();

                InitProcCommand("Finace_ExpenseTemplate_UpdateBySlipMethod");
                Command.Parameters.AddWithValue("@SlipIDs", slipids);
                Command.Parameters.AddWithValue("@SlipMethod", slipmethod);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);

                ExecuteNonQuery();
            }
            catch (Exception oEx)
            {
                throw oEx;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Copies each column that exists and is not DBNull into the matching field and leaves all
        /// other fields as they were. For example, a row holding only SlipID 5 and Amount 1000 sets
        /// those two fields and keeps everything else.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // The Columns.Contains check lets partial result sets be loaded, since reading a
            // missing column by name throws. The DBNull check keeps Convert.ToInt32 from throwing
            // on nulls.
            if (dr.Table.Columns.Contains("SlipID") && dr["SlipID"] != DBNull.Value) SlipID = Convert.ToInt32(dr["SlipID"]);
            if (dr.Table.Columns.Contains("ExpenseID") && dr["ExpenseID"] != DBNull.Value) ExpenseID = Convert.ToInt32(dr["ExpenseID"]);
            // For strings, the DBNull check keeps the old value, since Convert.ToString would turn
            // DBNull into an empty string.
            if (dr.Table.Columns.Contains("Post") && dr["Post"] != DBNull.Value) Post = Convert.ToString(dr["Post"]);
            if (dr.Table.Columns.Contains("Office") && dr["Office"] != DBNull.Value) Office = Convert.ToString(dr["Office"]);
            if (dr.Table.Columns.Contains("OfficeManager") && dr["OfficeManager"] != DBNull.Value) OfficeManager = Convert.ToString(dr["OfficeManager"]);
            if (dr.Table.Columns.Contains("OfficePhone") && dr["OfficePhone"] != DBNull.Value) OfficePhone = Convert.ToString(dr["OfficePhone"]);
            if (dr.Table.Columns.Contains("Bank") && dr["Bank"] != DBNull.Value) Bank = Convert.ToString(dr["Bank"]);
            if (dr.Table.Columns.Contains("BankMember") && dr["BankMember"] != DBNull.Value) BankMember = Convert.ToString(dr["BankMember"]);
            if (dr.Table.Columns.Contains("BankNumber") && dr["BankNumber"] != DBNull.Value) BankNumber = Convert.ToString(dr["BankNumber"]);
            if (dr.Table.Columns.Contains("Comment") && dr["Comment"] != DBNull.Value) Comment = Convert.ToString(dr["Comment"]);
            if (dr.Table.Columns.Contains("BudgetYear") && dr["BudgetYear"] != DBNull.Value) BudgetYear = Convert.ToInt32(dr["BudgetYear"]);
            if (dr.Table.Columns.Contains("TransType") && dr["TransType"] != DBNull.Value) TransType = Convert.ToInt32(dr["TransType"]);
            if (dr.Table.Columns.Contains("AccountID") && dr["AccountID"] != DBNull.Value) AccountID = Convert.ToInt32(dr["AccountID"]);
            // Columns G, H and M feed Gwan, Hang and Mok, so result sets must use these short
            // column names for the fields to fill.
            if (dr.Table.Columns.Contains("G") && dr["G"] != DBNull.Value) Gwan = Convert.ToString(dr["G"]);
            if (dr.Table.Columns.Contains("H") && dr["H"] != DBNull.Value) Hang = Convert.ToString(dr["H"]);
            if (dr.Table.Columns.Contains("M") && dr["M"] != DBNull.Value) Mok = Convert.ToString(dr["M"]);
            if (dr.Table.Columns.Contains("Amount") && dr["Amount"] != DBNull.Value) Amount = Convert.ToDecimal(dr["Amount"]);
            if (dr.Table.Columns.Contains("SlipMethod") && dr["SlipMethod"] != DBNull.Value) SlipMethod = Convert.ToString(dr["SlipMethod"]);
            if (dr.Table.Columns.Contains("SlipDate") && dr["SlipDate"] != DBNull.Value) SlipDate = Convert.ToString(dr["SlipDate"]);
            if (dr.Table.Columns.Contains("Createdt") && dr["Createdt"] != DBNull.Value) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && dr["Updatedt"] != DBNull.Value) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrUserID") && dr["CrUserID"] != DBNull.Value) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && dr["UpUserID"] != DBNull.Value) UpUserID = dr["UpUserID"].ToString();
            // Convert.ToBoolean turns any nonzero number into true, and a string converts only if
            // it reads True or False.
            if (dr.Table.Columns.Contains("Deleted") && dr["Deleted"] != DBNull.Value) Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("GroupName") && dr["GroupName"] != DBNull.Value) GroupName = Convert.ToString(dr["GroupName"]);
            if (dr.Table.Columns.Contains("AddCnt") && dr["AddCnt"] != DBNull.Value) AddCnt = Convert.ToInt32(dr["AddCnt"]);
            if (dr.Table.Columns.Contains("RowIndex") && dr["RowIndex"] != DBNull.Value) RowIndex = Convert.ToInt32(dr["RowIndex"]);
        }
    }
}
