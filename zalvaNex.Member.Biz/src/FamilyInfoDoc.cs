/*
 * Maps one family-information record between this object's public fields and stored procedures,
 * using the connection and command helpers inherited from Base. Each database method opens the
 * connection, prepares a named procedure, binds fields as parameters, runs it, and closes the
 * connection in a finally block, so the connection is released even when the call throws. Create
 * writes the returned identity into FamilyInfoID. Update, Delete, UpdateField and FindByID all key
 * on that ID, so it must be set by Create or by the caller first. FindByID copies the first
 * returned row back into the fields through Row2Doc.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
	public class FamilyInfoDoc : Base
	{
		public int FamilyInfoID;
		public int FamilyHolderID;
		public string FamilyPhone;
		public string Country;
		public string AddrZip;
		public string AddrCity;
		public string AddrGu;
		public string AddrDong;
		public string AddrBunji;
		public string FamilyComment;
		public DateTime Createdt;
		public DateTime Updatedt;
		public int CrWorkerMemberID;
		public string CrUserID;
		public int UpWorkerMemberID;
		public string UpUserID;
		public Boolean Deleted;
		public string FamilyHolderName;
		public double Lat;
		public double Lon;

		/// <summary>
		/// Strings start empty rather than null, so unset fields are bound as empty text. The
		/// timestamps start at local current time, but neither Create nor Update sends Createdt or
		/// Updatedt to the database.
		/// </summary>
		public FamilyInfoDoc()
		:base()
		{
			FamilyInfoID = 0;
			FamilyHolderID = 0;
			FamilyPhone = "";
			Country = "";
			AddrZip = "";
			AddrCity = "";
			AddrGu = "";
			AddrDong = "";
			AddrBunji = "";
			FamilyComment = "";
			Createdt = DateTime.Now;
			Updatedt = DateTime.Now;
			CrWorkerMemberID = 0;
			CrUserID = "";
			UpWorkerMemberID = 0;
			UpUserID = "";
			Deleted = false;
			FamilyHolderName = "";
			Lat = 0;
			Lon = 0;
		}

		/// <summary>
		/// Both user IDs are read from ClientUserDoc.UserID rather than from CrUserID and UpUserID,
		/// and ClientName comes from ClientDBDoc. The creator and updater worker IDs do come from
		/// this object's fields. Deleted is not sent.
		/// </summary>
		public void Create()
		{			
			try
			{
				OpenDB();
					
				this.InitProcCommand("spMb_FamilyInfo_Create");
				
				Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@FamilyHolderID", FamilyHolderID);
				Command.Parameters.AddWithValue("@FamilyPhone", FamilyPhone);
				Command.Parameters.AddWithValue("@Country", Country);
				Command.Parameters.AddWithValue("@AddrZip", AddrZip);
				Command.Parameters.AddWithValue("@AddrCity", AddrCity);
				Command.Parameters.AddWithValue("@AddrGu", AddrGu);
				Command.Parameters.AddWithValue("@AddrDong", AddrDong);
				Command.Parameters.AddWithValue("@AddrBunji", AddrBunji);
				Command.Parameters.AddWithValue("@FamilyComment", FamilyComment);
				Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
				Command.Parameters.AddWithValue("@CrUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
				Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				Command.Parameters.AddWithValue("@Lat", Lat);
				Command.Parameters.AddWithValue("@Lon", Lon);
				
				// If the procedure yields no value or a database NULL, FamilyInfoID is reset to 0
				// instead of keeping any earlier value. Convert.ToInt32 accepts any numeric type
				// the procedure returns, so a decimal 42 becomes 42.
				object identity = ExecuteScalar();
				if (identity != null && !identity.Equals(DBNull.Value))
					FamilyInfoID = Convert.ToInt32(identity);
				else
					FamilyInfoID = 0;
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
		/// The whole editable field set is written for the row named by FamilyInfoID. The creation
		/// fields and ClientName are not sent, and the updating user again comes from
		/// ClientUserDoc.UserID.
		/// </summary>
		public void Update()
		{
			try
			{
				OpenDB();
					
				this.InitProcCommand("spMb_FamilyInfo_Update");

				Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
				Command.Parameters.AddWithValue("@FamilyHolderID", FamilyHolderID);
				Command.Parameters.AddWithValue("@FamilyPhone", FamilyPhone);
				Command.Parameters.AddWithValue("@Country", Country);
				Command.Parameters.AddWithValue("@AddrZip", AddrZip);
				Command.Parameters.AddWithValue("@AddrCity", AddrCity);
				Command.Parameters.AddWithValue("@AddrGu", AddrGu);
				Command.Parameters.AddWithValue("@AddrDong", AddrDong);
				Command.Parameters.AddWithValue("@AddrBunji", AddrBunji);
				Command.Parameters.AddWithValue("@FamilyComment", FamilyComment);
				Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
				Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				Command.Parameters.AddWithValue("@Lat", Lat);
				Command.Parameters.AddWithValue("@Lon", Lon);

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
		/// Only FamilyInfoID is passed, so what a delete means is decided by the procedure. No
		/// field on this object, including Deleted, is changed.
		/// </summary>
		public void Delete()
		{
			try
			{
				OpenDB();
					
				this.InitProcCommand("spMb_FamilyInfo_Delete");

				Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);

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

		public void UpdateField(string field, string value)
		{
			try
			{
				// An unrecognised field name returns before the connection is opened, so nothing
				// is written and no exception is raised.
				if (!ContainsField(field))
					return;
					
				OpenDB();
					
				this.InitProcCommand("spMb_FamilyInfo_UpdateField");

				Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
				// The field name and the value are both bound as parameters. The value is always
				// sent as text, whatever the target column's type.
				Command.Parameters.AddWithValue("@Field", field);
				Command.Parameters.AddWithValue("@Value", value);
				Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
				Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);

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
		/// Returns null and leaves every field untouched when the procedure returns no table or an
		/// empty table. Otherwise it returns the first row and copies that row into the fields. The
		/// row stays readable after CloseDB because a DataSet holds its data without a live
		/// connection.
		/// </summary>
		public DataRow FindByID()
		{
			DataRow dr = null;

			DataSet ds = null;
			try
			{
				OpenDB();
					
				this.InitProcCommand("spMb_FamilyInfo_FindByID");

				Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);

				ds = ExecuteDataSet();
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					dr = ds.Tables[0].Rows[0];
					Row2Doc(dr);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
			
			return dr;
		}
		
		/// <summary>
		/// Each column is copied only when it exists in the row's table and is not NULL. A row from
		/// a narrower query, for example one without Lat and Lon, therefore leaves the missing
		/// fields at their current values. This lets the same method load both full and partial
		/// result sets.
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
			if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
				ClientName = dr["ClientName"].ToString();
			if (dr.Table.Columns.Contains("FamilyInfoID") && !dr.IsNull("FamilyInfoID"))
				FamilyInfoID = Convert.ToInt32(dr["FamilyInfoID"]);
			if (dr.Table.Columns.Contains("FamilyHolderID") && !dr.IsNull("FamilyHolderID"))
				FamilyHolderID = Convert.ToInt32(dr["FamilyHolderID"]);
			if (dr.Table.Columns.Contains("FamilyPhone") && !dr.IsNull("FamilyPhone"))
				FamilyPhone = Convert.ToString(dr["FamilyPhone"]);
			if (dr.Table.Columns.Contains("Country") && !dr.IsNull("Country"))
				Country = Convert.ToString(dr["Country"]);
			if (dr.Table.Columns.Contains("AddrZip") && !dr.IsNull("AddrZip"))
				AddrZip = Convert.ToString(dr["AddrZip"]);
			if (dr.Table.Columns.Contains("AddrCity") && !dr.IsNull("AddrCity"))
				AddrCity = Convert.ToString(dr["AddrCity"]);
			if (dr.Table.Columns.Contains("AddrGu") && !dr.IsNull("AddrGu"))
				AddrGu = Convert.ToString(dr["AddrGu"]);
			if (dr.Table.Columns.Contains("AddrDong") && !dr.IsNull("AddrDong"))
				AddrDong = Convert.ToString(dr["AddrDong"]);
			if (dr.Table.Columns.Contains("AddrBunji") && !dr.IsNull("AddrBunji"))
				AddrBunji = Convert.ToString(dr["AddrBunji"]);
			if (dr.Table.Columns.Contains("FamilyComment") && !dr.IsNull("FamilyComment"))
				FamilyComment = Convert.ToString(dr["FamilyComment"]);
			if (dr.Table.Columns.Contains("FamilyHolderName") && !dr.IsNull("FamilyHolderName"))
				FamilyHolderName = Convert.ToString(dr["FamilyHolderName"]);
			if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
				Createdt = Convert.ToDateTime(dr["Createdt"]);
			if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
				Updatedt = Convert.ToDateTime(dr["Updatedt"]);
			if (dr.Table.Columns.Contains("CrWorkerMemberID") && !dr.IsNull("CrWorkerMemberID"))
				CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
			if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
				CrUserID = dr["CrUserID"].ToString();
			if (dr.Table.Columns.Contains("UpWorkerMemberID") && !dr.IsNull("UpWorkerMemberID"))
				UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
			if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
				UpUserID = dr["UpUserID"].ToString();
			// Convert.ToBoolean maps a bit column directly and treats any nonzero number as true.
			// For example, 1 becomes true and 0 becomes false.
			if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
				Deleted = Convert.ToBoolean(dr["Deleted"]);
			if (dr.Table.Columns.Contains("Lat") && !dr.IsNull("Lat"))
				Lat = Convert.ToDouble(dr["Lat"]);
			if (dr.Table.Columns.Contains("Lon") && !dr.IsNull("Lon"))
				Lon = Convert.ToDouble(dr["Lon"]);
		}
	}
}
