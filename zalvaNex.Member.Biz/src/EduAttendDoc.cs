/*
 * Holds one attendance-check record, keyed by EduAttendChkID, EduID and ChkDate, plus member
 * details that query results can carry, and moves it to and from the database through stored
 * procedures. Each database method runs the same sequence: OpenDB, InitProcCommand with a
 * procedure name, parameters added to base.Command from the instance fields, execute, and CloseDB
 * in a finally block. Callers must set the needed fields before calling. Year, month, week and day
 * parameters are always derived from ChkDate and never taken from the Yr, Mo, We and Dy fields.
 * Row2Doc fills the fields from a DataRow, such as one from the DataSet that FindByEduID returns.
 */
using zalvaNex.Common.Biz;
using System;
using System.Data;
namespace zalvaNex.Member.Biz
{
	public class EduAttendDoc : Base
	{
		public int EduAttendChkID;
		public DateTime ChkDate;
		/// <summary>
		/// Yr, Mo, We and Dy are only filled by the constructor and Row2Doc. Setting them before a
		/// write has no effect, because every write recomputes these values from ChkDate.
		/// </summary>
		public int Yr;
		public int Mo;
		public int We;
		public int Dy;
		public int EduID;
		public int MemberID;
		public bool Chk;
		public string Comment;
		/// <summary>
		/// ChkRate and ChkCnt are read from result rows by Row2Doc and are never sent by any write
		/// here. No column is mapped to AllCnt, so AllCnt keeps its constructor value of 0.
		/// </summary>
		public double ChkRate;
		public int ChkCnt;
		public int AllCnt;
		public bool UserChecked;
		public DateTime Createdt;
		public DateTime Updatedt;
		public int CrWorkerMemberID;
		public string CrUserID;
		public int UpWorkerMemberID;
		public string UpUserID;
		public bool Deleted;
		public string BirthLunar;
		public string BirthYear;
		public string BirthMonth;
		public string BirthDay;
		public string BirthDate1;
		public string BirthDate2;
		public string MemberName;
		public string MemberNameCall;
		public string Dong;
		public string Bunji;
		public string Zip;
		public string ResNo;
		public string StartDt;
		public string EndDt;
		/// <summary>
		/// Starts the date parts at today, but sets We to 0 instead of today's week, so We matches
		/// ChkDate only after Row2Doc loads it. ChkDate is midnight from DateTime.Today, while
		/// Createdt and Updatedt carry the current time of day.
		/// </summary>
		public EduAttendDoc()
		{
			this.EduAttendChkID = 0;
			this.ChkDate = DateTime.Today;
			this.Yr = DateTime.Today.Year;
			this.Mo = DateTime.Today.Month;
			this.We = 0;
			this.Dy = DateTime.Today.Day;
			this.EduID = 0;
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
			this.BirthLunar = "";
			this.BirthYear = "";
			this.BirthMonth = "";
			this.BirthDay = "";
			this.BirthDate1 = "";
			this.BirthDate2 = "";
			this.MemberName = "";
			this.MemberNameCall = "";
			this.Dong = "";
			this.Bunji = "";
			this.Zip = "";
			this.ResNo = "";
			this.StartDt = "";
			this.EndDt = "";
		}
		/// <summary>
		/// Sends only the EduID, ChkDate, the ClientName from ClientDBDoc, and the creator and
		/// updater identities. MemberID, Chk and Comment are not passed, so the procedure receives
		/// no per-member data from this call.
		/// </summary>
		public void Creates()
		{
			try
			{
				this.OpenDB();
				this.InitProcCommand("dbo.spSaveEduAttendChk");
				base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
				base.Command.Parameters.AddWithValue("@ChkDate", this.ChkDate);
				base.Command.Parameters.AddWithValue("@Yr", this.ChkDate.Year);
				base.Command.Parameters.AddWithValue("@Mo", this.ChkDate.Month);
				// For a ChkDate on day 10 of a month, this sends Dy 10 and We 1, because (10 - 1)
				// / 7 = 1.
				base.Command.Parameters.AddWithValue("@We", this.GetWeekOfMonth(this.ChkDate));
				base.Command.Parameters.AddWithValue("@Dy", this.ChkDate.Day);
				base.Command.Parameters.AddWithValue("@EduID", this.EduID);
				base.Command.Parameters.AddWithValue("@CrWorkerMemberID", this.CrWorkerMemberID);
				base.Command.Parameters.AddWithValue("@CrUserID", this.CrUserID);
				base.Command.Parameters.AddWithValue("@UpWorkerMemberID", this.UpWorkerMemberID);
				base.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				base.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs whether the call succeeds or throws, so the connection opened above is
				// closed on both paths.
				this.CloseDB();
			}
		}
		/// <summary>
		/// Identifies the row by EduAttendChkID and rewrites its date parts, member, check flag and
		/// comment. Only the updater identity is passed, and no ClientName is sent.
		/// </summary>
		public void Update()
		{
			try
			{
				this.OpenDB();
				this.InitProcCommand("dbo.spModifyEduAttendChk");
				base.Command.Parameters.AddWithValue("@EduAttendChkID", this.EduAttendChkID);
				base.Command.Parameters.AddWithValue("@ChkDate", this.ChkDate);
				base.Command.Parameters.AddWithValue("@Yr", this.ChkDate.Year);
				base.Command.Parameters.AddWithValue("@Mo", this.ChkDate.Month);
				base.Command.Parameters.AddWithValue("@We", this.GetWeekOfMonth(this.ChkDate));
				base.Command.Parameters.AddWithValue("@Dy", this.ChkDate.Day);
				base.Command.Parameters.AddWithValue("@EduID", this.EduID);
				base.Command.Parameters.AddWithValue("@MemberID", this.MemberID);
				base.Command.Parameters.AddWithValue("@Chk", this.Chk);
				base.Command.Parameters.AddWithValue("@Comment", this.Comment);
				base.Command.Parameters.AddWithValue("@UpWorkerMemberID", this.UpWorkerMemberID);
				base.Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
				base.ExecuteNonQuery();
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
		/// Matches rows by ChkDate, EduID and the year and month of ChkDate. Week and day are not
		/// sent.
		/// </summary>
		public void Delete(int groupID)
		{
			try
			{
				this.OpenDB();
				this.InitProcCommand("dbo.spRemoveEduAttendChk");
				base.Command.Parameters.AddWithValue("@ChkDate", this.ChkDate);
				base.Command.Parameters.AddWithValue("@EduID", this.EduID);
				base.Command.Parameters.AddWithValue("@Yr", this.ChkDate.Year);
				base.Command.Parameters.AddWithValue("@Mo", this.ChkDate.Month);
				base.ExecuteNonQuery();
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
		/// Filters by EduID and ChkDate and returns whatever DataSet the procedure produces. If the
		/// call throws, the exception propagates and the return statement is never reached.
		/// </summary>
		public DataSet FindByEduID()
		{
			DataSet result;
			try
			{
				this.OpenDB();
				this.InitProcCommand("dbo.spLoadEduAttendChkByEduID");
				base.Command.Parameters.AddWithValue("@EduID", this.EduID);
				base.Command.Parameters.AddWithValue("@ChkDate", this.ChkDate);
				result = base.ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}
			return result;
		}
		/// <summary>
		/// Takes only the ClientName and EduID, with no date filter, so the result covers every
		/// check date stored for that EduID.
		/// </summary>
		public DataSet ChkDatesByEduID()
		{
			DataSet result;
			try
			{
				this.OpenDB();
				this.InitProcCommand("dbo.spLoadEduAttendChkDatesByEduID");
				base.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
				base.Command.Parameters.AddWithValue("@EduID", this.EduID);
				result = base.ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}
			return result;
		}
		/// <summary>
		/// Returns the number of whole seven-day steps back from dt that stay inside dt's calendar
		/// month, which equals (Day - 1) / 7. It is a zero-based week of the month.
		/// For example, 5 March gives 0, 10 March gives 1, and 31 March gives 4.
		/// </summary>
		private int GetWeekOfMonth(DateTime dt)
		{
			DateTime dateTime = new DateTime(dt.Ticks);
			int month = dateTime.Month;
			int weeks = 0;
			// Starts one week back, so a date in the first seven days of a month leaves the month
			// at once and returns 0.
			dateTime = dateTime.AddDays(-7.0);
			// The loop runs at most 4 times because it stops as soon as the step crosses into the
			// previous month.
			while (dateTime.Month == month)
			{
				weeks++;
				dateTime = dateTime.AddDays(-7.0);
			}
			return weeks;
		}
		/// <summary>
		/// Copies each column only when the row's table has it and its value is not DBNull. Absent
		/// or null columns leave the field at its current value, which is either the constructor
		/// default or a value from an earlier call. A row from a narrow query can therefore be
		/// loaded onto a partly filled instance without clearing the other fields.
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
			if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
			{
				// ClientName is not declared in this class; this assigns the member inherited from
				// Base.
				this.ClientName = Convert.ToString(dr["ClientName"]);
			}
			if (dr.Table.Columns.Contains("EduAttendChkID") && !dr.IsNull("EduAttendChkID"))
			{
				this.EduAttendChkID = Convert.ToInt32(dr["EduAttendChkID"]);
			}
			if (dr.Table.Columns.Contains("ChkDate") && !dr.IsNull("ChkDate"))
			{
				// Convert throws if a present, non-null value cannot be converted to the target
				// type, and any fields not yet reached keep their old values.
				this.ChkDate = Convert.ToDateTime(dr["ChkDate"]);
			}
			if (dr.Table.Columns.Contains("EduID") && !dr.IsNull("EduID"))
			{
				this.EduID = Convert.ToInt32(dr["EduID"]);
			}
			if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID"))
			{
				this.MemberID = Convert.ToInt32(dr["MemberID"]);
			}
			if (dr.Table.Columns.Contains("Yr") && !dr.IsNull("Yr"))
			{
				this.Yr = Convert.ToInt32(dr["Yr"]);
			}
			if (dr.Table.Columns.Contains("Mo") && !dr.IsNull("Mo"))
			{
				this.Mo = Convert.ToInt32(dr["Mo"]);
			}
			if (dr.Table.Columns.Contains("We") && !dr.IsNull("We"))
			{
				this.We = Convert.ToInt32(dr["We"]);
			}
			if (dr.Table.Columns.Contains("Dy") && !dr.IsNull("Dy"))
			{
				this.Dy = Convert.ToInt32(dr["Dy"]);
			}
			if (dr.Table.Columns.Contains("Chk") && !dr.IsNull("Chk"))
			{
				// Convert.ToBoolean accepts a bool, a numeric value where nonzero means true, or
				// the strings "True" and "False".
				this.Chk = Convert.ToBoolean(dr["Chk"]);
			}
			if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
			{
				this.Comment = Convert.ToString(dr["Comment"]);
			}
			if (dr.Table.Columns.Contains("ChkRate") && !dr.IsNull("ChkRate"))
			{
				this.ChkRate = Convert.ToDouble(dr["ChkRate"]);
			}
			if (dr.Table.Columns.Contains("ChkCnt") && !dr.IsNull("ChkCnt"))
			{
				this.ChkCnt = Convert.ToInt32(dr["ChkCnt"]);
			}
			if (dr.Table.Columns.Contains("UserChecked") && !dr.IsNull("UserChecked"))
			{
				this.UserChecked = Convert.ToBoolean(dr["UserChecked"]);
			}
			if (dr.Table.Columns.Contains("BirthLunar") && !dr.IsNull("BirthLunar"))
			{
				this.BirthLunar = Convert.ToString(dr["BirthLunar"]);
			}
			if (dr.Table.Columns.Contains("BirthYear") && !dr.IsNull("BirthYear"))
			{
				this.BirthYear = Convert.ToString(dr["BirthYear"]);
			}
			if (dr.Table.Columns.Contains("BirthMonth") && !dr.IsNull("BirthMonth"))
			{
				this.BirthMonth = Convert.ToString(dr["BirthMonth"]);
			}
			if (dr.Table.Columns.Contains("BirthDay") && !dr.IsNull("BirthDay"))
			{
				this.BirthDay = Convert.ToString(dr["BirthDay"]);
			}
			if (dr.Table.Columns.Contains("BirthDate1") && !dr.IsNull("BirthDate1"))
			{
				this.BirthDate1 = Convert.ToString(dr["BirthDate1"]);
			}
			if (dr.Table.Columns.Contains("BirthDate2") && !dr.IsNull("BirthDate2"))
			{
				this.BirthDate2 = Convert.ToString(dr["BirthDate2"]);
			}
			if (dr.Table.Columns.Contains("MemberName") && !dr.IsNull("MemberName"))
			{
				this.MemberName = Convert.ToString(dr["MemberName"]);
			}
			if (dr.Table.Columns.Contains("MemberNameCall") && !dr.IsNull("MemberNameCall"))
			{
				this.MemberNameCall = Convert.ToString(dr["MemberNameCall"]);
			}
			if (dr.Table.Columns.Contains("Dong") && !dr.IsNull("Dong"))
			{
				this.Dong = Convert.ToString(dr["Dong"]);
			}
			if (dr.Table.Columns.Contains("Bunji") && !dr.IsNull("Bunji"))
			{
				this.Bunji = Convert.ToString(dr["Bunji"]);
			}
			if (dr.Table.Columns.Contains("Zip") && !dr.IsNull("Zip"))
			{
				this.Zip = Convert.ToString(dr["Zip"]);
			}
			if (dr.Table.Columns.Contains("ResNo") && !dr.IsNull("ResNo"))
			{
				this.ResNo = Convert.ToString(dr["ResNo"]);
			}
			if (dr.Table.Columns.Contains("StartDt") && !dr.IsNull("StartDt"))
			{
				this.StartDt = Convert.ToString(dr["StartDt"]);
			}
			if (dr.Table.Columns.Contains("EndDt") && !dr.IsNull("EndDt"))
			{
				this.EndDt = Convert.ToString(dr["EndDt"]);
			}
			if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
			{
				this.Createdt = Convert.ToDateTime(dr["Createdt"]);
			}
			if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
			{
				this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
			}
			if (dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID"))
			{
				this.CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
			}
			if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
			{
				// Unlike the surrounding fields, this uses ToString directly. That is equivalent
				// here, because the DBNull check above has already excluded null values.
				this.CrUserID = dr["CrUserID"].ToString();
			}
			if (dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID"))
			{
				this.UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
			}
			if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
			{
				this.UpUserID = dr["UpUserID"].ToString();
			}
			if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
			{
				this.Deleted = Convert.ToBoolean(dr["Deleted"]);
			}
		}
	}
}
