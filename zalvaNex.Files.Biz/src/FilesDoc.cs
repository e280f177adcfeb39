/*
 * Maps one row of a files table to public fields and runs database calls against it through the
 * helpers inherited from Base. Each operation follows the same order: OpenDB, InitProcCommand with
 * a procedure name, named parameters taken from the instance fields, execute, then CloseDB in a
 * finally block. Single-row lookups push the row back into the fields through Row2Doc, so a caller
 * sets the key fields (ID, ParentID, ClientName, FileCategory, OwnerUserID) before a call and
 * reads the rest afterwards. The set-returning queries hand back the DataSet and leave the fields
 * as they were.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Files.Biz{

	public class FilesDoc:Base
	{
		
		/// <summary>
		/// Gives each field declared in this class a non-null starting value, so Create and Update
		/// send empty strings, zero or the current time rather than null; ClientName, which comes
		/// from Base, is not set here.
		/// </summary>
		public FilesDoc()
		{
			ParentID=0;	
			ID=0;	
			Ip="";	
			DiskPath="";	
			FileName="";	
			Ext="";	
			FileType="";	
			FileCategory="";	
			FileSize=0;	
			Sender="";	
			SenderName="";	
			Receiver="";	
			ReceiverName="";	
			OwnerUserID="";	
			// Each DateTime.Now is read separately, so the four dates can differ by a few ticks.
			SendDate=DateTime.Now;	
			RecvDate=DateTime.Now;	
			Subject="";	
			Comment="";	
			CrUser="";	
			UpUser="";	
			Createdt=DateTime.Now;	
			Updatedt=DateTime.Now;	
			Deletedt=DateTime.Now;	
			Deleted=false;	
			DeUserID="";	
			FolderPath="";
			Status="";	
			SendMessage="";
			SendFileID=0;
		}
		
		//Structure & Inital
		public static int TotalSize=0;

		/// <summary>
		/// TotalSizeString and TotalSize are static, so one value is shared by every instance in
		/// the process.
		/// </summary>
		public static string TotalSizeString="";

		/// <summary>
		/// Values for the FileCategory field; FindRootByFileCategory, FilesByFileCategory and the
		/// two folder queries filter on whichever one is set.
		/// </summary>
		public static string FileCategory_MyFolder="MyFolder";
		public static string FileCategory_ShareFolder="ShareFolder";
		public static string FileCategory_TemplateFolder="TemplateFolder";
		public static string FileCategory_SendFolder="SendFolder";
		public static string FileCategory_RecvFolder="RecvFolder";
		public static string FileCategory_ThrashFolder="ThrashFolder";

		/// <summary>
		/// Values for the FileType field, telling a folder entry from a file entry or a Ref entry.
		/// </summary>
		public static string FileType_Folder="Folder";
		public static string FileType_File="File";
		public static string FileType_Ref="Ref";

		public static string ServerDirectory="//10.1.1.141/doc";
		/// <summary>
		/// Computed once when the type is initialized: the current user's Personal special folder
		/// with "/doc" appended, using a forward slash.
		/// </summary>
		public static string LocalDirectory=Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/doc";

		//Data
		public int ParentID;
		
		/// <summary>
		/// Key of the row; Create overwrites it with the value the database returns, while
		/// FindByID, Update, Delete and the FilesSend_DeleteByID and FilesSend_ReadByID calls send
		/// it as input.
		/// </summary>
		public int ID;	
		public string Ip;	
		public string DiskPath;	
		public string FileName;	
		public string Ext;	
		public string FileType;	
		public string FileCategory;	
		public double FileSize;	
		public string Sender;	
		public string SenderName;	
		public string Receiver;	
		public string ReceiverName;	
		public string OwnerUserID;	
		public DateTime SendDate;	
		public DateTime RecvDate;	
		public string Subject;	
		public string Comment;	
		public string CrUser;	
		public string UpUser;	
		public DateTime Createdt;	
		public DateTime Updatedt;	
		public DateTime Deletedt;	
		public bool Deleted;	
		public string DeUserID;
		public string FolderPath;
		public string Status;
		public string SendMessage;
		/// <summary>
		/// Sent only by FilesSend_FindBySendFileID; Row2Doc fills it when a result has a SendFileID
		/// column.
		/// </summary>
		public int SendFileID;

		//Operation
		public void Copy(FilesDoc filesDoc)
		{
			// Field-by-field assignment from another instance, ClientName included; a null
			// filesDoc throws NullReferenceException here, before any field changes.
			ClientName=filesDoc.ClientName;
			ParentID = filesDoc.ParentID;	
			ID = filesDoc.ID;	
			Ip = filesDoc.Ip;	
			DiskPath = filesDoc.DiskPath;	
			FileName = filesDoc.FileName;	
			Ext = filesDoc.Ext;	
			FileType = filesDoc.FileType;	
			FileCategory = filesDoc.FileCategory;	
			FileSize = filesDoc.FileSize;	
			Sender = filesDoc.Sender;	
			SenderName = filesDoc.SenderName;	
			Receiver = filesDoc.Receiver;	
			ReceiverName = filesDoc.ReceiverName;	
			OwnerUserID = filesDoc.OwnerUserID;	
			SendDate = filesDoc.SendDate;	
			RecvDate = filesDoc.RecvDate;	
			Subject = filesDoc.Subject;	
			Comment = filesDoc.Comment;	
			CrUser = filesDoc.CrUser;	
			UpUser = filesDoc.UpUser;	
			Createdt = filesDoc.Createdt;	
			Updatedt = filesDoc.Updatedt;	
			Deletedt = filesDoc.Deletedt;	
			Deleted = filesDoc.Deleted;	
			DeUserID = filesDoc.DeUserID;	
			FolderPath = filesDoc.FolderPath;
			Status=filesDoc.Status;
			SendMessage=filesDoc.SendMessage;
			SendFileID=filesDoc.SendFileID;
		}

		/// <summary>
		/// Unlike the other operations, the client name and owner come from ClientDBDoc and
		/// ClientUserDoc, not from this instance's ClientName and OwnerUserID fields.
		/// </summary>
		public void InitializeMake()
		{
			try
			{
				OpenDB();

				InitProcCommand("Files_InitializeMake");

				Command.Parameters.AddWithValue("ClientName",ClientDBDoc.ClientName);
				Command.Parameters.AddWithValue("OwnerUserID",ClientUserDoc.UserID);

				ExecuteNonQuery();
			
			}
			catch(Exception ex)
			{
				// The exception is written to the console and not rethrown, so the caller gets no
				// sign of failure; CloseDB still runs.
				Console.WriteLine(ex.ToString());
			}
			finally
			{
				CloseDB();
			}
		}

		/// <summary>
		/// Inserts a row built from the current fields and sets ID from the scalar the call
		/// returns.
		/// </summary>
		public void Create()
		{
			try
			{
				OpenDB();

				InitProcCommand("Files_Create");

				// ID, DeUserID, SenderName, Receiver, ReceiverName, FolderPath and SendFileID are
				// not sent by this call.
				Command.Parameters.AddWithValue("ClientName",ClientName);
				Command.Parameters.AddWithValue("ParentID",ParentID);
				Command.Parameters.AddWithValue("Ip",Ip);
				Command.Parameters.AddWithValue("DiskPath",DiskPath);
				Command.Parameters.AddWithValue("FileName",FileName);
				Command.Parameters.AddWithValue("Ext",Ext);
				Command.Parameters.AddWithValue("FileType",FileType);
				Command.Parameters.AddWithValue("FileCategory",FileCategory);
				Command.Parameters.AddWithValue("FileSize",FileSize);
				Command.Parameters.AddWithValue("Sender",Sender);
				Command.Parameters.AddWithValue("OwnerUserID",OwnerUserID);
				Command.Parameters.AddWithValue("SendDate",SendDate);
				Command.Parameters.AddWithValue("RecvDate",RecvDate);
				Command.Parameters.AddWithValue("Subject",Subject);
				Command.Parameters.AddWithValue("Comment",Comment);
				Command.Parameters.AddWithValue("CrUser",CrUser);
				Command.Parameters.AddWithValue("UpUser",UpUser);
				Command.Parameters.AddWithValue("Status",Status);
				Command.Parameters.AddWithValue("SendMessage",SendMessage);

				object result=ExecuteScalar();


				// A null or DBNull result sets ID to 0, so a caller can test ID==0 for no key
				// returned; a result of 42, boxed as int or decimal, becomes ID 42 through
				// Convert.ToInt32.
				if((result!=null) && (result!=System.DBNull.Value))
				{
					ID=Convert.ToInt32(result);
				}
				else
				{
					ID=0;
				}	
			}
			catch(Exception ex)
			{
				// The exception goes on to the caller, and the finally block still closes the
				// connection; every method below except InitializeMake handles errors the same
				// way.
				throw ex;
			}
			finally
			{
				CloseDB();
			}

		}
		public void Update()
		{
			try
			{
				OpenDB();

				InitProcCommand("Files_Update");

				// ID picks the row; UpUser and DeUserID are sent but CrUser, SenderName, Receiver,
				// ReceiverName, FolderPath and SendFileID are not.
				Command.Parameters.AddWithValue("ClientName",ClientName);
				Command.Parameters.AddWithValue("ParentID",ParentID);
				Command.Parameters.AddWithValue("ID",ID);
				Command.Parameters.AddWithValue("Ip",Ip);
				Command.Parameters.AddWithValue("DiskPath",DiskPath);
				Command.Parameters.AddWithValue("FileName",FileName);
				Command.Parameters.AddWithValue("Ext",Ext);
				Command.Parameters.AddWithValue("FileType",FileType);
				Command.Parameters.AddWithValue("FileCategory",FileCategory);
				Command.Parameters.AddWithValue("FileSize",FileSize);
				Command.Parameters.AddWithValue("Sender",Sender);
				Command.Parameters.AddWithValue("OwnerUserID",OwnerUserID);
				Command.Parameters.AddWithValue("SendDate",SendDate);
				Command.Parameters.AddWithValue("RecvDate",RecvDate);
				Command.Parameters.AddWithValue("Subject",Subject);
				Command.Parameters.AddWithValue("Comment",Comment);
				Command.Parameters.AddWithValue("UpUser",UpUser);
				Command.Parameters.AddWithValue("DeUserID",DeUserID);
				Command.Parameters.AddWithValue("Status",Status);
				Command.Parameters.AddWithValue("SendMessage",SendMessage);

				ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw ex;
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

				InitProcCommand("Files_Delete");

				// Only the key and DeUserID are sent; no other field is read.
				Command.Parameters.AddWithValue("ID",ID);
				Command.Parameters.AddWithValue("DeUserID",DeUserID);

				ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

		}
		public int ExistByFileName()
		{
			// Checks FileName under ParentID, both taken from the fields, and returns the scalar
			// as an int; a null or DBNull result leaves it at 0.
			int result=0;
			try
			{
				OpenDB();

				InitProcCommand("Files_ExistByFileName");

				Command.Parameters.AddWithValue("ParentID",ParentID);
				Command.Parameters.AddWithValue("FileName",FileName);

				object objResult=ExecuteScalar();

				if((objResult!=null) && (objResult!=System.DBNull.Value))
				{
					result=Convert.ToInt32(objResult);
				}

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}
		/// <summary>
		/// Same procedure as the overload above but with explicit arguments, leaving ParentID and
		/// FileName on this instance untouched.
		/// </summary>
		public int ExistByFileName(int parentID,string fileName)
		{
			int result=0;
			try
			{
				OpenDB();

				InitProcCommand("Files_ExistByFileName");

				Command.Parameters.AddWithValue("ParentID",parentID);
				Command.Parameters.AddWithValue("FileName",fileName);

				object objResult=ExecuteScalar();

				if((objResult!=null) && (objResult!=System.DBNull.Value))
				{
					result=Convert.ToInt32(objResult);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}
		/// <summary>
		/// The total of the client's file sizes, a double as FileSize is. An empty result gives 0.
		/// </summary>
		public double SizeByAll()
		{
			double result=0;
			try
			{
				OpenDB();

				InitProcCommand("Files_SizeByAll");

				// Scoped by ClientName only, not by owner or category.
				Command.Parameters.AddWithValue("ClientName",ClientName);

				object objResult=ExecuteScalar();

				if((objResult!=null) && (objResult!=System.DBNull.Value))
				{
					result=Convert.ToDouble(objResult);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}
		public DataRow FindByID()
		{
			DataRow dr=null;
			DataSet ds=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_FindByID");

				Command.Parameters.AddWithValue("ID",ID);

				ds=ExecuteDataSet();

				// Only the first row of the first table is used; with no table or no rows dr stays
				// null and the fields keep their earlier values, so a caller must test the
				// returned row for null rather than the ID field.
				if(ds.Tables.Count>0)
				{
					if(ds.Tables[0].Rows.Count>0)
					{
						dr=ds.Tables[0].Rows[0];

						// Row2Doc overwrites this instance's fields from the row, so the returned
						// DataRow and the fields agree.
						Row2Doc(dr);
					}

				}

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}



			return dr;
		}
		public DataRow FindRootByFileCategory()
		{
			DataRow dr=null;
			DataSet ds=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_FindRootByFileCategory");

				// Same single-row pattern as FindByID, keyed by ClientName, FileCategory and
				// OwnerUserID; if several rows match, only the first fills the fields.
				Command.Parameters.AddWithValue("ClientName",ClientName);
				Command.Parameters.AddWithValue("FileCategory",FileCategory);
				Command.Parameters.AddWithValue("OwnerUserID",OwnerUserID);

				ds=ExecuteDataSet();

				if(ds.Tables.Count>0)
				{
					if(ds.Tables[0].Rows.Count>0)
					{
						dr=ds.Tables[0].Rows[0];

						Row2Doc(dr);
					}

				}

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}



			return dr;
		}
		public DataSet FilesByFileCategory()
		{
			DataSet result=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_FilesByFileCategory");

				Command.Parameters.AddWithValue("ClientName",ClientName);
				Command.Parameters.AddWithValue("FileCategory",FileCategory);
				Command.Parameters.AddWithValue("OwnerUserID",OwnerUserID);

				// The DataSet is returned as is, without Row2Doc, so no field changes.
				result=ExecuteDataSet();

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}



			return result;
		}

		public DataSet FindByParentID()
		{
			DataSet result=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_FindByParentID");

				// Keyed by ParentID alone, with no ClientName parameter.
				Command.Parameters.AddWithValue("ParentID",ParentID);

				result=ExecuteDataSet();

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}



			return result;
		}
		public DataSet FoldersByUserID()
		{
			DataSet result=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_FoldersByUserID");

				// Same three filters as FilesByFileCategory, passed to a different procedure.
				Command.Parameters.AddWithValue("ClientName",ClientName);
				Command.Parameters.AddWithValue("OwnerUserID",OwnerUserID);
				Command.Parameters.AddWithValue("FileCategory",FileCategory);

				result=ExecuteDataSet();

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}
		public DataSet FoldersByFileCategory()
		{
			DataSet result=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_FoldersByFILECategory");

				// No OwnerUserID parameter, unlike FoldersByUserID, so the result is not limited
				// to one owner.
				Command.Parameters.AddWithValue("ClientName",ClientName);
				Command.Parameters.AddWithValue("FileCategory",FileCategory);

				result=ExecuteDataSet();

			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}
		public DataSet UsersByClientName()
		{
			DataSet result=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_UsersByClientName");

				// Returns the result set of the procedure; no field is read besides ClientName.
				Command.Parameters.AddWithValue("ClientName",ClientName);

				result=ExecuteDataSet();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}
		public DataSet SendFile()
		{
			DataSet result=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_Send");

				// Sends the row named by ID from Sender to Receiver with SendMessage; SenderName
				// is not passed, and the result comes back as a DataSet rather than in the fields.
				Command.Parameters.AddWithValue("ClientName",ClientName);
				Command.Parameters.AddWithValue("ID",ID);
				Command.Parameters.AddWithValue("SendMessage",SendMessage);
				Command.Parameters.AddWithValue("Sender",Sender);
				Command.Parameters.AddWithValue("Receiver",Receiver);
				Command.Parameters.AddWithValue("ReceiverName",ReceiverName);

				result=ExecuteDataSet();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}
        
		public DataSet FilesSend_FindBySendFileID()
		{
			DataSet result=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_FilesSend_FindBySendFileID");

				// Filters on SendFileID only.
				Command.Parameters.AddWithValue("SendFileID",SendFileID);

				result=ExecuteDataSet();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}
		public void FilesSend_DeleteByID()
		{
			try
			{
				OpenDB();

				InitProcCommand("Files_FilesSend_DeleteByID");

				// Both FilesSend_DeleteByID and FilesSend_ReadByID pass just the ID field and
				// return nothing, so their effect is seen only through a later query.
				Command.Parameters.AddWithValue("ID",ID);

				ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public void FilesSend_ReadByID()
		{
			try
			{
				OpenDB();

				InitProcCommand("Files_FilesSend_ReadByID");

				Command.Parameters.AddWithValue("ID",ID);

				ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}
		}
		public DataSet FindByName()
		{
			DataSet result=null;
			try
			{
				OpenDB();

				InitProcCommand("Files_FindByName");

				// Filters on FileName together with ClientName and OwnerUserID; the rows come back
				// in the DataSet and no field changes.
				Command.Parameters.AddWithValue("FileName",FileName);
				Command.Parameters.AddWithValue("ClientName",ClientName);
				Command.Parameters.AddWithValue("OwnerUserID",OwnerUserID);

				result=ExecuteDataSet();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				CloseDB();
			}

			return result;
		}

		/// <summary>
		/// Each field is set only when the row's table has that column and the value is not DBNull,
		/// so a partial row, say one with only ID and FileName, updates those two and leaves the
		/// rest as they were; ClientName from Base is read here as well. A value Convert cannot
		/// turn into the target type, such as a non-numeric string for ID, throws FormatException.
		/// </summary>
		public void Row2Doc(DataRow dr)
		{
            if(dr.Table.Columns.Contains("ParentID") && !dr.IsNull("ParentID")) ParentID=Convert.ToInt32(dr["ParentID"]);
			if(dr.Table.Columns.Contains("ID") && !dr.IsNull("ID")) ID=Convert.ToInt32(dr["ID"]);
			if(dr.Table.Columns.Contains("Ip") && !dr.IsNull("Ip")) Ip=Convert.ToString(dr["Ip"]);
			if(dr.Table.Columns.Contains("DiskPath") && !dr.IsNull("DiskPath")) DiskPath=Convert.ToString(dr["DiskPath"]);
			if(dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName")) ClientName=Convert.ToString(dr["ClientName"]);
			if(dr.Table.Columns.Contains("FileName") && !dr.IsNull("FileName")) FileName=Convert.ToString(dr["FileName"]);
			if(dr.Table.Columns.Contains("Ext") && !dr.IsNull("Ext")) Ext=Convert.ToString(dr["Ext"]);
			if(dr.Table.Columns.Contains("FileType") && !dr.IsNull("FileType")) FileType=Convert.ToString(dr["FileType"]);
			if(dr.Table.Columns.Contains("FileSize") && !dr.IsNull("FileSize")) FileSize=Convert.ToDouble(dr["FileSize"]);
			if(dr.Table.Columns.Contains("Sender") && !dr.IsNull("Sender")) Sender=Convert.ToString(dr["Sender"]);
			if(dr.Table.Columns.Contains("SenderName") && !dr.IsNull("SenderName")) SenderName=Convert.ToString(dr["SenderName"]);
			if(dr.Table.Columns.Contains("OwnerUserID") && !dr.IsNull("OwnerUserID")) OwnerUserID=Convert.ToString(dr["OwnerUserID"]);
			if(dr.Table.Columns.Contains("SendDate") && !dr.IsNull("SendDate")) SendDate=Convert.ToDateTime(dr["SendDate"]);
			if(dr.Table.Columns.Contains("RecvDate") && !dr.IsNull("RecvDate")) RecvDate=Convert.ToDateTime(dr["RecvDate"]);
			if(dr.Table.Columns.Contains("Subject") && !dr.IsNull("Subject")) Subject=Convert.ToString(dr["Subject"]);
			if(dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment")) Comment=Convert.ToString(dr["Comment"]);
			if(dr.Table.Columns.Contains("CrUser") && !dr.IsNull("CrUser")) CrUser=Convert.ToString(dr["CrUser"]);
			if(dr.Table.Columns.Contains("UpUser") && !dr.IsNull("UpUser")) UpUser=Convert.ToString(dr["UpUser"]);
			if(dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) Createdt=Convert.ToDateTime(dr["Createdt"]);
			if(dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) Updatedt=Convert.ToDateTime(dr["Updatedt"]);
			if(dr.Table.Columns.Contains("Deletedt") && !dr.IsNull("Deletedt")) Deletedt=Convert.ToDateTime(dr["Deletedt"]);
			// Convert.ToBoolean accepts a bool, a number (nonzero gives true) or the strings
			// "True" and "False" in any case.
			if(dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) Deleted=Convert.ToBoolean(dr["Deleted"]);
			if(dr.Table.Columns.Contains("DeUserID") && !dr.IsNull("DeUserID")) DeUserID=Convert.ToString(dr["DeUserID"]);
			if(dr.Table.Columns.Contains("FolderPath") && !dr.IsNull("FolderPath")) FolderPath=Convert.ToString(dr["FolderPath"]);
			if(dr.Table.Columns.Contains("Status") && !dr.IsNull("Status")) Status=Convert.ToString(dr["Status"]);
			if(dr.Table.Columns.Contains("SendMessage") && !dr.IsNull("SendMessage")) SendMessage=Convert.ToString(dr["SendMessage"]);
			if(dr.Table.Columns.Contains("SendFileID") && !dr.IsNull("SendFileID")) SendFileID=Convert.ToInt32(dr["SendFileID"]);
			if(dr.Table.Columns.Contains("Receiver") && !dr.IsNull("Receiver")) Receiver=Convert.ToString(dr["Receiver"]);
			if(dr.Table.Columns.Contains("ReceiverName") && !dr.IsNull("ReceiverName")) ReceiverName=Convert.ToString(dr["ReceiverName"]);
			if(dr.Table.Columns.Contains("FileCategory") && !dr.IsNull("FileCategory")) FileCategory=Convert.ToString(dr["FileCategory"]);			
		}
	}
}
