/*
 * Holds one visit log record as public fields and moves it to and from the database through stored
 * procedures. Each database method uses the inherited Base helpers in the same order: open the
 * connection, prepare the procedure command, add parameters, execute, and close in a finally
 * block. FindByVisitId returns raw rows and does not fill the fields. Row2Doc copies a row into
 * the fields.
 */
using System;
using System.Data;

using System.Data.SqlClient;

using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public class VisitLogDoc: Base
    {
        public int VisitLogID;
        public int VisitID;
        public int MemberID;
        public String Visitor;
        /// <summary>
        /// Kept as text, not DateTime, so its format depends on where it was set: the constructor
        /// or Row2Doc.
        /// </summary>
        public String Visitdt;
        public String Category;
        public String Subject;
        public String Comment;
        public String MemberName;
        public DateTime Createdt;
        public DateTime Updatedt;
        public int CrWorkerMemberID;
        public String CrUserID;
        public int UpWorkerMemberID;
        public String UpUserID;
        public bool Deleted;

        public String CategoryVisit;
        public String CategoryReply;
        public String Reply;
        public String Secret;
        public String ReplyDate;
        public String ReplyStatus;
        public int ManagerID;
        public String ManagerName;
        public int JangroID;
        public String JangroName;
        public String MokyangPhones;

        public DateTime Deletedt;
        public String DeletedUser;
        
        /// <summary>
        /// Strings start empty rather than null, so callers can use them without null checks. Ids
        /// start at 0 and timestamps at the current time.
        /// </summary>
        public VisitLogDoc()
        {
            VisitLogID = 0;
            VisitID = 0;
            MemberID = 0;
            Visitor = "";
            // ToShortDateString uses the current culture, so the default text differs between
            // servers with different regional settings.
            Visitdt = DateTime.Today.ToShortDateString();
            Category = "";
            Subject = "";
            Comment = "";
            MemberName = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;
            CategoryVisit = "";
            CategoryReply = "";
            Reply = "";
            Secret = "";
            ReplyDate = "";
            ReplyStatus = "";
            ManagerID = 0;
            ManagerName = "";
            JangroID = 0;
            JangroName = "";
            MokyangPhones = "";
            Deletedt = DateTime.Now;
            DeletedUser = "";
        }


        /// <summary>
        /// Runs proc_i_VisitLog for the given visit and stores the procedure's scalar result in
        /// VisitID. VisitLogID is not changed.
        /// </summary>
        public void Create(int visitId)
        {
            // The finally block closes the connection even when the procedure throws, and the
            // exception still reaches the caller.
            try
            {
                OpenDB();
                InitProcCommand("proc_i_VisitLog");

                Command.Parameters.AddWithValue("@VisitID", visitId);

                Object retVal = ExecuteScalar();
                // ExecuteScalar gives null when the procedure returns no rows, and DBNull when the
                // first cell is NULL. Both cases set VisitID to 0. A returned value of 57 sets
                // VisitID to 57.
                if (retVal != null && retVal != DBNull.Value)
                    VisitID = Convert.ToInt32(retVal);
                else VisitID = 0;
            }
            catch (Exception e)
            { throw e; }
            finally
            { CloseDB(); }
        }

        /// <summary>
        /// Deletes by the VisitID already held in this object, so set it first through Create,
        /// Row2Doc or direct assignment. With the default 0, the procedure receives 0.
        /// </summary>
        public void Delete()
        {
            try
            {
                OpenDB();
                InitProcCommand("dbProc_d_VisitLog");

                Command.Parameters.AddWithValue("@VisitID", VisitID);
                // The deleting user is taken from ClientUserDoc.UserID, not from any field of this
                // record.
                Command.Parameters.AddWithValue("@DeletedUser", ClientUserDoc.UserID);

                ExecuteNonQuery();
            }
            catch (Exception e)
            { throw e; }
            finally
            { CloseDB(); }
        }


        /// <summary>
        /// Returns every table the procedure yields without touching this object's fields. Callers
        /// pick a row and pass it to Row2Doc.
        /// </summary>
        public DataSet FindByVisitId(int visitId)
        {
            // Stays null only if ExecuteDataSet itself returns null, because any exception is
            // rethrown before the return.
            DataSet ds = null;

            try
            {
                OpenDB();
                InitProcCommand("dbProc_s_VisitLogByVisitID");

                Command.Parameters.AddWithValue("@VisitID", visitId);

                ds = ExecuteDataSet();
             }
            catch (Exception e)
            { throw e; }
            finally
            { CloseDB(); }

            return ds;
        }



        

        /// <summary>
        /// Copies a row into the fields, one column at a time. A column that is missing or NULL
        /// leaves its field unchanged, so rows from narrower queries still load. For example, if
        /// the row has no ManagerID column, ManagerID keeps 0 or its earlier value.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("VisitLogID") && !dr.IsNull("VisitLogID")) VisitLogID = Convert.ToInt32(dr["VisitLogID"]);
            if (dr.Table.Columns.Contains("VisitID") && !dr.IsNull("VisitID")) VisitID = Convert.ToInt32(dr["VisitID"]);
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID")) MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("Visitor") && !dr.IsNull("Visitor")) Visitor = dr["Visitor"].ToString();
            // ToString turns a date column into text. For a datetime value this gives the
            // culture's date and time, unlike the constructor's date-only default.
            if (dr.Table.Columns.Contains("Visitdt") && !dr.IsNull("Visitdt")) Visitdt = dr["Visitdt"].ToString();
            if (dr.Table.Columns.Contains("Category") && !dr.IsNull("Category")) Category = dr["Category"].ToString();
            if (dr.Table.Columns.Contains("Subject") && !dr.IsNull("Subject")) Subject = dr["Subject"].ToString();
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment")) Comment = dr["Comment"].ToString();
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID")) CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID")) UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) UpUserID = dr["UpUserID"].ToString();
            // Convert.ToBoolean accepts a bit column read as bool, or a numeric value where
            // nonzero means true.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted = Convert.ToBoolean(dr["Deleted"]);

            if (dr.Table.Columns.Contains("CategoryVisit") && !dr.IsNull("CategoryVisit")) CategoryVisit = dr["CategoryVisit"].ToString();
            if (dr.Table.Columns.Contains("CategoryReply") && !dr.IsNull("CategoryReply")) CategoryReply = dr["CategoryReply"].ToString();
            if (dr.Table.Columns.Contains("Reply") && !dr.IsNull("Reply")) Reply = dr["Reply"].ToString();
            if (dr.Table.Columns.Contains("Secret") && !dr.IsNull("Secret")) Secret = dr["Secret"].ToString();
            if (dr.Table.Columns.Contains("ReplyDate") && !dr.IsNull("ReplyDate")) ReplyDate = dr["ReplyDate"].ToString();
            if (dr.Table.Columns.Contains("ReplyStatus") && !dr.IsNull("ReplyStatus")) ReplyStatus = dr["ReplyStatus"].ToString();
            if (dr.Table.Columns.Contains("ManagerID") && !dr.IsNull("ManagerID")) ManagerID = Convert.ToInt32(dr["ManagerID"]);
            if (dr.Table.Columns.Contains("ManagerName") && !dr.IsNull("ManagerName")) ManagerName = dr["ManagerName"].ToString();
            if (dr.Table.Columns.Contains("JangroID") && !dr.IsNull("JangroID")) JangroID = Convert.ToInt32(dr["JangroID"]);
            if (dr.Table.Columns.Contains("JangroName") && !dr.IsNull("JangroName")) JangroName = dr["JangroName"].ToString();
            if (dr.Table.Columns.Contains("MokyangPhones") && !dr.IsNull("MokyangPhones")) MokyangPhones = dr["MokyangPhones"].ToString();

            // Deletedt and DeletedUser are set only from the row. Delete does not change them on
            // this object.
            if (dr.Table.Columns.Contains("Deletedt") && !dr.IsNull("Deletedt")) Deletedt = Convert.ToDateTime(dr["Deletedt"]);
            if (dr.Table.Columns.Contains("DeletedUser") && !dr.IsNull("DeletedUser")) DeletedUser = dr["DeletedUser"].ToString();
        }

    }
}
