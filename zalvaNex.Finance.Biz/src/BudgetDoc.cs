/*
 * Reads and writes budget-year records through stored procedures, keeping one budget's values in
 * the public fields of a BudgetDoc derived from Base. Every database method follows the same
 * sequence: OpenDB, InitProcCommand with a procedure name, parameters added to the shared Command,
 * a scalar or data-set execution, then CloseDB in a finally block so the connection is closed even
 * when the call throws. Each call is scoped by ClientDBDoc.ClientName, passed as @ChurchName.
 * Several methods read BudgetYear from the instance, so it must be set first, either directly or
 * by FindByNewBudgetYear or BudgetYearBySlipDate. FindByBudgetYear copies the first returned row
 * back into the fields through Row2Doc.
 */
using System;
using System.Linq;
using System.Data;

using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    public class BudgetDoc: Base
    {
        public int BudgetID;
        public int BudgetYear;
        public DateTime StartDate;
        public DateTime EndDate;
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CrUserID;
        public string UpUserID;
        public bool Deleted;

        /// <summary>
        /// Defaults describe a new, unsaved budget: ID and year 0, both dates set to today at
        /// midnight, both timestamps set to the current moment, and both user IDs taken from
        /// ClientUserDoc.UserID when the object is built.
        /// </summary>
        public BudgetDoc()
        {
            BudgetID = 0;
            BudgetYear = 0;
            StartDate = DateTime.Today;
            EndDate = DateTime.Today;
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrUserID = ClientUserDoc.UserID;
            UpUserID = ClientUserDoc.UserID;
            Deleted = false;
        }

        /// <summary>
        /// Inserts using BudgetYear, StartDate, EndDate and both user IDs; BudgetID itself is not
        /// sent. Createdt, Updatedt and Deleted are not sent either.
        /// </summary>
        public int Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_Create");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@StartDate", StartDate);
                Command.Parameters.AddWithValue("@EndDate", EndDate);
                Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                object value = ExecuteScalar();
                // The scalar result becomes BudgetID, so a null or DBNull result resets BudgetID
                // to 0 and the method returns 0.
                if (value != null && value != DBNull.Value) BudgetID = Convert.ToInt32(value);
                else BudgetID = 0;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Close DB
                CloseDB();
            }

            return BudgetID;
        }

        /// <summary>
        /// Identifies the budget by BudgetYear alone, not by BudgetID, and passes UpUserID. The
        /// scalar result is returned as a count, or 0 when it is null or DBNull; no field on this
        /// object changes.
        /// </summary>
        public int Delete()
        {
            int count = 0;
            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_Delete");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                object value = ExecuteScalar();
                if (value != null && value != DBNull.Value) count = Convert.ToInt32(value);
                else count = 0;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Close DB
                CloseDB();
            }

            return count;
        }
        /// <summary>
        /// Stores the scalar result in BudgetYear as well as returning it. When the result is null
        /// or DBNull, it falls back to DateTime.Today.Year, so the method never returns 0 unless
        /// the database itself returns 0.
        /// </summary>
        public int FindByNewBudgetYear()
        {
            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_FindByNewBudgetYear");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);

                object value = ExecuteScalar();
                if (value != null && value != DBNull.Value) BudgetYear = Convert.ToInt32(value);
                else BudgetYear = DateTime.Today.Year;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Close DB
                CloseDB();
            }

            return BudgetYear;
        }

        /// <summary>
        /// Overwrites BudgetYear with the year returned for slipDate. A null or DBNull result sets
        /// BudgetYear to 0 rather than keeping the previous value, so a following FindByBudgetYear
        /// or account query would run with year 0.
        /// </summary>
        public int BudgetYearBySlipDate(DateTime slipDate)
        {
            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_ByDate");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@SlipDate", slipDate);

                object value = ExecuteScalar();
                if (value != null && value != DBNull.Value) BudgetYear = Convert.ToInt32(value);
                else BudgetYear = 0;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Close DB
                CloseDB();
            }

            return BudgetYear;
        }

        /// <summary>
        /// Returns the data set exactly as produced for the client; no field on this object is read
        /// or changed.
        /// </summary>
        public DataSet FindByAll()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_FindByAll");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);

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
        /// Combines the instance's BudgetYear with the given transType, which is a plain int here,
        /// and calls sp_Budget_AccountsByBudgetYear2.
        /// </summary>
        public DataSet AccountsByBudgetYear(int transType)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_AccountsByBudgetYear2");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", transType);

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

        public DataSet AccountsByBudgetYear3(int transType, string gwan)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_AccountsByBudgetYear3");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", transType);
                Command.Parameters.AddWithValue("@Gwan", gwan);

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
        /// Looks up the instance's BudgetYear. When a row is found, it fills this object's fields
        /// and is also returned. Otherwise the fields keep their current values and null is
        /// returned.
        /// </summary>
        public DataRow FindByBudgetYear()
        {
            DataRow dr = null;
            DataSet ds = null;

            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_FindByBudgetYear");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);

                ds = ExecuteDataSet();

                // Both checks are needed: Tables[0] throws when no table came back, and Rows[0]
                // throws on an empty table.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];

                    // Copy Row to Doc
                    Row2Doc(dr);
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

            return dr;
        }

        /// <summary>
        /// Unlike the other year-based methods, takes the year as an argument and leaves the
        /// BudgetYear field untouched. It passes the enum transType as the parameter value, and
        /// returns 0 when the result is null or DBNull.
        /// </summary>
        public decimal SumByBudgetYear(int budgetYear, AccountDoc.EnumTransType transType)
        {
            decimal sum = 0;
            try
            {
                OpenDB();
                InitProcCommand("sp_Budget_SumByBudgetYear");

                Command.Parameters.AddWithValue("@ChurchName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
                Command.Parameters.AddWithValue("@TransType", transType);

                object value = ExecuteScalar();
                if (value != null && value != DBNull.Value) sum = Convert.ToDecimal(value);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }

            return sum;
        }

        /// <summary>
        /// Copies only columns that exist in the row's table and are not null. Any other field
        /// keeps its current value. For example, a row holding BudgetYear and StartDate but no
        /// BudgetID column updates just those two fields and leaves BudgetID as it was.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("BudgetID") && !dr.IsNull("BudgetID")) BudgetID = Convert.ToInt32(dr["BudgetID"]);
            if (dr.Table.Columns.Contains("BudgetYear") && !dr.IsNull("BudgetYear")) BudgetYear = Convert.ToInt32(dr["BudgetYear"]);
            if (dr.Table.Columns.Contains("StartDate") && !dr.IsNull("StartDate")) StartDate = Convert.ToDateTime(dr["StartDate"]);
            if (dr.Table.Columns.Contains("EndDate") && !dr.IsNull("EndDate")) EndDate = Convert.ToDateTime(dr["EndDate"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            // User IDs are taken through ToString, so a non-string column value is stored in its
            // text form.
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted = Convert.ToBoolean(dr["Deleted"]);
        } // End of Row2Doc()



    } // End of BudgetDoc Class
}
