/*
 * Holds one message record in public fields and moves it to and from the database through stored
 * procedures, using the connection and command helpers inherited from Base. Each database method
 * opens the connection, builds a procedure command whose parameters come from the fields, runs it,
 * and closes the connection in a finally block, so a failure still releases the connection before
 * the exception reaches the caller. Create writes the id returned by its procedure back into
 * AlimiMsgId, which Update and GetAttachName then rely on. FindByID and Row2Doc fill the fields
 * from a result row. The upload methods pass byte arrays to inherited helpers keyed by
 * ClientDBDoc.ClientName.
 */
using System;
using System.Linq;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Alimi.Biz
{
    public class AlimiMsgDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// Stays 0 until Create assigns the returned id or FindByID or Row2Doc loads one; Update
        /// sends it as the key and GetAttachName puts it in the file name.
        /// </summary>
        public int AlimiMsgId = 0;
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
        /// <summary>
        /// Read only by GetAttachName, which appends it verbatim, so the file name gets a dot only
        /// if this value carries one.
        /// </summary>
        public string AttachExt = "";
        public string Movie = "";
        public string GroupPath = "";

        public int GroupId = 0;

        public string MovieSubject = "";
        public string Link1Subject = "";
        public string MoveThumbnail = "";

        public string Sender = "";
        public string SenderPhone = "";

        /// <summary>
        /// Both dates default to the moment the object was built; Create and Update never send
        /// them, and only Row2Doc replaces them with stored values.
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        public string CreateUser = "";
        public string UpdateUser = "";
        /// <summary>
        /// Set only from a loaded row; calling Delete does not change this field on the instance.
        /// </summary>
        public bool Deleted = false;

        public AlimiMsgDoc()
        { }

        /// <summary>
        /// Joins the id, a fixed literal and the extension. For example, AlimiMsgId 12 and
        /// AttachExt ".pdf" give "12alimi.pdf". Before Create or FindByID the id is 0, so every
        /// unsaved message yields the same "0alimi..." name.
        /// </summary>
        public string GetAttachName()
        {
            return AlimiMsgId + "alimi" + AttachExt;
        }

        /// <summary>
        /// Uploads attachment bytes under the name from GetAttachName and returns the URL string
        /// from the helper. Unlike UploadImg, it does not open the database connection around the
        /// call.
        /// </summary>
        public string UploadAttach(byte[] bytes)
        {
            string url = "";
            try
            {
                // A null array skips the upload, and the method returns an empty string instead of
                // a URL.
                if (bytes != null)
                {
                    url = UploadAlimiAttach(ClientDBDoc.ClientName, GetAttachName(), bytes);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return url;
        }

        /// <summary>
        /// The caller picks the stored file name. The connection is opened first and closed in
        /// finally, even when the upload throws. The bytes are passed on without a null check.
        /// </summary>
        public string UploadImg(string fileName, byte[] bytes)
        {
            string url = "";
            try
            {
                OpenDB();
                url = UploadAlimiImg(ClientDBDoc.ClientName, fileName, bytes);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return url;
        }

        /// <summary>
        /// Plain string concatenation adds no separator, so any slash between the domain and ImgUrl
        /// must already be in one of them; an empty ImgUrl returns just the domain.
        /// </summary>
        public string GetFullImgUrl
        {
            get
            {
                return GetAlimiDomain() + ImgUrl;
            }

        }

        /// <summary>
        /// Inserts the fields as a new record and returns the id produced by the procedure. OpenDB
        /// runs before the try, so if opening fails, CloseDB is not reached.
        /// </summary>
        public int Create()
        {
            OpenDB();
            try
            {
                InitProcCommand("spAlimiMsgDocCreate");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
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
                
                Command.Parameters.AddWithValue("@MovieSubject", MovieSubject);
                Command.Parameters.AddWithValue("@Link1Subject", Link1Subject);
                Command.Parameters.AddWithValue("@MoveThumbnail", MoveThumbnail);

                Command.Parameters.AddWithValue("@GroupId", GroupId);

                Command.Parameters.AddWithValue("@Sender", Sender);
                Command.Parameters.AddWithValue("@SenderPhone", SenderPhone);

                // The CreateUser field is not sent; the creator comes from ClientUserDoc.UserID at
                // the time of the call.
                Command.Parameters.AddWithValue("@CreateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);

                // The scalar result becomes the new id and is kept in the field as well as
                // returned. Convert.ToInt32 turns a null reference into 0, but a DBNull result
                // throws.
                AlimiMsgId = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return AlimiMsgId;
        }

        /// <summary>
        /// Writes every editable field back for the record keyed by AlimiMsgId, so the instance
        /// should be loaded or created first; otherwise the key sent is 0.
        /// </summary>
        public int Update()
        {
            int rowCount = 0;
            OpenDB();
            try
            {
                InitProcCommand("spAlimiMsgDocUpdate");

                Command.Parameters.AddWithValue("@AlimiMsgId", AlimiMsgId);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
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

                // The updater is taken from ClientUserDoc.UserID, not from the UpdateUser field.
                Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);

                // Returns whatever integer the procedure yields as its scalar result.
                rowCount = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                CloseDB();
            }
            return rowCount;
        }

        /// <summary>
        /// Works on the id passed in rather than AlimiMsgId, so it can be called on any instance;
        /// the fields of this instance stay as they were.
        /// </summary>
        public void Delete(int alimiMsgId)
        {
            OpenDB();
            try
            {
                InitProcCommand("spAlimiMsgDocDelete");
                Command.Parameters.AddWithValue("@AlimiMsgId", alimiMsgId);
                Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);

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
        /// Returns the raw result for the current client without filling this instance; each row
        /// can be loaded into a fresh AlimiMsgDoc through Row2Doc.
        /// </summary>
        public DataSet FindByClientName()
        {
            DataSet ds = new DataSet();
            OpenDB();
            try
            {
                InitProcCommand("spAlimiMsgDocFindByClientName");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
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
        /// Loads the first row of the first result table into the fields.
        /// </summary>
        public void FindByID(int alimiMsgId)
        {
            OpenDB();
            try
            {
                InitProcCommand("spAlimiMsgDocFindByAlimiMsgId");
                Command.Parameters.AddWithValue("@AlimiMsgId", alimiMsgId);
                DataSet ds = ExecuteDataSet();
                // If no table or no row comes back, no error is raised and the fields keep their
                // previous values, so callers must check the fields, such as AlimiMsgId, to see
                // whether anything was found.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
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
        }

        #region Row To Doc
        /// <summary>
        /// Copies each column only when it exists in the row's table and is not null; otherwise the
        /// field keeps its current value. This lets result sets with only some of the columns fill
        /// just the matching fields.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("AlimiMsgId") && !dr.IsNull("AlimiMsgId"))
                AlimiMsgId = Convert.ToInt32(dr["AlimiMsgId"]);
            if (dr.Table.Columns.Contains("GroupName") && !dr.IsNull("GroupName"))
                GroupName = Convert.ToString(dr["GroupName"]);
            if (dr.Table.Columns.Contains("Subject") && !dr.IsNull("Subject"))
                Subject = Convert.ToString(dr["Subject"]);
            if (dr.Table.Columns.Contains("Msg") && !dr.IsNull("Msg"))
                Msg = Convert.ToString(dr["Msg"]);
            if (dr.Table.Columns.Contains("ImgName") && !dr.IsNull("ImgName"))
                ImgName = Convert.ToString(dr["ImgName"]);
            if (dr.Table.Columns.Contains("ImgUrl") && !dr.IsNull("ImgUrl"))
                ImgUrl = Convert.ToString(dr["ImgUrl"]);
            if (dr.Table.Columns.Contains("Link1") && !dr.IsNull("Link1"))
                Link1 = Convert.ToString(dr["Link1"]);
            if (dr.Table.Columns.Contains("Link2") && !dr.IsNull("Link2"))
                Link2 = Convert.ToString(dr["Link2"]);
            if (dr.Table.Columns.Contains("AttachName") && !dr.IsNull("AttachName"))
                AttachName = Convert.ToString(dr["AttachName"]);
            if (dr.Table.Columns.Contains("AttachUrl") && !dr.IsNull("AttachUrl"))
                AttachUrl = Convert.ToString(dr["AttachUrl"]);
            if (dr.Table.Columns.Contains("Movie") && !dr.IsNull("Movie"))
                Movie = Convert.ToString(dr["Movie"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser"))
                CreateUser = Convert.ToString(dr["CreateUser"]);
            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser"))
                UpdateUser = Convert.ToString(dr["UpdateUser"]);
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            // Fills the ClientName member inherited from Base, since the class does not declare
            // one.
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                ClientName = Convert.ToString(dr["ClientName"]);
            if (dr.Table.Columns.Contains("GroupPath") && !dr.IsNull("GroupPath"))
                GroupPath = Convert.ToString(dr["GroupPath"]);
            if (dr.Table.Columns.Contains("MovieSubject") && !dr.IsNull("MovieSubject"))
                MovieSubject = Convert.ToString(dr["MovieSubject"]);
            if (dr.Table.Columns.Contains("Link1Subject") && !dr.IsNull("Link1Subject"))
                Link1Subject = Convert.ToString(dr["Link1Subject"]);

            if (dr.Table.Columns.Contains("GroupId") && !dr.IsNull("GroupId"))
                GroupId = Convert.ToInt32(dr["GroupId"]);
            if (dr.Table.Columns.Contains("MoveThumbnail") && !dr.IsNull("MoveThumbnail"))
                MoveThumbnail = Convert.ToString(dr["MoveThumbnail"]);
            if (dr.Table.Columns.Contains("Sender") && !dr.IsNull("Sender"))
                Sender = Convert.ToString(dr["Sender"]);
            if (dr.Table.Columns.Contains("SenderPhone") && !dr.IsNull("SenderPhone"))
                SenderPhone = Convert.ToString(dr["SenderPhone"]);
        }
        #endregion
    }
}
