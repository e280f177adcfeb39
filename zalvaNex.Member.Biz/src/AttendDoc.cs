/*
 * Holds one attendance-check record and runs the stored procedures that create, update, delete and
 * query such records, using the connection and command helpers it inherits. Each database method
 * follows the same order: open the connection, prepare the named procedure, add parameters,
 * execute, and close the connection in a finally block even when an exception is rethrown. Several
 * methods read their inputs from this object's public fields rather than from arguments, so
 * callers set fields such as Category, ChkDate or MemberID first. Row2Doc fills those fields from
 * a returned DataRow.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// One instance carries both the values to save and the filters for lookups, so its fields
    /// should be set to match the call about to be made.
    /// </summary>
    public class AttendDoc : Base
    {
        public int AttendChkID;
        public DateTime ChkDate;
        /// <summary>
        /// Yr, Mo, We and Dy are only filled by the constructor and Row2Doc; Creates, Update and
        /// Delete recompute these parts from ChkDate instead of sending these fields.
        /// </summary>
        public int Yr;
        public int Mo;
        public int We;
        public int Dy;
        public string Category;
        public int MemberID;
        public bool Chk;
        public string Comment;
        /// <summary>
        /// ChkRate and ChkCnt are filled only by Row2Doc from query results and are never sent by
        /// any method here.
        /// </summary>
        public double ChkRate;
        public int ChkCnt;
        /// <summary>
        /// AllCnt is set by the constructor only; Row2Doc does not read it from the row.
        /// </summary>
        public int AllCnt;
        public bool UserChecked;
        public DateTime Createdt;
        public DateTime Updatedt;
        public int CrWorkerMemberID;
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        public bool Deleted;

        /// <summary>
        /// Starts as an unsaved record dated today, with empty strings rather than nulls so the
        /// string fields can be passed as parameters without a null check.
        /// </summary>
        public AttendDoc()
        {
            this.AttendChkID = 0;
            this.ChkDate = DateTime.Today;
            this.Yr = DateTime.Today.Year;
            this.Mo = DateTime.Today.Month;
            // We stays 0 here rather than being computed from today's date; the save methods
            // compute it from ChkDate when needed.
            this.We = 0;
            this.Dy = DateTime.Today.Day;
            this.Category = "";
            this.MemberID = 0;
            this.Chk = false;
            this.Comment = "";
            this.ChkRate = 0.0;
            this.ChkCnt = 0;
            this.AllCnt = 0;
            this.UserChecked = false;
            this.Createdt = DateTime.Now;
            this.Updatedt = DateTime.Now;
            this.CrWorkerMemberID = 0;
            this.CrUserID = "";
            this.UpWorkerMemberID = 0;
            this.UpUserID = "";
            this.Deleted = false;
        }

        /// <summary>
        /// Creation is scoped by the client name and the groupID argument, not by MemberID, and
        /// sends no Chk or Comment. The date parts come from ChkDate: for 2024-01-08 it sends Yr
        /// 2024, Mo 1, We 2, Dy 8.
        /// </summary>
        public void Creates(int groupID)
        {
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendChk_Insert");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                Command.Parameters.AddWithValue("@Yr", ChkDate.Year);
                Command.Parameters.AddWithValue("@Mo", ChkDate.Month);
                // The week number comes from GetWeekInYear, so a record created and later deleted
                // on the same ChkDate gets the same We value.
                Command.Parameters.AddWithValue("@We", GetWeekInYear(ChkDate));
                Command.Parameters.AddWithValue("@Dy", ChkDate.Day);
                Command.Parameters.AddWithValue("@Category", Category);
                Command.Parameters.AddWithValue("@GroupID", groupID);
                Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Identifies the row by AttendChkID, which must already be set, for example by Row2Doc.
        /// Unlike Creates and Delete, no client name or group id is sent.
        /// </summary>
        public void Update()
        {
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendChk_Update");
                // AttendChkID keeps its constructor value of 0 unless a caller or Row2Doc sets it.
                Command.Parameters.AddWithValue("@AttendChkID", AttendChkID);
                Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                Command.Parameters.AddWithValue("@Yr", ChkDate.Year);
                Command.Parameters.AddWithValue("@Mo", ChkDate.Month);
                Command.Parameters.AddWithValue("@We", GetWeekInYear(ChkDate));
                Command.Parameters.AddWithValue("@Dy", ChkDate.Day);
                Command.Parameters.AddWithValue("@Category", Category);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@Chk", Chk);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Scoped by client name, ChkDate, Category and the groupID argument, plus the year and
        /// week derived from ChkDate. It does not use AttendChkID or MemberID.
        /// </summary>
        public void Delete(int groupID)
        {
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendChk_Delete");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                Command.Parameters.AddWithValue("@Category", Category);
                Command.Parameters.AddWithValue("@GroupID", groupID);
                Command.Parameters.AddWithValue("@Yr", ChkDate.Year);
                Command.Parameters.AddWithValue("@We", GetWeekInYear(ChkDate));
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Besides the groupID argument, the Category and ChkDate fields act as filters, so set
        /// them before calling.
        /// </summary>
        public DataSet FindByGroupID(int groupID)
        {
            DataSet dataSet;
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendChk_ByGroupID");
                Command.Parameters.AddWithValue("@GroupID", groupID);
                Command.Parameters.AddWithValue("@Category", Category);
                Command.Parameters.AddWithValue("@ChkDate", ChkDate);
                dataSet = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataSet;
        }

        /// <summary>
        /// Takes the date as a string passed straight to the procedure, unlike the other methods,
        /// which send the DateTime field. The scalar result is converted to an int and counts as
        /// checked only when above zero, so 3 gives true and 0 gives false.
        /// </summary>
        public bool IsChecked(string chkDateStr, int groupID)
        {
            bool isChecked = false;
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendChk_IsChecked");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ChkDateStr", chkDateStr);
                Command.Parameters.AddWithValue("@GroupID", groupID);
                // The exception for a result that does not convert to an int passes through the
                // rethrow below.
                if (Convert.ToInt32(this.ExecuteScalar()) > 0)
                    isChecked = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return isChecked;
        }

        /// <summary>
        /// Filters by the Category field together with the client name and groupID; ChkDate is not
        /// sent.
        /// </summary>
        public DataSet ChkDatesByCategory(int groupID)
        {
            DataSet dataSet;
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendChk_ChkDatesByCategory");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Category", Category);
                Command.Parameters.AddWithValue("@GroupID", groupID);
                dataSet = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataSet;
        }

        /// <summary>
        /// The year comes from the yr argument, not from the Yr field, while the member comes from
        /// the MemberID field.
        /// </summary>
        public DataSet YearByMemberID(int yr)
        {
            DataSet dataSet;
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendChk_YearByMemberID");
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@Yr", yr);
                dataSet = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataSet;
        }

        /// <summary>
        /// The category comes from the argument, not from the Category field; MemberID is read from
        /// the field.
        /// </summary>
        public DataSet CateoryByMemberID(string category)
        {
            DataSet dataSet;
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendChk_CateoryByMemberID");
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@Category", category);
                dataSet = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataSet;
        }

        /// <summary>
        /// The week of the year of ChkDate, starting at 1 and adding one for each seven-day step
        /// back that stays in the same year: week n holds days 7(n-1)+1 to 7n of the year, as in
        /// the yearly report. Jan 1 to 7 give 1, Jan 8 gives 2, and Dec 31 gives 53.
        /// </summary>
        private int GetWeekInYear(DateTime ChkDate)
        {
            // The walk works on a copy made from ChkDate's ticks, so the argument is not changed.
            DateTime dateTime = new DateTime(ChkDate.Ticks);
            int year = dateTime.Year;
            int week;
            // Each pass steps back seven days and stops once the year changes, so the loop runs at
            // most 52 times. For Feb 1, Jan 25, 18, 11 and 4 stay in the year, and Dec 28 leaves
            // it, giving week 5.
            for (week = 1; (dateTime = dateTime.AddDays(-7.0)).Year == year; ++week)
            {
            }
            return week;
        }

        /// <summary>
        /// Uses only its arguments, no instance fields. childNodes is passed unchanged as the
        /// child-group-ids parameter, so whatever format the procedure expects must already be
        /// built by the caller.
        /// </summary>
        public DataSet AttendReportByGroup(string category, int yr, string childNodes)
        {
            DataSet dataSet;
            try
            {
                this.OpenDB();
                this.InitProcCommand("AttendReportByGroup");
                Command.Parameters.AddWithValue("@Category", category);
                Command.Parameters.AddWithValue("@Yr", yr);
                Command.Parameters.AddWithValue("@ChildGroupIDs", childNodes);
                dataSet = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return dataSet;
        }

        /// <summary>
        /// Copies a column only when the row's table has it and its value is not DBNull. A missing
        /// or null column leaves the field at its current value, so reading a partial row into a
        /// fresh object keeps the constructor defaults.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // ClientName is not declared in this class; the value is stored on the inherited
            // member of that name.
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                ClientName = Convert.ToString(dr["ClientName"]);
            if (dr.Table.Columns.Contains("AttendChkID") && !dr.IsNull("AttendChkID"))
                AttendChkID = Convert.ToInt32(dr["AttendChkID"]);
            if (dr.Table.Columns.Contains("ChkDate") && !dr.IsNull("ChkDate"))
                ChkDate = Convert.ToDateTime(dr["ChkDate"]);
            if (dr.Table.Columns.Contains("Category") && !dr.IsNull("Category"))
                Category = Convert.ToString(dr["Category"]);
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID"))
                MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("Chk") && !dr.IsNull("Chk"))
                Chk = Convert.ToBoolean(dr["Chk"]);
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
                Comment = Convert.ToString(dr["Comment"]);
            if (dr.Table.Columns.Contains("ChkRate") && !dr.IsNull("ChkRate"))
                ChkRate = Convert.ToDouble(dr["ChkRate"]);
            if (dr.Table.Columns.Contains("ChkCnt") && !dr.IsNull("ChkCnt"))
                ChkCnt = Convert.ToInt32(dr["ChkCnt"]);
            if (dr.Table.Columns.Contains("UserChecked") && !dr.IsNull("UserChecked"))
                UserChecked = Convert.ToBoolean(dr["UserChecked"]);
            if (dr.Table.Columns.Contains("Yr") && !dr.IsNull("Yr"))
                Yr = Convert.ToInt32(dr["Yr"]);
            if (dr.Table.Columns.Contains("Mo") && !dr.IsNull("Mo"))
                Mo = Convert.ToInt32(dr["Mo"]);
            if (dr.Table.Columns.Contains("We") && !dr.IsNull("We"))
                We = Convert.ToInt32(dr["We"]);
            if (dr.Table.Columns.Contains("Dy") && !dr.IsNull("Dy"))
                Dy = Convert.ToInt32(dr["Dy"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID"))
                CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            // CrUserID and UpUserID use ToString rather than Convert.ToString; the null check
            // above already rules out DBNull, so both give the same text.
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
                CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID"))
                UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
                UpUserID = dr["UpUserID"].ToString();
            // Deleted is the last column handled, so an early return when it is missing or null
            // skips nothing else.
            if (!dr.Table.Columns.Contains("Deleted") || dr.IsNull("Deleted"))
                return;
            Deleted = Convert.ToBoolean(dr["Deleted"]);
        }
    }
}
