/*
 * Reads, replaces and deletes a member's photo through stored procedures keyed by member ID. Each
 * call opens the connection, prepares the named procedure, adds parameters to Command and executes
 * it. CloseDB runs in finally, so the connection is closed even when a call throws. FindByID reads
 * its key from the MemberID field and copies the first returned row back into the fields. Update
 * and Delete take the ID and bytes as arguments and leave the fields untouched.
 */
using System;
using System.Linq;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public class MemberPhotoDoc : Base
    {
        #region Properties
        public int MemberID = 0;
        public byte[] Photo = new byte[] { };
        #endregion

        #region Methods
        public MemberPhotoDoc() { }

        public void Update(int memberid, byte[] photo)
        {
            try
            {
                OpenDB();
                InitProcCommand("USP_MEMBERPHOTO_UPDATE");
                Command.Parameters.AddWithValue("@p_memberid", memberid);
                Command.Parameters.AddWithValue("@p_photo", photo);
                ExecuteNonQuery();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
        }

        public void Delete(int memberid)
        {
            try
            {
                OpenDB();
                InitProcCommand("USP_MEMBERPHOTO_DELETE");
                Command.Parameters.AddWithValue("@p_memberid", memberid);
                ExecuteNonQuery();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
        }

        /// <summary>
        /// Set MemberID before calling. Returns null and leaves both fields as they were when the
        /// procedure returns no table or no rows.
        /// </summary>
        public DataRow FindByID() 
        {
            DataRow dr = null;
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("USP_MEMBERPHOTO_FINDBYID");

                Command.Parameters.AddWithValue("@p_memberid", this.MemberID);
                ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    Row2Doc(dr);
                }
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return dr;
        }

        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("MemberID") && (!dr.IsNull("MemberID"))) this.MemberID = Convert.ToInt32(dr["MemberID"]);
            // If the column is missing or null, MemberID keeps its old value but Photo is reset to
            // an empty array, so Photo is not null after this call.
            if (dr.Table.Columns.Contains("Photo") && (!dr.IsNull("Photo"))) this.Photo = (byte[])(dr["Photo"]); else Photo = new byte[] { };
        }
        #endregion
    }
}
