/*
 * Holds one message record (text, image, attachment, links, video and sender fields) and moves it
 * to and from the database through named stored procedures. Each data method calls OpenDB, builds
 * a procedure command with InitProcCommand, adds parameters from the public fields plus the static
 * client name and user ID, runs it, and calls CloseDB in a finally block. Create stores the
 * returned scalar as AlimiPreachId, and GetAttachName builds the attachment file name from that
 * id, so UploadAttach should follow Create. FindByID loads fields through Row2Doc, which
 * overwrites only fields whose columns are present and non-null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace zalvaNex.Alimi.Biz
{
	public class AlimiPreachDoc : zalvaNex.Common.Biz.Base
	{
		// for copy fields
		public int AlimiPreachId = 0;
		public string GroupName = "";
		public string Subject = "";
		public string Msg = "";
		public string ImgName = "";
		public string ImgUrl = "";
		public string ImgExt = "";
		public string Link1 = "";
		public string Link2 = "";
		public string AttachName = "";
		public string AttachUrl = "";
		public string AttachExt = "";
		public string Movie = "";
		public string GroupPath = "";
		public int GroupId = 0;
		public string MovieSubject = "";
		public string Link1Subject = "";
		public string MoveThumbnail = "";
		public string Sender = "";
		public string SenderPhone = "";

		//General Fields
		public DateTime Createdt = DateTime.Now;
		public DateTime Updatedt = DateTime.Now;
		public string CreateUser = "";
		public string UpdateUser = "";
		public bool Deleted = false;

		public AlimiPreachDoc()
		{
		}

		/// <summary>
		/// Concatenates the id, a fixed suffix and AttachExt. For example, id 57 and ".pdf" give
		/// "57_Attach.pdf". Before Create sets the id, it gives "0_Attach.pdf".
		/// </summary>
		public string GetAttachName()
		{
			return AlimiPreachId +"_Attach" + AttachExt;
		}


		/// <summary>
		/// A null array skips the upload and returns an empty string. Unlike UploadImg, no OpenDB
		/// or CloseDB surrounds this call.
		/// </summary>
		public string UploadAttach(byte[] bytes)
		{
			string ret = "";

			try
			{
				if (bytes != null)
				{
					ret = UploadAlimiAttach(zalvaNex.Common.Biz.ClientDBDoc.ClientName, GetAttachName(), bytes);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return ret;
		}

		/// <summary>
		/// The caller supplies the file name, and bytes are passed on without a null check. CloseDB
		/// runs in finally even when the upload throws.
		/// </summary>
		public string UploadImg(string fileName, byte[] bytes)
		{
			string ret = "";

			try
			{
				OpenDB();
				ret = UploadAlimiImg(zalvaNex.Common.Biz.ClientDBDoc.ClientName, fileName, bytes);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return ret;
		}

		/// <summary>
		/// Plain concatenation: an empty ImgUrl yields just the value of GetAlimiDomain.
		/// </summary>
		public string GetFullImgUrl
		{
			get
			{
				return GetAlimiDomain() + ImgUrl;
			}
		}

		/// <summary>
		/// Sends every content field except the id, ImgExt and AttachExt. The scalar the procedure
		/// returns becomes AlimiPreachId, and that value is returned.
		/// </summary>
		public int Create()
		{
			// OpenDB is outside the try, so if it throws, the finally with CloseDB is not reached.
			OpenDB();
			try
			{
				InitProcCommand("SP_InsertAlimiPreach");

				// The client name comes from static ClientDBDoc state, not from the ClientName
				// that Row2Doc assigns on this instance.
				Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@GroupName", GroupName);
				Command.Parameters.AddWithValue("@Subject", Subject);
				Command.Parameters.AddWithValue("@Msg", Msg);

				Command.Parameters.AddWithValue("@ImgName", ImgName);
				Command.Parameters.AddWithValue("@ImgUrl", ImgUrl);
				Command.Parameters.AddWithValue("@Link1", Link1);
				Command.Parameters.AddWithValue("@Link2", Link2);

				Command.Parameters.AddWithValue("@AttachName", AttachName);
				Command.Parameters.AddWithValue("@AttachUrl", AttachUrl);
				Command.Parameters.AddWithValue("@Movie", Movie);
				Command.Parameters.AddWithValue("@GroupPath", GroupPath);
                Command.Parameters.AddWithValue("@GroupId", GroupId);
				Command.Parameters.AddWithValue("@MovieSubject", MovieSubject);
				Command.Parameters.AddWithValue("@Link1Subject", Link1Subject);
				Command.Parameters.AddWithValue("@MoveThumbnail", MoveThumbnail);

				Command.Parameters.AddWithValue("@Sender", Sender);
				Command.Parameters.AddWithValue("@SenderPhone", SenderPhone);

				// The instance's UpdateUser field is ignored here; the current static user ID is
				// sent.
				Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);

				// If the scalar is null, Convert.ToInt32 yields 0, and that 0 becomes the id.
				AlimiPreachId = Convert.ToInt32(ExecuteScalar());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return AlimiPreachId;
		}

		public int Update()
		{
			int ret = 0;

			OpenDB();
			try
			{
				InitProcCommand("SP_UpdateAlimiPreach");

				Command.Parameters.AddWithValue("@AlimiPreachId", AlimiPreachId);

				Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("@GroupName", GroupName);
				Command.Parameters.AddWithValue("@Subject", Subject);
				Command.Parameters.AddWithValue("@Msg", Msg);

				Command.Parameters.AddWithValue("@ImgName", ImgName);
				Command.Parameters.AddWithValue("@ImgUrl", ImgUrl);
				Command.Parameters.AddWithValue("@Link1", Link1);
				Command.Parameters.AddWithValue("@Link2", Link2);

				Command.Parameters.AddWithValue("@AttachName", AttachName);
				Command.Parameters.AddWithValue("@AttachUrl", AttachUrl);
				Command.Parameters.AddWithValue("@Movie", Movie);
				Command.Parameters.AddWithValue("@GroupPath", GroupPath);
                Command.Parameters.AddWithValue("@GroupId", GroupId);
				Command.Parameters.AddWithValue("@MovieSubject", MovieSubject);
				Command.Parameters.AddWithValue("@Link1Subject", Link1Subject);
				Command.Parameters.AddWithValue("@MoveThumbnail", MoveThumbnail);

				Command.Parameters.AddWithValue("@Sender", Sender);
				Command.Parameters.AddWithValue("@SenderPhone", SenderPhone);

				Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);

				ret = Convert.ToInt32(ExecuteScalar());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return ret;
		}

		/// <summary>
		/// The parameter hides the field of the same name, so the instance's AlimiPreachId is
		/// neither read nor changed.
		/// </summary>
		public void Delete(int AlimiPreachId)
		{
			OpenDB();
			try
			{
				InitProcCommand("SP_DeleteAlimiPreach");

				Command.Parameters.AddWithValue("@AlimiPreachId", AlimiPreachId);
				Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);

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
		/// Returns the raw DataSet without touching this instance's fields. Its rows can be fed to
		/// Row2Doc on other instances.
		/// </summary>
		public DataSet FindByClientName()
		{
			DataSet ds = new DataSet();

			OpenDB();
			try
			{
				InitProcCommand("SP_FindAlimiPreachByName");

				Command.Parameters.AddWithValue("@ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);

				ds = ExecuteDataSet();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return ds;
		}

		/// <summary>
		/// The parameter hides the field. The field changes only if the returned row carries an
		/// AlimiPreachId column.
		/// </summary>
		public void FindByID(int AlimiPreachId)
		{
			OpenDB();
			try
			{
				InitProcCommand("SP_FindAlimiPreachByID");

				Command.Parameters.AddWithValue("@AlimiPreachId", AlimiPreachId);

				DataSet ds = ExecuteDataSet();

				// With no table or no row, every field keeps its previous value and no error is
				// raised. A missing id is therefore not visible from the fields alone.
				if (ds.Tables.Count > 0)
				{
					if (ds.Tables[0].Rows.Count > 0)
					{
						// Only the first row is loaded; any further rows are ignored.
						Row2Doc(ds.Tables[0].Rows[0]);
					}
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
		}

		/// <summary>
		/// Each column is guarded by Contains and IsNull, so a missing or null column keeps the
		/// field's current value. This lets partial result sets be loaded safely. ImgExt and
		/// AttachExt are never read.
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
			if(dr.Table.Columns.Contains("AlimiPreachId") && !dr.IsNull("AlimiPreachId")) AlimiPreachId = Convert.ToInt32(dr["AlimiPreachId"]);
			if(dr.Table.Columns.Contains("GroupName") && !dr.IsNull("GroupName")) GroupName = Convert.ToString(dr["GroupName"]);
			if(dr.Table.Columns.Contains("Subject") && !dr.IsNull("Subject")) Subject = Convert.ToString(dr["Subject"]);
			if(dr.Table.Columns.Contains("Msg") && !dr.IsNull("Msg")) Msg = Convert.ToString(dr["Msg"]);
			if(dr.Table.Columns.Contains("ImgName") && !dr.IsNull("ImgName")) ImgName = Convert.ToString(dr["ImgName"]);
			if(dr.Table.Columns.Contains("ImgUrl") && !dr.IsNull("ImgUrl")) ImgUrl = Convert.ToString(dr["ImgUrl"]);
			if(dr.Table.Columns.Contains("Link1") && !dr.IsNull("Link1")) Link1 = Convert.ToString(dr["Link1"]);
			if(dr.Table.Columns.Contains("Link2") && !dr.IsNull("Link2")) Link2 = Convert.ToString(dr["Link2"]);
			if(dr.Table.Columns.Contains("AttachName") && !dr.IsNull("AttachName")) AttachName = Convert.ToString(dr["AttachName"]);
			if(dr.Table.Columns.Contains("AttachUrl") && !dr.IsNull("AttachUrl")) AttachUrl = Convert.ToString(dr["AttachUrl"]);
			if(dr.Table.Columns.Contains("Movie") && !dr.IsNull("Movie")) Movie = Convert.ToString(dr["Movie"]);
			if(dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt = Convert.ToDateTime(dr["Createdt"]);
			if(dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
			if(dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser")) CreateUser = Convert.ToString(dr["CreateUser"]);
			if(dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser")) UpdateUser = Convert.ToString(dr["UpdateUser"]);
			// Convert.ToBoolean accepts bit or numeric values, where any nonzero number gives
			// true.
			if(dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted = Convert.ToBoolean(dr["Deleted"]);
			// Assigns ClientName, which this class does not declare itself.
			if(dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName")) ClientName = Convert.ToString(dr["ClientName"]);
			if(dr.Table.Columns.Contains("GroupPath") && !dr.IsNull("GroupPath")) GroupPath = Convert.ToString(dr["GroupPath"]);
			if(dr.Table.Columns.Contains("MovieSubject") && !dr.IsNull("MovieSubject")) MovieSubject = Convert.ToString(dr["MovieSubject"]);
			if(dr.Table.Columns.Contains("Link1Subject") && !dr.IsNull("Link1Subject")) Link1Subject = Convert.ToString(dr["Link1Subject"]);
			if(dr.Table.Columns.Contains("GroupId") && !dr.IsNull("GroupId")) GroupId = Convert.ToInt32(dr["GroupId"]);
			if(dr.Table.Columns.Contains("MoveThumbnail") && !dr.IsNull("MoveThumbnail")) MoveThumbnail = Convert.ToString(dr["MoveThumbnail"]);
			if(dr.Table.Columns.Contains("Sender") && !dr.IsNull("Sender")) Sender = Convert.ToString(dr["Sender"]);
			if(dr.Table.Columns.Contains("SenderPhone") && !dr.IsNull("SenderPhone")) SenderPhone = Convert.ToString(dr["SenderPhone"]);
		}
	}
}
