/*
 * Carries one schedule entry's fields and moves them to and from the database through named stored
 * procedures, using the connection and command helpers inherited from the base class. Every data
 * method follows the same order: OpenDB, InitProcCommand with the procedure name, add parameters
 * to Command, execute, then CloseDB in a finally block. Create fills ID from the scalar result,
 * and Update, Delete and FindByID all send ID as their key, so ID must hold a stored entry's value
 * before those calls. The finders return raw DataSets, except FindByID, which loads the first row
 * into this object through Row2Doc.
 */
using System;
using System.Data;

namespace zalvaNex.Member.Biz {
	public class ScheduleDoc : Common.Biz.Base {

		#region --- Properties ---
		/// <summary>
		/// Zero until Create assigns it or Row2Doc reads it; it is the only key Update, Delete and
		/// FindByID pass.
		/// </summary>
		public int ID;
		public string UserID;
		public int Status;
		public string Subject;
		public string Description;
		public int Label;
		public DateTime StartTime;
		public DateTime EndTime;
		public string Location;
		public bool AllDay;
		public int EventType;
		public string RecurrenceInfo;
		public string ReminderInfo;
		public decimal Price;
		public string ContactInfo;
		public int Users;
		/// <summary>
		/// Only Row2Doc fills this field; neither Create nor Update sends it as a parameter.
		/// </summary>
		public string ClientUserID;
		public bool IsOpen;
		public int AlertTime;
		public string AlertMsg;
		#endregion


		#region --- Methods ---

		/// <summary>
		/// Every string starts empty rather than null, so each AddWithValue call gets a value even
		/// when the caller set nothing. StartTime and EndTime both take the same local "now", so an
		/// entry the caller never adjusts spans zero time.
		/// </summary>
		public ScheduleDoc() {
			ID = 0;
			UserID = "";
			Status = 0;
			Subject = "";
			Description = "";
			Label = 0;
			StartTime = DateTime.Now;
			EndTime = DateTime.Now;
			Location = "";
			AllDay = false;
			EventType = 0;
			RecurrenceInfo = "";
			ReminderInfo = "";
			Price = 0;
			ContactInfo = "";
			Users=0;
			ClientUserID="";
			IsOpen = false;
			AlertTime=0;
			AlertMsg = "";
		}



		/// <summary>
		/// Sends every field except ID and ClientUserID. The new ID comes from the scalar result;
		/// if that result is null, Convert.ToInt32 gives 0.
		/// </summary>
		public void Create() {
			try {
				OpenDB();
				InitProcCommand("sp_cal_CreateSchedule");

				//set parameters
				Command.Parameters.AddWithValue("@userID", UserID);
				Command.Parameters.AddWithValue("@status", Status);
				Command.Parameters.AddWithValue("@subject", Subject);
				Command.Parameters.AddWithValue("@description", Description);
				Command.Parameters.AddWithValue("@label", Label);
				Command.Parameters.AddWithValue("@startTime", StartTime);
				Command.Parameters.AddWithValue("@endTime", EndTime);
				Command.Parameters.AddWithValue("@location", Location);
				Command.Parameters.AddWithValue("@allDay", AllDay);
				Command.Parameters.AddWithValue("@eventType", EventType);
				Command.Parameters.AddWithValue("@recurrenceInfo", RecurrenceInfo);
				Command.Parameters.AddWithValue("@reminderInfo", ReminderInfo);
				Command.Parameters.AddWithValue("@price", Price);
				Command.Parameters.AddWithValue("@contactInfo", ContactInfo);
				Command.Parameters.AddWithValue("@users", Users);
				Command.Parameters.AddWithValue("@isOpen", IsOpen);
				Command.Parameters.AddWithValue("@alertTime", AlertTime);
				Command.Parameters.AddWithValue("@alertMsg", AlertMsg);

				ID = Convert.ToInt32(ExecuteScalar());
			} catch (Exception ex) {
				throw ex;
			} finally {
				// CloseDB runs whether execution succeeds or throws, so each call pairs its OpenDB
				// with a CloseDB.
				CloseDB();
			}
		}

		public void Update() {
			try {
				OpenDB();
				InitProcCommand("sp_cal_UpdateSchedule");
				//set parameters
				Command.Parameters.AddWithValue("@id", ID);
				Command.Parameters.AddWithValue("@userID", UserID);
				Command.Parameters.AddWithValue("@status", Status);
				Command.Parameters.AddWithValue("@subject", Subject);
				Command.Parameters.AddWithValue("@description", Description);
				Command.Parameters.AddWithValue("@label", Label);
				Command.Parameters.AddWithValue("@startTime", StartTime);
				Command.Parameters.AddWithValue("@endTime", EndTime);
				Command.Parameters.AddWithValue("@location", Location);
				Command.Parameters.AddWithValue("@allDay", AllDay);
				Command.Parameters.AddWithValue("@eventType", EventType);
				Command.Parameters.AddWithValue("@recurrenceInfo", RecurrenceInfo);
				Command.Parameters.AddWithValue("@reminderInfo", ReminderInfo);
				Command.Parameters.AddWithValue("@price", Price);
				Command.Parameters.AddWithValue("@contactInfo", ContactInfo);
				Command.Parameters.AddWithValue("@users", Users);
				Command.Parameters.AddWithValue("@isOpen", IsOpen);
				Command.Parameters.AddWithValue("@alertTime", AlertTime);
				Command.Parameters.AddWithValue("@alertMsg", AlertMsg);

				ExecuteNonQuery();
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB();
			}
		}

		/// <summary>
		/// Returns true only when the reported affected-row count is above zero; a count of 0 gives
		/// false. An exception propagates, so the method never returns false for a failure.
		/// </summary>
		public bool Delete() {
			bool retVal = false;
			try {
				OpenDB();
				InitProcCommand("sp_cal_DeleteSchedule");

				//set parameters
				Command.Parameters.AddWithValue("@id", ID);

				retVal = ExecuteNonQuery() > 0;
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB();
			}
			return retVal;
		}

		/// <summary>
		/// Returns nothing and loads into this object. When no table or no row comes back, every
		/// field keeps its previous value and no error is raised, so a caller cannot tell a miss
		/// from a hit by the call alone.
		/// </summary>
		public void FindByID() {
			DataRow dr = null;
			DataSet ds = null;
			try {
				OpenDB();
				InitProcCommand("sp_cal_FindScheduleByID");

				//set parameters
				Command.Parameters.AddWithValue("@id", ID);

				ds = ExecuteDataSet();
				// Both checks are needed, because Tables[0] throws on an empty DataSet and Rows[0]
				// throws on an empty table.
				if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0)) {
					dr = ds.Tables[0].Rows[0];
					// Row2Doc writes into this object, so callers read the loaded values from
					// the object they called FindByID on.
					Row2Doc(dr);
				}
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB();
			}
		}



		/// <summary>
		/// Takes the same two arguments as FindByUserID but runs a different procedure. Fields of
		/// this object are neither read nor changed.
		/// </summary>
		public DataSet FindByAll(string clientName, string userid) {
			DataSet ds = null;
			try {
				OpenDB();
				InitProcCommand("sp_cal_FindAllSchedule");

				//set parameters
				Command.Parameters.AddWithValue("@clientName", clientName);
				Command.Parameters.AddWithValue("@userID", userid);

				ds = ExecuteDataSet();
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB();
			}
			return ds;
		}

		/// <summary>
		/// Only the client name is sent; this object's fields play no part.
		/// </summary>
		public DataSet FindByClientName(string clientName) {
			DataSet ds = null;
			try {
				OpenDB();
				InitProcCommand("sp_cal_FindScheduleByClientName");

				//set parameters
				Command.Parameters.AddWithValue("@clientName", clientName);

				ds = ExecuteDataSet();
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB();
			}
			return ds;
		}

		/// <summary>
		/// The userid argument is passed as given, not taken from the UserID field.
		/// </summary>
		public DataSet FindByUserID(string clientName, string userid) {
			DataSet ds = null;
			try {
				OpenDB();
				InitProcCommand("sp_cal_FindScheduleByUserID");

				//set parameters
				Command.Parameters.AddWithValue("@clientName", clientName);
				Command.Parameters.AddWithValue("@userID", userid);

				ds = ExecuteDataSet();
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB();
			}
			return ds;
		}


		/// <summary>
		/// Same single argument as FindByClientName, sent to a separate procedure.
		/// </summary>
		public DataSet ResFindByClientName(string clientName) {
			DataSet ds = null;
			try {
				OpenDB();
				InitProcCommand("sp_res_Calendar_FindScheduleByClientName");

				//set parameters
				Command.Parameters.AddWithValue("@clientName", clientName);

				ds = ExecuteDataSet();
			} catch (Exception ex) {
				throw ex;
			} finally {
				CloseDB();
			}
			return ds;
		}

		/// <summary>
		/// Copies a column only when the row's table has it and its value is not DBNull; otherwise
		/// the field keeps its current value. For example, a row with only ID and SUBJECT columns
		/// changes those two fields and leaves the other eighteen as they were. Use a fresh
		/// ScheduleDoc per row when mapping a finder's DataSet, or earlier values carry over.
		/// </summary>
		public ScheduleDoc Row2Doc(DataRow dr) {
			if (dr.Table.Columns.Contains("ID") && dr.IsNull("ID") == false) ID = Convert.ToInt32(dr["ID"]);
			if (dr.Table.Columns.Contains("USERID") && dr.IsNull("USERID") == false) UserID = Convert.ToString(dr["USERID"]);
			if (dr.Table.Columns.Contains("STATUS") && dr.IsNull("STATUS") == false) Status = Convert.ToInt32(dr["STATUS"]);
			if (dr.Table.Columns.Contains("SUBJECT") && dr.IsNull("SUBJECT") == false) Subject = Convert.ToString(dr["SUBJECT"]);
			if (dr.Table.Columns.Contains("DESCRIPTION") && dr.IsNull("DESCRIPTION") == false) Description = Convert.ToString(dr["DESCRIPTION"]);
			if (dr.Table.Columns.Contains("LABEL") && dr.IsNull("LABEL") == false) Label = Convert.ToInt32(dr["LABEL"]);
			if (dr.Table.Columns.Contains("STARTTIME") && dr.IsNull("STARTTIME") == false) StartTime = Convert.ToDateTime(dr["STARTTIME"]);
			if (dr.Table.Columns.Contains("ENDTIME") && dr.IsNull("ENDTIME") == false) EndTime = Convert.ToDateTime(dr["ENDTIME"]);
			// Reads with ToString rather than Convert.ToString; after the IsNull check both give
			// the same text.
			if (dr.Table.Columns.Contains("LOCATION") && dr.IsNull("LOCATION") == false) Location = dr["LOCATION"].ToString();
			if (dr.Table.Columns.Contains("ALLDAY") && dr.IsNull("ALLDAY") == false) AllDay = Convert.ToBoolean(dr["ALLDAY"]);
			if (dr.Table.Columns.Contains("EVENTTYPE") && dr.IsNull("EVENTTYPE") == false) EventType = Convert.ToInt32(dr["EVENTTYPE"]);
			if (dr.Table.Columns.Contains("RECURRENCEINFO") && dr.IsNull("RECURRENCEINFO") == false) RecurrenceInfo =Convert.ToString( dr["RECURRENCEINFO"]);
			if (dr.Table.Columns.Contains("REMINDERINFO") && dr.IsNull("REMINDERINFO") == false) ReminderInfo = Convert.ToString(dr["REMINDERINFO"]);
			if (dr.Table.Columns.Contains("PRICE") && dr.IsNull("PRICE") == false) Price = Convert.ToDecimal(dr["PRICE"]);
			if (dr.Table.Columns.Contains("CONTACTINFO") && dr.IsNull("CONTACTINFO") == false) ContactInfo = Convert.ToString(dr["CONTACTINFO"]);
			if (dr.Table.Columns.Contains("USERS") && dr.IsNull("USERS") == false) Users = Convert.ToInt32(dr["USERS"]);
			if (dr.Table.Columns.Contains("CLIENTUSERID") && dr.IsNull("CLIENTUSERID") == false) ClientUserID = Convert.ToString(dr["CLIENTUSERID"]);
			if (dr.Table.Columns.Contains("ISOPEN") && dr.IsNull("ISOPEN") == false) IsOpen = Convert.ToBoolean(dr["ISOPEN"]);
			if (dr.Table.Columns.Contains("ALERTTIME") && dr.IsNull("ALERTTIME") == false) AlertTime =Convert.ToInt32(dr["ALERTTIME"]);
			if (dr.Table.Columns.Contains("ALERTMSG") && dr.IsNull("ALERTMSG") == false) AlertMsg = Convert.ToString(dr["ALERTMSG"]);
			// Returning this lets a caller write new ScheduleDoc().Row2Doc(row) in one expression.
			return this;
		}


		#endregion
	}
}
