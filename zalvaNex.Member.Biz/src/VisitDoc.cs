/*
 * Holds one visit record as public fields and moves it to and from the database through named
 * procedures, using the connection and command helpers inherited from Base. Every method follows
 * the same pattern: open the connection, prepare a procedure command, add parameters from fields
 * or arguments, execute, and close the connection in finally. Create, Update and Delete write the
 * current field values. The finders return DataSets, while FindByID also copies the first row back
 * into the fields through Row2Doc. Set VisitID or MemberID before calling the methods that read
 * them.
 */
using System;
using System.Data;
using System.Linq;

namespace zalvaNex.Member.Biz
{
    public class VisitDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// Key of the record; Create fills it from the scalar the procedure returns, and Update,
        /// Delete and FindByID send it as the row to act on.
        /// </summary>
        public int VisitID;
        public int MemberID;
        public string Visitor;
        /// <summary>
        /// Kept as text rather than DateTime, so it reaches the procedures as a string and is
        /// whatever text the row held after Row2Doc.
        /// </summary>
        public string Visitdt;
        public string Category;
        public string Subject;
        public string Comment;
        /// <summary>
        /// No method here sends or reads this field, so Row2Doc leaves it at its previous value.
        /// </summary>
        public string MemberName;
        public DateTime Createdt;
        public DateTime Updatedt;
        public int CrWorkerMemberID;
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        /// <summary>
        /// Delete sends this flag as it stands, so set it before calling Delete.
        /// </summary>
        public bool Deleted;
        public decimal VisitExpense;

        public VisitDoc()
        {
            VisitID = 0;
            MemberID = 0;
            Visitor = "";
            // ToShortDateString follows the current culture, so the default text depends on the
            // machine's culture settings.
            Visitdt = DateTime.Today.ToShortDateString();
            Category = "";
            Subject = "";
            Comment = "";
            MemberName = "";
            // Both timestamps start at construction time and change only when Row2Doc finds
            // non-null columns for them.
            Createdt = System.DateTime.Now;
            Updatedt = System.DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;
            VisitExpense = (decimal)0.0;
        }

        //--------------------------------------------------------------------
        // 설  명 : DB record insert
        // 입력값 : None
        // 리턴값 : None
        //--------------------------------------------------------------------
        public void Create()
        {
            // The try, rethrow and finally shape repeats in every method so the connection is
            // closed whether the call succeeds or throws.
            try
            {
                OpenDB();

                InitProcCommand("crm_VisitCreate");
                // Client name comes from static state in ClientDBDoc, not from this object, so it
                // must be set before any call that sends it.
                Command.Parameters.AddWithValue("CN", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@Visitor", Visitor);
                Command.Parameters.AddWithValue("@Category", Category);
                Command.Parameters.AddWithValue("@Visitdt", Visitdt);
                Command.Parameters.AddWithValue("@Subject", Subject);
                Command.Parameters.AddWithValue("@Comment", Comment); 
                Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                // The CrUserID and UpUserID fields are not sent; both user parameters take
                // ClientUserDoc.UserID at call time.
                Command.Parameters.AddWithValue("@CrUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@VisitExpense", VisitExpense);
 
                // The scalar is taken as the new key; for example, a returned 57 sets VisitID to
                // 57.
                object id = ExecuteScalar();
                // A null or DBNull scalar sets VisitID to 0, the same value the constructor uses
                // for a record that has no key.
                if (id != null && !Convert.IsDBNull(id) == true)
                    VisitID = Convert.ToInt32(id);
                else
                    VisitID = 0;
            }
            catch (Exception exc) 
            {
                throw exc; 
            }
            finally
            {
                // Runs after the try block and after any rethrow, so OpenDB and CloseDB stay
                // paired on every path.
                CloseDB();
            }
        }

        public void Update()
        {
            try
            {
                OpenDB();

                // Only the editable fields plus the updater are sent; the creator fields and
                // Deleted are not passed, so this call does not carry them.
                InitProcCommand("crm_VisitUpdate");
                
                // VisitID picks the row to change, so it must hold an existing key, normally set
                // by Create or FindByID.
                Command.Parameters.AddWithValue("@VisitID", VisitID);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@Visitor", Visitor);
                Command.Parameters.AddWithValue("@Category", Category);
                Command.Parameters.AddWithValue("@Visitdt", Visitdt);
                Command.Parameters.AddWithValue("@Subject", Subject);
                Command.Parameters.AddWithValue("@Comment", Comment);

                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@VisitExpense", VisitExpense);


                 
                ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }

        public void Delete()
        {
            try
            {
                OpenDB();

                // Sends only the key, the Deleted flag and the updater, so the other fields need
                // not be loaded first.
                InitProcCommand("crm_VisitDeleteSet");

                Command.Parameters.AddWithValue("@VisitID", VisitID);
                Command.Parameters.AddWithValue("@Deleted", Deleted);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
                
                ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }

       public DataSet Visitors(string startdt, string enddt)
        {
            DataSet ds;
            try
            {
                OpenDB();

                // Both date bounds go through as strings, with no parsing or range check here, so
                // their format must match what the procedure expects.
                InitProcCommand("crm_VisitorsAll");
                Command.Parameters.AddWithValue("CN", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@startdt", startdt);
                Command.Parameters.AddWithValue("@enddt", enddt); 
                ds = ExecuteDataSet();
                // The return inside try still runs the finally block, so the DataSet is returned
                // after CloseDB.
                return ds;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }
         
        public DataSet FindBySearch(string where, string chindNodes)
        {
            DataSet ds;
            try
            {
                OpenDB();

                InitProcCommand("crm_VisitFindAll");
                Command.Parameters.AddWithValue("CN", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@where", where);
                Command.Parameters.AddWithValue("@orgNodes", chindNodes); 
                ds = ExecuteDataSet();
                return ds;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Takes the same arguments and parameter names as FindBySearch and differs only in the
        /// procedure it calls.
        /// </summary>
        public DataSet FindByLast(string where, string chindNodes)
        {
            DataSet ds;
            try
            {
                OpenDB();

                InitProcCommand("crm_VisitFindSearch");
                Command.Parameters.AddWithValue("CN", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@where", where);
                Command.Parameters.AddWithValue("@orgNodes", chindNodes); 
                ds = ExecuteDataSet();
                return ds;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// The visitor name and both date bounds are passed as strings without change.
        /// </summary>
        public DataSet FindByVisitor(string visitor, string startdt, string enddt)
        {
            DataSet ds;
            try
            {
                OpenDB();

                InitProcCommand("crm_VisitFindByVisitor");

                Command.Parameters.AddWithValue("CN", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@visitor", visitor);
                Command.Parameters.AddWithValue("@startdt", startdt);
                Command.Parameters.AddWithValue("@enddt", enddt);

                ds = ExecuteDataSet();
                return ds;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Reads the MemberID field, so assign it before the call; no other field is sent.
        /// </summary>
        public DataSet FindByMemberID()
        {
            DataSet ds;
            try
            {
                OpenDB();

                InitProcCommand("crm_VisitFindByMemberID");

                Command.Parameters.AddWithValue("@MemberID", MemberID);

                ds = ExecuteDataSet();
                return ds;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Unlike FindByMemberID, the member key comes from the memberid argument, and the MemberID
        /// field is neither read nor changed.
        /// </summary>
        public DataSet FindByCategory(int memberid, string categories)
        {
            DataSet ds;
            try
            {
                OpenDB();

                InitProcCommand("crm_VisitFindByCategory");

                Command.Parameters.AddWithValue("@MemberID", memberid);
                Command.Parameters.AddWithValue("@categories", categories);

                ds = ExecuteDataSet();
                return ds;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }

        /// <summary>
        /// Returns the first row of the first table, or null when the DataSet has no table or no
        /// rows.
        /// </summary>
        public DataRow FindByID()
        {
            // Starting at null gives the not-found result without an extra branch.
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("crm_VisitGetByKeyField");

                Command.Parameters.AddWithValue("@VisitID", VisitID);

                ds = ExecuteDataSet();
                // Both counts are checked so that an empty result never indexes a missing table or
                // row.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    // Fields are overwritten only when a row is found; on a miss they keep their
                    // earlier values.
                    Row2Doc(dr);
                }
                return dr;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                CloseDB();
            }
        }

        //--------------------------------------------------------------------
        // 설  명 : DataRow 의 결과를 Properties 값으로 바꿈
        // 입력값 : DataRow
        // 리턴값 : None
        //--------------------------------------------------------------------
        public void Row2Doc(DataRow dr)
        {
            // Each field is copied only when the column exists and is not DBNull, otherwise it
            // keeps its current value, so a row with only VisitID and Subject changes just those
            // two fields. A null dr throws on the first line.
            if (dr.Table.Columns.Contains("VisitID") == true && !dr.IsNull("VisitID"))
                VisitID = Convert.ToInt32(dr["VisitID"]);
            if (dr.Table.Columns.Contains("MemberID") == true && !dr.IsNull("MemberID"))
                MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("Visitor") == true && !dr.IsNull("Visitor"))
                Visitor = dr["Visitor"].ToString();
            if (dr.Table.Columns.Contains("Visitdt") == true && !dr.IsNull("Visitdt"))
                Visitdt = dr["Visitdt"].ToString();
            if (dr.Table.Columns.Contains("Category") == true && !dr.IsNull("Category"))
                Category = dr["Category"].ToString();
            if (dr.Table.Columns.Contains("Subject") == true && !dr.IsNull("Subject"))
                Subject = dr["Subject"].ToString();
            if (dr.Table.Columns.Contains("Comment") == true && !dr.IsNull("Comment"))
                Comment = Convert.ToString(dr["Comment"]);
            if (dr.Table.Columns.Contains("Createdt") == true && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") == true && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") == true && !dr.IsNull("CrWorkerMemberID"))
                CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            if (dr.Table.Columns.Contains("CrUserID") == true && !dr.IsNull("CrUserID"))
                CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") == true && !dr.IsNull("UpWorkerMemberID"))
                UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") == true && !dr.IsNull("UpUserID"))
                UpUserID = dr["UpUserID"].ToString();
            // Convert.ToBoolean accepts a bool or a numeric value, where any non-zero number gives
            // true.
            if (dr.Table.Columns.Contains("Deleted") == true && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);  
            // Convert.ToDecimal keeps the stored amount as it is, so a value of 12.50 gives
            // VisitExpense 12.50.
            if (dr.Table.Columns.Contains("VisitExpense") == true && !dr.IsNull("VisitExpense"))
                VisitExpense = Convert.ToDecimal(dr["VisitExpense"]);
        }
    }
}
