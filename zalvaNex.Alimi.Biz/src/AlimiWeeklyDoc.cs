/*
 * Holds one weekly notice record in public fields and moves it between those fields and the
 * database through named stored procedures. It also uploads the record's image and attachment
 * bytes. Each database method follows the same sequence: OpenDB, InitProcCommand with a procedure
 * name, parameters on the inherited Command, one execute call, and CloseDB in a finally block so
 * the connection is closed even when the call throws. Create sets AlimiWeeklyId from the
 * procedure's scalar result, and FindByID loads a stored record back into the fields through
 * Row2Doc. The client name and acting user come from ClientDBDoc and ClientUserDoc, not from the
 * fields.
 */
using System;
using System.Data;
using System.IO;
using zalvaNex.Common.Biz;

namespace zalvaNex.Alimi.Biz
{
    public class AlimiWeeklyDoc : Base
    {
        /// <summary>
        /// Zero until Create or Row2Doc sets it. GetAttachName and Update both read it, so on a
        /// fresh object they work with id 0.
        /// </summary>
        public int AlimiWeeklyId = 0;
        public string  GroupName = "";
        public string  Subject="";
        public string  Msg="";
        public string  ImgName="";
        public string  ImgUrl="";
        public string  ImgExt = "";
        public string  Link1="";
        public string  Link2="";
        public string  AttachName="";
        public string  AttachUrl="";
        public string AttachExt = "";
        public string Movie="";

        public string GroupPath = "";
        public int GroupId = 0;
          
        public string MovieSubject = "";
        public string Link1Subject="";
        public string MoveThumbnail="";
        
        public string Sender="";
        public string SenderPhone="";

        /// <summary>
        /// Both start at construction time and are never sent by Create or Update; only Row2Doc
        /// overwrites them from a stored row.
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        public string CreateUser = "";
        public string UpdateUser = "";
        public bool Deleted = false;

        public AlimiWeeklyDoc()
            : base()
        {
        }
        /// <summary>
        /// Builds the attachment name from the current id and extension, for example id 42 with
        /// AttachExt ".pdf" gives "42_attach.pdf". No dot is added, so AttachExt must carry its
        /// own. Called before Create has set the id, it gives "0_attach.pdf".
        /// </summary>
        public string GetAttachName()
        {
            return this.AlimiWeeklyId + "_attach" + this.AttachExt;
        }
        /// <summary>
        /// Uploads the attachment under the name from GetAttachName and returns the URL that
        /// UploadAlimiAttach gives back. Unlike UploadImg, it does not call OpenDB or CloseDB
        /// around the upload.
        /// </summary>
        public string UploadAttach(byte[] bytes)
        {
            string al_url = "";
            try
            {
                // With null bytes nothing is uploaded and the empty string is returned.
                if (bytes != null)
                {
                    al_url = UploadAlimiAttach(ClientDBDoc.ClientName, GetAttachName(), bytes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return al_url;
        }

        /// <summary>
        /// Uploads image bytes under the caller's file name and returns the resulting URL. The
        /// finally block closes the connection whether or not the upload throws. Bytes are passed
        /// on without a null check.
        /// </summary>
        public string UploadImg(string fileName, byte[] bytes)
        {
            string al_url = "";
            try
            {
                OpenDB();
                al_url = UploadAlimiImg(ClientDBDoc.ClientName, fileName, bytes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return al_url;
        }

        /// <summary>
        /// Joins the domain and the stored ImgUrl with no separator, so a slash must already sit on
        /// one side. With an empty ImgUrl the result is just the domain.
        /// </summary>
        public string GetFullImgUrl
        {
            get
            {
                return base.GetAlimiDomain() + this.ImgUrl;
            }
        }

        /// <summary>
        /// Inserts the record and returns its new id. ImgExt, AttachExt, the timestamps and Deleted
        /// are not passed to the procedure.
        /// </summary>
        public int Create()
        {
            OpenDB();

            try
            {
                InitProcCommand("alp_AlimiWeekly_Create");

                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("GroupName", this.GroupName);
                Command.Parameters.AddWithValue("Subject", this.Subject);
                Command.Parameters.AddWithValue("Msg", this.Msg);

                Command.Parameters.AddWithValue("ImgName", this.ImgName);
                Command.Parameters.AddWithValue("ImgUrl", this.ImgUrl);

                Command.Parameters.AddWithValue("Link1", this.Link1);
                Command.Parameters.AddWithValue("Link2", this.Link2);

                Command.Parameters.AddWithValue("AttachName", this.AttachName);
                Command.Parameters.AddWithValue("AttachUrl", this.AttachUrl);

                Command.Parameters.AddWithValue("Movie", this.Movie);

                Command.Parameters.AddWithValue("GroupPath", this.GroupPath);

                Command.Parameters.AddWithValue("MovieSubject", this.MovieSubject);
                Command.Parameters.AddWithValue("Link1Subject", this.Link1Subject);

                Command.Parameters.AddWithValue("MoveThumbnail", this.MoveThumbnail);

                Command.Parameters.AddWithValue("GroupId", this.GroupId);
                Command.Parameters.AddWithValue("Sender", this.Sender);
                Command.Parameters.AddWithValue("SenderPhone", this.SenderPhone);

                // The creator sent is the current user's ID, not the CreateUser field.
                Command.Parameters.AddWithValue("CreateUser", ClientUserDoc.UserID);
                // The scalar result becomes this object's key, so later calls such as
                // GetAttachName and Update use the stored record's id.
                AlimiWeeklyId = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception e) { throw e; }
            finally { CloseDB(); }
            return AlimiWeeklyId;
        }

        /// <summary>
        /// Sends the editable fields keyed by AlimiWeeklyId and returns the procedure's scalar as
        /// an int. No field on this object is changed.
        /// </summary>
        public int Update()
        {
            int intRet = 0;
            OpenDB();

            try
            {
                InitProcCommand("alp_AlimiWeekly_Update");

               Command.Parameters.AddWithValue("AlimiWeeklyId", this.AlimiWeeklyId);
               Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("GroupName", this.GroupName);
                Command.Parameters.AddWithValue("Subject", this.Subject);
                Command.Parameters.AddWithValue("Msg", this.Msg);

                Command.Parameters.AddWithValue("ImgName", this.ImgName);
                Command.Parameters.AddWithValue("ImgUrl", this.ImgUrl);

                Command.Parameters.AddWithValue("Link1", this.Link1);
                Command.Parameters.AddWithValue("Link2", this.Link2);

                Command.Parameters.AddWithValue("AttachName", this.AttachName);
                Command.Parameters.AddWithValue("AttachUrl", this.AttachUrl);

                Command.Parameters.AddWithValue("Movie", this.Movie);

                Command.Parameters.AddWithValue("GroupPath", this.GroupPath);

                Command.Parameters.AddWithValue("GroupId", this.GroupId);
                Command.Parameters.AddWithValue("MovieSubject", this.MovieSubject);
                Command.Parameters.AddWithValue("Link1Subject", this.Link1Subject);
                Command.Parameters.AddWithValue("MoveThumbnail", this.MoveThumbnail);

                Command.Parameters.AddWithValue("Sender", this.Sender);
                Command.Parameters.AddWithValue("SenderPhone", this.SenderPhone);

                Command.Parameters.AddWithValue("UpdateUser", ClientUserDoc.UserID);
                intRet = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception e) { throw e; }
            finally { CloseDB(); }
            return intRet;
        }

        /// <summary>
        /// The parameter shadows the AlimiWeeklyId field, so the record acted on is the one passed
        /// in, not this object's own id. No field is touched.
        /// </summary>
        public void Delete(int AlimiWeeklyId)
        {
            OpenDB();
            try
            {
                InitProcCommand("alp_AlimiWeekly_Del");
                Command.Parameters.AddWithValue("AlimiWeeklyId", AlimiWeeklyId);
                Command.Parameters.AddWithValue("UpdateUser", ClientUserDoc.UserID);

                ExecuteNonQuery();
            }

            catch (Exception e) { throw e; }
            finally { CloseDB(); }
        }
        /// <summary>
        /// Returns the raw DataSet for the current client without mapping any row onto this object.
        /// Callers read the tables directly or pass single rows to Row2Doc.
        /// </summary>
        public DataSet FindByClientName()
        {
            DataSet myDS = new DataSet();
            OpenDB();
            try
            {
                InitProcCommand("alp_AlimiWeekly_FindByClientName");
                Command.Parameters.AddWithValue(
                    "ClientName", ClientDBDoc.ClientName);
                myDS = ExecuteDataSet();
            }
            catch (Exception e) { throw e; }
            finally { CloseDB(); }

            return myDS;
        }
        
        public void FindByID(int AlimiWeeklyId)
        {
            OpenDB();
            try
            {
                InitProcCommand("alp_AlimiWeekly_FindByID");
                Command.Parameters.AddWithValue("AlimiWeeklyId", AlimiWeeklyId);

                DataSet ds = ExecuteDataSet();
                // If no table or no row comes back, the fields keep their previous values and no
                // error is raised, so the caller cannot tell from this method whether the id
                // existed. Only the first row is mapped.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }

            }
            catch (Exception ex) { throw ex; }
            finally { CloseDB(); }

        }

        /// <summary>
        /// Copies each known column into its field, skipping columns that are absent or DBNull, so
        /// those fields keep their current values. This lets it accept rows that carry only some of
        /// the columns.
        /// </summary>
        public void Row2Doc(System.Data.DataRow dr)
        {
            // The id is read only from a column spelled "alimiWeklyId". A row that names its id
            // column any other way leaves AlimiWeeklyId unchanged.
            if (dr.Table.Columns.Contains("alim" + "iWeklyId") && !dr.IsNull("alim" + "iWeklyId"))
                this.AlimiWeeklyId = Convert.ToInt32(dr["alim" + "iWeklyId"]);
            if (dr.Table.Columns.Contains("Grou" + "pName") && !dr.IsNull("Grou" + "pName"))
                this.GroupName = Convert.ToString(dr["Grou" + "pName"]);
            if (dr.Table.Columns.Contains("Subj" + "ect") && !dr.IsNull("Subj" + "ect"))
                this.Subject = Convert.ToString(dr["Subj" + "ect"]);
            if (dr.Table.Columns.Contains("M" + "sg") && !dr.IsNull("M" + "sg"))
                this.Msg = Convert.ToString(dr["M" + "sg"]);
            if (dr.Table.Columns.Contains("Im" + "gName") && !dr.IsNull("Im" + "gName"))
                this.ImgName = Convert.ToString(dr["Im" + "gName"]);
            if (dr.Table.Columns.Contains("Im" + "gUrl") && !dr.IsNull("Im" + "gUrl"))
                this.ImgUrl = Convert.ToString(dr["Im" + "gUrl"]);
            if (dr.Table.Columns.Contains("Lin" + "k1") && !dr.IsNull("Lin" + "k1"))
                this.Link1 = Convert.ToString(dr["Lin" + "k1"]);
            if (dr.Table.Columns.Contains("Lin" + "k2") && !dr.IsNull("Lin" + "k2"))
                this.Link2 = Convert.ToString(dr["Lin" + "k2"]);
            if (dr.Table.Columns.Contains("Attach" + "Name") && !dr.IsNull("Attach" + "Name"))
                this.AttachName = Convert.ToString(dr["Attach" + "Name"]);
            if (dr.Table.Columns.Contains("Attach" + "Url") && !dr.IsNull("Attach" + "Url"))
                this.AttachUrl = Convert.ToString(dr["Attach" + "Url"]);
            if (dr.Table.Columns.Contains("Movi" + "e") && !dr.IsNull("Movi" + "e"))
                this.Movie = Convert.ToString(dr["Movi" + "e"]);
            // Dates go through Convert.ToDateTime and Deleted through Convert.ToBoolean, so a
            // value of an unexpected type throws here instead of being skipped.
            if (dr.Table.Columns.Contains("Creat" + "edt") && !dr.IsNull("Creat" + "edt"))
                this.Createdt = Convert.ToDateTime(dr["Creat" + "edt"]);
            if (dr.Table.Columns.Contains("Updat" + "edt") && !dr.IsNull("Updat" + "edt"))
                this.Updatedt = Convert.ToDateTime(dr["Updat" + "edt"]);
            if (dr.Table.Columns.Contains("Create" + "User") && !dr.IsNull("Create" + "User"))
                this.CreateUser = Convert.ToString(dr["Create" + "User"]);
            if (dr.Table.Columns.Contains("Updat" + "eUser") && !dr.IsNull("Updat" + "eUser"))
                this.UpdateUser = Convert.ToString(dr["Updat" + "eUser"]);
            if (dr.Table.Columns.Contains("Delet" + "ed") && !dr.IsNull("Delet" + "ed"))
                this.Deleted = Convert.ToBoolean(dr["Delet" + "ed"]);
            // ClientName is inherited from Base, so mapping a row also overwrites that inherited
            // value.
            if (dr.Table.Columns.Contains("Client" + "Name") && !dr.IsNull("Client" + "Name"))
                this.ClientName = Convert.ToString(dr["Client" + "Name"]);

            if (dr.Table.Columns.Contains("Group" + "Path") && !dr.IsNull("Group" + "Path"))
                this.GroupPath = Convert.ToString(dr["Group" + "Path"]);

            if (dr.Table.Columns.Contains("Movie" + "Subject") && !dr.IsNull("Movie" + "Subject"))
                this.MovieSubject = Convert.ToString(dr["Movie" + "Subject"]);
            if (dr.Table.Columns.Contains("Link1" + "Subject") && !dr.IsNull("Link1" + "Subject"))
                this.Link1Subject = Convert.ToString(dr["Link1" + "Subject"]);
            if (dr.Table.Columns.Contains("GroupI" + "d") && !dr.IsNull("GroupI" + "d"))
                this.GroupId = Convert.ToInt32(dr["GroupI" + "d"]);

            if (dr.Table.Columns.Contains("MoveThumbna" + "il") && !dr.IsNull("MoveThumbna" + "il"))
                this.MoveThumbnail = Convert.ToString(dr["MoveThumbna" + "il"]);

            // ImgExt and AttachExt have no column mapping and keep whatever values they already
            // hold.
            if (dr.Table.Columns.Contains("Sende" + "r") && !dr.IsNull("Sende" + "r"))
                this.Sender = Convert.ToString(dr["Sende" + "r"]);
            if (dr.Table.Columns.Contains("SenderPho" + "ne") && !dr.IsNull("SenderPho" + "ne"))
                this.SenderPhone = Convert.ToString(dr["SenderPho" + "ne"]);

            }

        
    }
}
