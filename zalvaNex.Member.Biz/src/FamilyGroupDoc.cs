/*
 * Stores and looks up links between two family-info records through stored procedures in the mebr
 * schema, with one public field per column. Create and Update send the field values together with
 * the user ID and client name read from Common.Biz statics. Create writes the new id back into
 * FamilyGroupId. Each database method opens the connection, prepares a procedure command, executes
 * it and closes the connection in finally, so the connection is released even when the call
 * throws. FindByID loads the first returned row into this object through Row2Doc, while the other
 * finders return the DataSet as it comes back.
 */
using System;
using System.Linq;
using System.Data;

namespace zalvaNex.Member.Biz
{
    public class FamilyGroupDoc : Common.Biz.Base
    {
        /// <summary>
        /// The side of the link a family is looked up on: First as FamilyInfoId1, Second as
        /// FamilyInfoId2; any other familyType finds it on either side.
        /// </summary>
        public class FamilyTypes
        {
            /// <summary>
            /// These values are passed as familyType to FindByFamilyInfoId and FindByRelation,
            /// which forward them unchanged as pFamilyType.
            /// </summary>
            public static int First = 1;
            public static int Second = 2;
        }

        #region Field

        /// <summary>
        /// Stays zero until Create returns an id or Row2Doc loads one; Update keys on this value.
        /// </summary>
        public int FamilyGroupId;
        /// <summary>
        /// The two family-info ids joined by this link; FamilyTypes picks which of the two a lookup
        /// matches against.
        /// </summary>
        public int FamilyInfoId1;
        public int FamilyInfoId2;
        public string FamilyRelation;
        public string Comment;
        /// <summary>
        /// The four audit fields are filled only by Row2Doc; Create and Update never send them and
        /// pass ClientUserDoc.UserID as pUpdUser instead.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        public string CreateUser;
        public string UpdateUser;
        /// <summary>
        /// Read from rows but never sent; marking a link deleted goes through Delete's own
        /// procedure.
        /// </summary>
        public bool Deleted;

        #endregion

        /// <summary>
        /// Strings start empty rather than null, so Create on a fresh object sends empty strings
        /// for relation and comment. Both timestamps hold local now until a loaded row replaces
        /// them.
        /// </summary>
        public FamilyGroupDoc()
        {
            this.FamilyGroupId = 0;
            this.FamilyInfoId1 = 0;
            this.FamilyInfoId2 = 0;
            this.FamilyRelation = "";
            this.Comment = "";
            this.Createdt = DateTime.Now;
            this.Updatedt = DateTime.Now;
            this.CreateUser = "";
            this.UpdateUser = "";
            this.Deleted = false;
        }

        #region CRUD
        /// <summary>Create record of FamilyGroup</summary>
        public int Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("[mebr].[FamilyGroup_Create]");

                Command.Parameters.AddWithValue("pFamilyInfoId1", this.FamilyInfoId1);
                Command.Parameters.AddWithValue("pFamilyInfoId2", this.FamilyInfoId2);
                Command.Parameters.AddWithValue("pFamilyRelation", this.FamilyRelation);
                Command.Parameters.AddWithValue("pComment", this.Comment);
                // The user and client come from shared static state, not from this object, so
                // every call made under the same static values records the same user and client.
                Command.Parameters.AddWithValue("pUpdUser", Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("pClientName", Common.Biz.ClientDBDoc.ClientName);

                // A null or DBNull scalar sets the id to 0, which callers can read as no id
                // returned; a scalar of 42 sets FamilyGroupId to 42 and Create returns 42.
                object id = ExecuteScalar();
                if (id != null && id != DBNull.Value)
                    this.FamilyGroupId = Convert.ToInt32(id);
                else
                    this.FamilyGroupId = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on a rethrown exception alike, so each method leaves the
                // connection closed.
                CloseDB();
            }
            return this.FamilyGroupId;
        }

        /// <summary>Update record of FamilyGroup</summary>
        public int Update()
        {
            int rowsAffected = 0;
            try
            {
                OpenDB();
                InitProcCommand("[mebr].[FamilyGroup_Update]");

                Command.Parameters.AddWithValue("pFamilyGroupId", this.FamilyGroupId);
                Command.Parameters.AddWithValue("pFamilyInfoId1", this.FamilyInfoId1);
                Command.Parameters.AddWithValue("pFamilyInfoId2", this.FamilyInfoId2);
                Command.Parameters.AddWithValue("pFamilyRelation", this.FamilyRelation);
                Command.Parameters.AddWithValue("pComment", this.Comment);
                Command.Parameters.AddWithValue("pUpdUser", Common.Biz.ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("pClientName", Common.Biz.ClientDBDoc.ClientName);

                // The count is whatever single value the procedure selects; Convert.ToInt32 turns
                // a null scalar, such as when no row comes back, into 0.
                rowsAffected = Convert.ToInt32(ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return rowsAffected;
        }

        /// <summary>Delete record of FamilyGroup</summary>
        public void Delete(int familyGroupId)
        {
            try
            {
                OpenDB();
                InitProcCommand("[mebr].[FamilyGroup_Delete]");

                // The id comes from the argument rather than this.FamilyGroupId, and none of this
                // object's fields change.
                Command.Parameters.AddWithValue("pFamilyGroupId", familyGroupId);
                Command.Parameters.AddWithValue("pUpdUser", Common.Biz.ClientUserDoc.UserID);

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

        /// <summary>FindByID record of FamilyGroup</summary>
        public DataRow FindByID(int familyGroupId)
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand("[mebr].[FamilyGroup_FindByID]");

                Command.Parameters.AddWithValue("pFamilyGroupId", familyGroupId);
                ds = ExecuteDataSet();
                // With no table or no rows, dr stays null, the fields keep their values, and the
                // method returns null.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                        // Row2Doc overwrites the fields from the first row only, and that same row
                        // is returned, so a caller can read either source.
                        this.Row2Doc(dr);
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
            return dr;
        }

        /// <summary>FindByFamilyInfoId record of FamilyGroup</summary>
        public DataSet FindByFamilyInfoId(int familyInfoId, int familyType)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand("[mebr].[FamilyGroup_FindByFamilyInfoId]");

                Command.Parameters.AddWithValue("pFamilyInfoId", familyInfoId);
                // The side to match is chosen by the procedure from this value; FamilyTypes.First
                // or Second picks one side, and any other value matches either side.
                Command.Parameters.AddWithValue("pFamilyType", familyType);
                Command.Parameters.AddWithValue("pClientName", Common.Biz.ClientDBDoc.ClientName);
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

        /// <summary>FindByRelation record of FamilyGroup</summary>
        public DataSet FindByRelation(int familyInfoId, int familyType)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand("[mebr].[FamilyGroup_FindByRelation]");

                // This method sends the same parameters as FindByFamilyInfoId and differs only in
                // the procedure it calls.
                Command.Parameters.AddWithValue("pFamilyInfoId", familyInfoId);
                Command.Parameters.AddWithValue("pFamilyType", familyType);
                Command.Parameters.AddWithValue("pClientName", Common.Biz.ClientDBDoc.ClientName);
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

        /// <summary>FindByDetail record of FamilyGroup</summary>
        public DataSet FindByDetail(int familyGroupId, int familyInfoId)
        {
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand("[mebr].[FamilyGroup_FindByDetail]");

                // The result is returned without going through Row2Doc, so this object's fields
                // are left as they were.
                Command.Parameters.AddWithValue("pFamilyInfoId", familyInfoId);
                Command.Parameters.AddWithValue("pFamilyGroupId", familyGroupId);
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

        /// <summary>Convert datarow to class entity</summary>
        public void Row2Doc(DataRow dr)
        {
            // Every column is guarded by Contains and IsNull, so missing or NULL columns keep the
            // field's current value. For example, a row holding FamilyGroupId 7 and a NULL
            // FamilyRelation sets the id to 7 and leaves FamilyRelation as it was.
            if (dr.Table.Columns.Contains("FamilyGroupId") && !dr.IsNull("FamilyGroupId"))
                this.FamilyGroupId = Convert.ToInt32(dr["FamilyGroupId"]);

            if (dr.Table.Columns.Contains("FamilyInfoId1") && !dr.IsNull("FamilyInfoId1"))
                this.FamilyInfoId1 = Convert.ToInt32(dr["FamilyInfoId1"]);

            if (dr.Table.Columns.Contains("FamilyInfoId2") && !dr.IsNull("FamilyInfoId2"))
                this.FamilyInfoId2 = Convert.ToInt32(dr["FamilyInfoId2"]);

            if (dr.Table.Columns.Contains("FamilyRelation") && !dr.IsNull("FamilyRelation"))
                this.FamilyRelation = Convert.ToString(dr["FamilyRelation"]);

            // ToString here gives the same text that Convert.ToString gives the other string
            // columns, because the value is known to be non-null.
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
                this.Comment = dr["Comment"].ToString();

            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                this.Createdt = Convert.ToDateTime(dr["Createdt"]);

            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);

            if (dr.Table.Columns.Contains("CreateUser") && !dr.IsNull("CreateUser"))
                this.CreateUser = Convert.ToString(dr["CreateUser"]);

            if (dr.Table.Columns.Contains("UpdateUser") && !dr.IsNull("UpdateUser"))
                this.UpdateUser = Convert.ToString(dr["UpdateUser"]);

            // Convert.ToBoolean accepts a bit or other numeric value, where nonzero means true, or
            // the strings "True" and "False".
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                this.Deleted = Convert.ToBoolean(dr["Deleted"]);

            // ClientName is not one of the fields declared above; it is loaded here, but Create
            // and Update send the static Common.Biz.ClientDBDoc.ClientName instead.
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                this.ClientName = Convert.ToString(dr["ClientName"]);
            
        }
        #endregion
    }
}
