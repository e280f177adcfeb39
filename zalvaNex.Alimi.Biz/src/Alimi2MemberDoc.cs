/*
 * Wraps the stored procedures named Alimi2Member_* behind one object whose public fields mirror a
 * single row. Each method that touches the database follows the same steps. It opens the database
 * through the base class, prepares a stored-procedure command, adds named parameters and executes
 * it, then closes the connection in a finally block, so CloseDB runs even when the call throws.
 * The three create methods write the returned scalar back into Alimi2MemberId. FindByID fills the
 * fields through Row2Doc, and the other finders hand back the raw DataSet. Most calls scope the
 * procedure by ClientDBDoc.ClientName rather than by any field of this class.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using zalvaNex.Common.Biz;

namespace zalvaNex.Alimi.Biz
{
    /// <summary>
    /// The id fields start at 0. Alimi2MemberId changes only through a create method or Row2Doc,
    /// and the other ids change only through Row2Doc or direct assignment by the caller.
    /// </summary>
    public class Alimi2MemberDoc : Base
    {
        public int Alimi2MemberId = 0;
        public int AlimiMsgId = 0;
        public int AlimiMemberId = 0;
        public int MemberId = 0;
        /// <summary>
        /// Createdt and Updatedt start as the local time at construction. No method here sends them
        /// to the database, so only Row2Doc replaces them with stored values.
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        /// <summary>
        /// CreateUser, UpdateUser and Deleted are likewise never passed to a procedure; they change
        /// only through Row2Doc.
        /// </summary>
        public string CreateUser = "";
        public string UpdateUser = "";
        public bool Deleted = false;

        public Alimi2MemberDoc()
            : base()
        {

        }
        /// <summary>
        /// Sends ClientName plus the three id fields, stores the scalar result in Alimi2MemberId
        /// and returns it. Convert.ToInt32 turns a null object into 0 but throws on DBNull or
        /// non-numeric text.
        /// </summary>
        public int Create()
        {
            OpenDB();
            try
            {
                this.InitProcCommand("Alimi2Member_Create");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("AlimiMsgId", AlimiMsgId);
                Command.Parameters.AddWithValue("AlimiMemberId", AlimiMemberId);
                Command.Parameters.AddWithValue("MemberId", MemberId);
                // If ExecuteScalar or the conversion throws, this assignment is skipped and the
                // field keeps its previous value. CloseDB still runs before the exception reaches
                // the caller.
                Alimi2MemberId = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return Alimi2MemberId;
        }

        /// <summary>
        /// Takes a group path string as an argument instead of reading the id fields. The scalar
        /// result both overwrites Alimi2MemberId on this instance and is returned. If one object is
        /// reused for several group inserts, the field holds only the last result.
        /// </summary>
        public int CreateByGroupPath(int alimiMsgId, string groupPath)
        {
            OpenDB();
            try
            {
                this.InitProcCommand("Alimi2Member_CreateByGroupPath");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("AlimiMsgId", alimiMsgId);
                Command.Parameters.AddWithValue("GroupPath", groupPath);
                Alimi2MemberId = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return Alimi2MemberId;
        }

        /// <summary>
        /// Same flow as CreateByGroupPath, but the group is given as a numeric id. The AlimiMsgId
        /// and MemberId fields are neither read nor changed.
        /// </summary>
        public int CreateByGroupId(int alimiMsgId, int groupId)
        {
            OpenDB();
            try
            {
                this.InitProcCommand("Alimi2Member_CreateByGroupId");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("AlimiMsgId", alimiMsgId);
                Command.Parameters.AddWithValue("GroupId", groupId);
                Alimi2MemberId = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return Alimi2MemberId;
        }
        
        /// <summary>
        /// Sends Alimi2MemberId as the key together with ClientName and the three id fields. The
        /// scalar result is returned but not stored, so every field keeps the value it had before
        /// the call.
        /// </summary>
        public int Update()
        {
            int result = 0;
            OpenDB();
            try
            {
                this.InitProcCommand("Alimi2Member_Update");
                Command.Parameters.AddWithValue("Alimi2MemberId", Alimi2MemberId);
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("AlimiMsgId", AlimiMsgId);
                Command.Parameters.AddWithValue("AlimiMemberId", AlimiMemberId);
                Command.Parameters.AddWithValue("MemberId", MemberId);
                   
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
        /// Deletes the recipient row whose id is given as alimi2MemberId.
        /// </summary>
        public void Delete(int alimi2MemberId)
        {
            OpenDB();
            try
            {
                // Only the id argument is sent, not the Alimi2MemberId field or ClientName, so
                // deleting does not require this instance to have been loaded first.
                this.InitProcCommand("Alimi2Member_Delete");
                Command.Parameters.AddWithValue("Alimi2MemberId", alimi2MemberId);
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
        /// The empty DataSet created above is replaced by whatever ExecuteDataSet returns for the
        /// current ClientName. No row is copied into the fields.
        /// </summary>
        public DataSet FindByClientName()
        {
            DataSet ds = new DataSet();
            OpenDB();
            try
            {
                this.InitProcCommand("Alimi2Member_FindByClientName");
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
        /// Filters by message id, group id and a device string, which is sent under the lower-case
        /// parameter name "device". The instance fields are untouched.
        /// </summary>
        public DataSet FindByPushMember(int alimiMsgId,int groupId,string device)
        {
            DataSet ds = new DataSet();
            OpenDB();
            try
            {
                this.InitProcCommand("Alimi2Member_FindByPushMember");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("AlimiMsgId", alimiMsgId);
                Command.Parameters.AddWithValue("GroupId", groupId);
                Command.Parameters.AddWithValue("device", device);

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
        /// Loads one row into this instance via Row2Doc. When no table or no row comes back,
        /// nothing is assigned. For example, a fresh object keeps Alimi2MemberId at 0, and an
        /// already loaded object keeps its old values.
        /// </summary>
        public void FindByID(int alimi2MemberId)
        {
            OpenDB();
            try
            {
                this.InitProcCommand("Alimi2Member_FindByID");
                Command.Parameters.AddWithValue("Alimi2MemberId", alimi2MemberId);
                
                DataSet ds = ExecuteDataSet();
                // Both counts are checked because reading Tables[0] or Rows[0] on an empty result
                // would throw. If several rows come back, only the first is used.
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
        /// Sends only AlimiMsgId and GroupId, with no ClientName, and returns the DataSet without
        /// touching the fields.
        /// </summary>
        public DataSet FindByAlimiMsgId(int alimiMsgId,int groupId)
        {
            DataSet ds = new DataSet();
            OpenDB();
            try
            {
                this.InitProcCommand("Alimi2Member_FindByAlimiMsgId");
                Command.Parameters.AddWithValue("AlimiMsgId", alimiMsgId);
                Command.Parameters.AddWithValue("GroupId", groupId);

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
        /// Each field is copied only when its column exists and is non-null, so partial result sets
        /// leave the other fields untouched.
        /// </summary>
        public void Row2Doc(System.Data.DataRow dr)
        {
            // Columns.Contains guards the indexer, which throws for an unknown column name. IsNull
            // guards the conversions, since Convert.ToInt32 and Convert.ToDateTime throw on
            // DBNull. For example, a row holding only Alimi2MemberId = 5 sets that field and
            // leaves the other nine members unchanged.
            if (dr.Table.Columns.Contains("Alimi2MemberId") && !dr.IsNull("Alimi2MemberId")) this.Alimi2MemberId = Convert.ToInt32(dr["Alimi2MemberId"]);
            if (dr.Table.Columns.Contains("AlimiMsgId") && !dr.IsNull("AlimiMsgId")) this.AlimiMsgId = Convert.ToInt32(dr["AlimiMsgId"]);
            if (dr.Table.Columns.Contains("AlimiMemberId") && !dr.IsNull("AlimiMemberId")) this.AlimiMemberId = Convert.ToInt32(dr["AlimiMemberId"]);
            if (dr.Table.Columns.Contains("MemberId") && !dr.IsNull("MemberId")) this.MemberId = Convert.ToInt32(dr["MemberId"]);
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) this.Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser")) this.CreateUser = Convert.ToString(dr["CreateUser"]);
            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser")) this.UpdateUser = Convert.ToString(dr["UpdateUser"]);
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) this.Deleted = Convert.ToBoolean(dr["Deleted"]);
            // ClientName is not declared in this class, so this writes a member inherited from
            // Base. It is the only place in this class that sets it, while the procedures read
            // ClientDBDoc.ClientName instead.
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName")) this.ClientName = Convert.ToString(dr["ClientName"]);
        }
    }
}
