/*
 * Loads and saves one sermon row through stored procedures, both keyed by PreachID and by the
 * client name from ClientDBDoc. FindByID copies the columns of the row it finds into the public
 * fields, and Update sends the fields back along with the signed-in user's ID. PreachID must be
 * set before either call, or its default of 0 is sent as it is.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Preach
{
    /// <summary>
    /// One sermon: its Bible passage, subject, date (kept as text) and body, as rich text and as
    /// plain text. Each database method opens a connection, runs one stored procedure and closes the
    /// connection in its finally block.
    /// </summary>
    public class PreachDoc : Base
    {
        public int PreachID = 0;
        public string Bible = "";
        public string Subject = "";
        public string PreachDate = "";
        public string PreachRtf = "";
        public string PreachTxt = "";

        /// <summary>
        /// Returns the first row of the first result table, or null when no row comes back; in that
        /// case every field keeps its value.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow dr = null;
            try
            {
                OpenDB();
                InitProcCommand("UI_PreachDoc_FindByID");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("PreachID", PreachID);

                DataSet ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                    // A NULL column leaves its field unchanged. A fresh object therefore keeps "",
                    // and an object reused for a second load keeps the earlier sermon's value.
                    if (!dr.IsNull("Bible")) Bible = dr["Bible"].ToString();
                    if (!dr.IsNull("Subject")) Subject = dr["Subject"].ToString();
                    if (!dr.IsNull("PreachDate")) PreachDate = dr["PreachDate"].ToString();
                    if (!dr.IsNull("PreachRtf")) PreachRtf = dr["PreachRtf"].ToString();
                    if (!dr.IsNull("PreachTxt")) PreachTxt = dr["PreachTxt"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs both on success and on any exception, so the connection is closed before
                // the row is returned or the error moves on.
                CloseDB();
            }
            return dr;
        }

        public void Update()
        {
            try
            {
                OpenDB();
                InitProcCommand("UI_PreachDoc_U");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                // UserID comes from ClientUserDoc, not from a field, so the save is recorded under
                // whoever is signed in.
                Command.Parameters.AddWithValue("UserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("PreachID", PreachID);
                Command.Parameters.AddWithValue("Bible", Bible);
                Command.Parameters.AddWithValue("Subject", Subject);
                Command.Parameters.AddWithValue("PreachDate", PreachDate);
                Command.Parameters.AddWithValue("PreachRtf", PreachRtf);
                Command.Parameters.AddWithValue("PreachTxt", PreachTxt);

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
    }
}
