/*
 * Holds one account record from a budget tree as public fields and runs the stored procedures that
 * create, change, delete and list such records. Every database method follows the same steps: open
 * the connection with OpenDB, set up the inherited Command with InitProcCommand, add parameters
 * taken from the fields or from arguments, execute, and close the connection in a finally block.
 * Most calls also send ClientDBDoc.ClientName as @ClientName. The single-row lookups copy their
 * result into the fields through Row2Doc, while the list queries return a DataSet and leave the
 * fields unchanged. Callers set AccountID, ID or BudgetYear before calling the methods that read
 * them.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml.Schema;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    /// <summary>
    /// AccountDoc: BizObject based on:
    /// <para>Table       : USR_Account          AccountDoc                               </para>
    /// <para>StoredProc  : spFIN_AccountCRUD</para>
    /// </summary>
    public class AccountDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// -1 means no stored key is known yet; Create replaces it with the key the procedure
        /// returns, or sets it back to -1 if none comes back.
        /// </summary>
        public int AccountID;          // idx
        /// <summary>
        /// Only Row2Doc sets this, from a column named "Parent"; Create and Update never send it.
        /// </summary>
        public int ParentAccountID;     // 상위 AccountID
        public int ParentID;            // 매핑용 Firebird ParentID
        /// <summary>
        /// Update sends this, and FindByTreeID uses it together with ClientName and BudgetYear as
        /// its lookup key; Create does not send it.
        /// </summary>
        public int ID;                  // 매핑용 Firebird ID
        public int TransType;           // 수입/지출 유형			EnumTransType
        public string Name;             // 부서명, 계정명
        public int RowIndex;            // 정렬순서
        /// <summary>
        /// Read by Create, Update, RowIndexUpdate and most list queries; FindByGwan is the one list
        /// query that takes the year as an argument instead.
        /// </summary>
        public int BudgetYear;          // 회계년도				예산이면 0
        public decimal BudgetAmount;    // 예산
        public string BudgetSummary;    // 예산정보
        public string TypeName;         // 부서구분(+교회, +선교단체 ...)
        public int ImageIndex;          // ImageIndex			EnumImageIndex
        public bool IsContribute;       // 헌금포함여부
        public DateTime Createdt;       // 생성일시
        public DateTime Updatedt;       // 갱신일시
        public string CrUserID;         // 생성자ID
        public string UpUserID;         // 수정자ID
        public bool Deleted;            // 삭제여부
        public string Mok;              // 목
        public string Hang;             // 항

        /// <summary>
        /// Key and type fields start at -1, so an unsaved object can be told apart from a stored
        /// one; text fields start empty and numeric fields start at zero.
        /// </summary>
        public AccountDoc()
        {
            AccountID = -1;
            ParentAccountID = -1;
            ParentID = -1;
            ID = -1;
            TransType = -1;
            Name = string.Empty;
            RowIndex = 0;
            BudgetYear = 0;
            BudgetAmount = 0;
            BudgetSummary = string.Empty;
            TypeName = string.Empty;
            ImageIndex = 0;
            IsContribute = false;
            Createdt = System.DateTime.Now;
            Updatedt = System.DateTime.Now;
            // Both user IDs are read from ClientUserDoc.UserID when the object is built, so a
            // later change of user is not seen by this object.
            CrUserID = ClientUserDoc.UserID;
            UpUserID = ClientUserDoc.UserID;
            Deleted = false;
            Mok = "";
            Hang = "";
        }

        #region Constants
        /// <summary>
        /// These are static fields rather than const, so any code can assign new values to them at
        /// run time.
        /// </summary>
        public static string TypeName_Io = "+시온";
        public static string TypeName_Gwan = "+관";
        public static string TypeName_Hang = "+항";
        public static string TypeName_Mok = "+목";
        #endregion 
        #region DB methods
        public int Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountCRUD");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ParentID", ParentID);
                Command.Parameters.AddWithValue("@TransType", TransType);
                Command.Parameters.AddWithValue("@Name", Name);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TypeName", TypeName);
                Command.Parameters.AddWithValue("@ImageIndex", ImageIndex);
                Command.Parameters.AddWithValue("@IsContribute", IsContribute);
                Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                // The procedure's first column of the first row is taken as the new key; for
                // example, a returned 57 makes AccountID 57, and the method also returns 57.
                object newID = ExecuteScalar();
                if (newID != null && newID != DBNull.Value )
                    AccountID = Convert.ToInt32(newID);
                else
                    AccountID = -1;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // CloseDB sits in finally, so the connection is closed whether the call succeeds
                // or throws.
                CloseDB();
            }
            return AccountID;
        }

        public int Update()
        {
            int ret = -1;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountCRUD");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@AccountID", AccountID);
                Command.Parameters.AddWithValue("@ParentID", ParentID);
                Command.Parameters.AddWithValue("@ID", ID);
                Command.Parameters.AddWithValue("@TransType", TransType);
                Command.Parameters.AddWithValue("@Name", Name);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TypeName", TypeName);
                Command.Parameters.AddWithValue("@ImageIndex", ImageIndex);
                Command.Parameters.AddWithValue("@RowIndex", RowIndex);
                Command.Parameters.AddWithValue("@IsContribute", IsContribute);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                object newID = ExecuteScalar();
                if (newID != null && newID != DBNull.Value)
                    ret = Convert.ToInt32(newID);
                else
                    ret = -1;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return ret;
        }

        /// <summary>
        /// Uses its own procedure and sends only AccountID and UpUserID, with no ClientName. The
        /// Deleted field of this object is not updated here.
        /// </summary>
        public int Delete()
        {
            int ret = -1;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountDelete");
                Command.Parameters.AddWithValue("@AccountID", AccountID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

                object newID = ExecuteScalar();
                if (newID != null && newID != DBNull.Value)
                    ret = Convert.ToInt32(newID);
                else
                    ret = -1;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return ret;
        }

        public void RowIndexUpdate(string datas)
        {
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountIndexUpdate");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", this.BudgetYear);
                Command.Parameters.AddWithValue("@Datas", datas);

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
        /// Returns whatever tables the procedure yields for the object's BudgetYear; the fields are
        /// not filled from the result.
        /// </summary>
        public DataSet FindByBudgetYear()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountLstByBudgetYear");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);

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
        /// The TransType filter comes from the argument, not from the TransType field, while
        /// BudgetYear still comes from the field.
        /// </summary>
        public DataSet FindByTransType(int transtype)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountLstByTransType");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", transtype);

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
        /// Sends accountName as given, so any matching rules such as exact or partial match are
        /// decided by the procedure.
        /// </summary>
        public DataSet FindByAccountName(int transtype, string accountName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountLstByAccountName");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", transtype);
                Command.Parameters.AddWithValue("@AccountName", accountName);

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
        /// slipdate is sent as a string, so its format must be one the procedure can read.
        /// </summary>
        public DataSet FindByAmount(int transtype, string slipdate)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountLstByAmount");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", transtype);
                Command.Parameters.AddWithValue("@SlipDate", slipdate);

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
        /// Both year and type come from the arguments, so the object's BudgetYear is ignored here,
        /// unlike in the other list queries.
        /// </summary>
        public DataSet FindByGwan(int budgetYear, int transType)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountLstByGwan");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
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

        /// <summary>
        /// Looks up by AccountID alone, without ClientName. When a row is found it is copied into
        /// the fields and also returned; when none is found, null is returned and the fields keep
        /// their earlier values.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountByAccountID");
                Command.Parameters.AddWithValue("@AccountID", AccountID);
                ds = ExecuteDataSet();

                // Guards against a result with no table or no rows, so an AccountID that is not
                // found gives null instead of an index exception.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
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
        /// Needs ClientName, BudgetYear and ID set; the first matching row fills the fields through
        /// Row2Doc, and the result is null if nothing matches.
        /// </summary>
        public DataRow FindByTreeID()
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountByTreeID");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@ID", ID);
                ds = ExecuteDataSet();

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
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
        #endregion

        #region Field Methods
        /// <summary>
        /// Passes a column name and a value as plain strings together with AccountID; which column
        /// is changed and how the value is converted is decided by the procedure. The matching
        /// field in this object is not updated.
        /// </summary>
        public void UpdateField(string field, string value)
        {
            try
            {
                OpenDB();
                InitProcCommand("spFIN_AccountUpdateField");
                Command.Parameters.AddWithValue("@AccountID", AccountID);
                Command.Parameters.AddWithValue("@Field", field);
                Command.Parameters.AddWithValue("@Value", value);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);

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
        #endregion
        #region Util Methods
        /// <summary>
        /// Copies a column only when the row's table has it and the value is not DBNull, so a
        /// missing or null column leaves the field as it was. For example, a row with AccountID 12
        /// and a null ParentID sets AccountID to 12 and leaves ParentID at its earlier value, such
        /// as -1 from the constructor. A value that cannot be converted makes the matching Convert
        /// call throw.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // The "Parent" column goes to ParentAccountID, while the separate "ParentID" column
            // below goes to ParentID.
            if (dr.Table.Columns.Contains("Parent") && !dr.IsNull("Parent"))
                ParentAccountID = Convert.ToInt32(dr["Parent"]);

            if (dr.Table.Columns.Contains("AccountID") && !dr.IsNull("AccountID"))
                AccountID = Convert.ToInt32(dr["AccountID"]);
            if (dr.Table.Columns.Contains("ParentID") && !dr.IsNull("ParentID"))
                ParentID = Convert.ToInt32(dr["ParentID"]);
            if (dr.Table.Columns.Contains("ID") && !dr.IsNull("ID"))
                ID = Convert.ToInt32(dr["ID"]);
            if (dr.Table.Columns.Contains("TransType") && !dr.IsNull("TransType"))
                TransType = Convert.ToInt32(dr["TransType"]);
            if (dr.Table.Columns.Contains("Name") && !dr.IsNull("Name"))
                Name = Convert.ToString(dr["Name"]);
            if (dr.Table.Columns.Contains("Hang") && !dr.IsNull("Hang"))
                Hang = Convert.ToString(dr["Hang"]);
            if (dr.Table.Columns.Contains("Mok") && !dr.IsNull("Mok"))
                Mok = Convert.ToString(dr["Mok"]);
            if (dr.Table.Columns.Contains("RowIndex") && !dr.IsNull("RowIndex"))
                RowIndex = Convert.ToInt32(dr["RowIndex"]);
            if (dr.Table.Columns.Contains("BudgetYear") && !dr.IsNull("BudgetYear"))
                BudgetYear = Convert.ToInt32(dr["BudgetYear"]);
            if (dr.Table.Columns.Contains("BudgetAmount") && !dr.IsNull("BudgetAmount"))
                BudgetAmount = Convert.ToDecimal(dr["BudgetAmount"]);
            if (dr.Table.Columns.Contains("BudgetSummary") && !dr.IsNull("BudgetSummary"))
                BudgetSummary = Convert.ToString(dr["BudgetSummary"]);
            if (dr.Table.Columns.Contains("TypeName") && !dr.IsNull("TypeName"))
                TypeName = Convert.ToString(dr["TypeName"]);
            if (dr.Table.Columns.Contains("ImageIndex") && !dr.IsNull("ImageIndex"))
                ImageIndex = Convert.ToInt32(dr["ImageIndex"]);
            if (dr.Table.Columns.Contains("IsContribute") && !dr.IsNull("IsContribute"))
                IsContribute = Convert.ToBoolean(dr["IsContribute"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            // Uses ToString on the cell, which gives the same text as Convert.ToString for the
            // non-null values that reach this line.
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
                CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
                UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);
        }
        #endregion    //Util Methods

        #region ENums
        /// <summary>
        /// TransType 구분
        /// </summary>
        public enum EnumTransType
        {
            /// <summary>
            /// Members start at 4, so the constructor's TransType of -1 matches neither member
            /// until a real value is set.
            /// </summary>
            Profit = 4, // 수입
            Expense = 5,   //지출
        }
        /// <summary>
        /// 트리 ImageIndex
        /// </summary>
        public enum EnumImageIndex
        {
            /// <summary>
            /// ImageIndex starts at 0 in the constructor, which is the Root member.
            /// </summary>
            Root = 0,
            Profit = 1,
            Expense = 2,
            Gwan = 3,   // 관
            Hang = 4,   // 항
            Mok = 5,    // 목
        }
        #endregion //ENums
    }
}
