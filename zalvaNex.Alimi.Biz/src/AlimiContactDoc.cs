/*
 * Wraps the AlimiContact_* stored procedures for one contact record that holds a name and a phone
 * string. Each database method opens the database, prepares a stored-procedure command, adds
 * parameters and executes it, then closes the connection in a finally block. Create, Update,
 * UpdateByRn and Delete all send ClientUserDoc.UserID as UserId, while ClientName comes from
 * ClientDBDoc. FindByID fills the fields through Row2Doc, and FindByClientName returns the raw
 * DataSet.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using zalvaNex.Common.Biz;

namespace zalvaNex.Alimi.Biz
{
    /// <summary>
    /// RowNumber has no matching parameter in any call. It is set only by Row2Doc, from a column
    /// named Rn.
    /// </summary>
    public class AlimiContactDoc : Base
    {
        public int AlimiContactId = 0;
        public int RowNumber = 0;
        public string ContactName = "";
        public string Phone = "";
        /// <summary>
        /// The timestamps, the two user names and Deleted keep their construction-time defaults
        /// until Row2Doc overwrites them, because no method sends them.
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        public string CreateUser = "";
        public string UpdateUser = "";
        public bool Deleted = false;

        public AlimiContactDoc()
            : base()
        {

        }
        /// <summary>
        /// Stores the scalar result in AlimiContactId and returns it. A null result becomes 0,
        /// while DBNull makes Convert.ToInt32 throw, and any exception leaves the field unchanged.
        /// </summary>
        public int Create()
        {
            OpenDB();
            try
            {
                this.InitProcCommand("AlimiContact_Create");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("ContactName", ContactName);
                Command.Parameters.AddWithValue("Phone", Phone);
                // The user id comes from ClientUserDoc, not from the CreateUser field, which
                // Create never reads.
                Command.Parameters.AddWithValue("UserId", ClientUserDoc.UserID);
                AlimiContactId = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return AlimiContactId;
        }
        /// <summary>
        /// Keyed by the AlimiContactId field. The scalar result is returned but not stored, so all
        /// fields stay as they were.
        /// </summary>
        public int Update()
        {
            int result = 0;
            OpenDB();
            try
            {
                this.InitProcCommand("AlimiContact_Update");
                Command.Parameters.AddWithValue("AlimiContactId", AlimiContactId);
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("ContactName", ContactName);
                Command.Parameters.AddWithValue("Phone", Phone);
                Command.Parameters.AddWithValue("UserId", ClientUserDoc.UserID);
                result = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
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
        /// Takes the contact id and rn as arguments rather than from fields, and sends no
        /// ClientName. For example, UpdateByRn(7, 3) sends AlimiContactId 7 and Rn 3, and RowNumber
        /// on this object stays unchanged even if the object holds contact 7.
        /// </summary>
        public int UpdateByRn(int alimiContactId,int rn)
        {
            int ret = 0;
            OpenDB();
            try
            {
                this.InitProcCommand("AlimiContact_UpdateByRn");
                Command.Parameters.AddWithValue("AlimiContactId", alimiContactId);
                Command.Parameters.AddWithValue("Rn", rn);
                Command.Parameters.AddWithValue("UserId", ClientUserDoc.UserID);
                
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
        /// Only the id argument and UserId are sent, so the instance need not be loaded first, and
        /// its fields are not cleared after the delete.
        /// </summary>
        public void Delete(int alimiContactId)
        {
            OpenDB();
            try
            {
                this.InitProcCommand("AlimiContact_Delete");
                Command.Parameters.AddWithValue("AlimiContactId", alimiContactId);
                Command.Parameters.AddWithValue("UserId", ClientUserDoc.UserID);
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
        /// Returns the procedure's DataSet for the current ClientName as is. No row is copied into
        /// the fields.
        /// </summary>
        public DataSet FindByClientName()
        {
            DataSet ds = new DataSet();
            OpenDB();
            try
            {
                this.InitProcCommand("AlimiContact_FindByClientName");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);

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
        /// Loads the first returned row through Row2Doc. With no table or no row nothing is
        /// assigned, so a fresh object keeps AlimiContactId at 0 and an already loaded one keeps
        /// its old values.
        /// </summary>
        public void FindByID(int alimiContactId)
        {
            OpenDB();
            try
            {
                this.InitProcCommand("AlimiContact_FindByID");
                Command.Parameters.AddWithValue("AlimiContactId", alimiContactId);
                
                DataSet ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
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
        /// The Rn column maps onto RowNumber, the one field whose column name differs. A
        /// ContactName stored as DBNull leaves ContactName at its current value ("" on a fresh
        /// object) rather than setting it to null.
        /// </summary>
        public void Row2Doc(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.Contains("AlimiContactId") && !dr.IsNull("AlimiContactId")) this.AlimiContactId = Convert.ToInt32(dr["AlimiContactId"]);
            if (dr.Table.Columns.Contains("ContactName") && !dr.IsNull("ContactName")) this.ContactName = Convert.ToString(dr["ContactName"]);
            if (dr.Table.Columns.Contains("Phone") && !dr.IsNull("Phone")) this.Phone = Convert.ToString(dr["Phone"]);
            if (dr.Table.Columns.Contains("Rn") && !dr.IsNull("Rn")) this.RowNumber = Convert.ToInt32(dr["Rn"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) this.Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser")) this.CreateUser = Convert.ToString(dr["CreateUser"]);
            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser")) this.UpdateUser = Convert.ToString(dr["UpdateUser"]);
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) this.Deleted = Convert.ToBoolean(dr["Deleted"]);
            // ClientName is not declared here, so this sets a member inherited from Base; the
            // procedures themselves read ClientDBDoc.ClientName.
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName")) this.ClientName = Convert.ToString(dr["ClientName"]);
        }


    }
}
