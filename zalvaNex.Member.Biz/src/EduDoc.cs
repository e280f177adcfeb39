/*
 * Maps one record type held in a database onto public fields and runs the stored procedures in the
 * mbr schema that create, update, delete and look it up. Each data method opens the connection,
 * prepares a procedure command, binds the field values or arguments it needs, executes, and closes
 * the connection in a finally block, so it closes on both success and failure. Create writes the
 * returned key into ID. FindByID copies the row it finds into the fields through Row2Doc. Fields
 * not returned by a query keep their previous values.
 */
#pragma warning disable CS1591,CS0612,CS0618,CS3021


namespace zalvaNex.Member.Biz
{
    using  System;
    using  System.Data;
    using  System.Data.SqlClient;
    using zalvaNex.Common.Biz;

    public class EduDoc : Base
    {
        public int ID = Comm.StrToIntDef("0", 0);
        public int ParentID = Comm.StrToIntDef("0", 0);
        public string Startdt = "";
        public string Enddt = "";
        public string Name = "";
        public int RowIndex = Comm.StrToIntDef("0", 0);
        public string Comment = "";
        /// <summary>
        /// Createdt and Updatedt start as the construction time and are never sent to the database;
        /// only Row2Doc replaces them with stored values.
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        public int CrWorkerMemberID = Comm.StrToIntDef("0", 0);
        public string CrUserID = "";
        public int UpWorkerMemberID = Comm.StrToIntDef("0", 0);
        public string UpUserID = "";
        /// <summary>
        /// Deleted and Path are read-only here: Row2Doc fills them, but no procedure call sends
        /// them.
        /// </summary>
        public Boolean Deleted = false;
        public string Path = "";

        /// <summary>
        /// Inserts a record from the current fields; ID is not sent and is overwritten with the key
        /// the procedure returns.
        /// </summary>
        public void Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("mbr.UI_EduDoc_C");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("ParentID", ParentID);
                Command.Parameters.AddWithValue("Startdt", Startdt);
                Command.Parameters.AddWithValue("Enddt", Enddt);
                Command.Parameters.AddWithValue("Name", Name);
                Command.Parameters.AddWithValue("RowIndex", RowIndex);
                Command.Parameters.AddWithValue("Comment", Comment);
                Command.Parameters.AddWithValue("CrWorkerMemberID", CrWorkerMemberID);
                Command.Parameters.AddWithValue("CrUserID", CrUserID);
                Command.Parameters.AddWithValue("UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("UpUserID", UpUserID);

                // A null or DBNull result leaves ID at 0, which callers can test to detect that no
                // key came back; a returned 42, for example, sets ID to 42.
                object id = ExecuteScalar();
                if ((id != null) && (id != DBNull.Value))
                    ID = Convert.ToInt32(id);
                else
                    ID = 0;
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
        /// Unlike Create, the creator fields are not sent, so the record is matched by ID and only
        /// the update audit fields go with the content.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitProcCommand("mbr.UI_EduDoc_U");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("ID", ID);
                Command.Parameters.AddWithValue("ParentID", ParentID);
                Command.Parameters.AddWithValue("Startdt", Startdt);
                Command.Parameters.AddWithValue("Enddt", Enddt);
                Command.Parameters.AddWithValue("Name", Name);
                Command.Parameters.AddWithValue("RowIndex", RowIndex);
                Command.Parameters.AddWithValue("Comment", Comment);
                Command.Parameters.AddWithValue("UpWorkerMemberID", UpWorkerMemberID);
                Command.Parameters.AddWithValue("UpUserID", UpUserID);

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
        /// Identifies the acting user from ClientUserDoc.UserID, not from this object's CrUserID or
        /// UpUserID fields.
        /// </summary>
        public Boolean Delete()
        {
            Boolean Result = false;
            try
            {
                OpenDB();
                InitProcCommand("mbr.UI_EduDoc_D");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("UserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("ID", ID);

                object cnt = ExecuteScalar();
                // Result is true only if the procedure returns a number above zero; for example, 1
                // gives true, while 0, null or DBNull give false.
                if (cnt != null && cnt != DBNull.Value && Convert.ToInt32(cnt) > 0)
                    Result = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return Result;
        }

        public DataSet FindByAll()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("mbr.UI_EduDoc_FindByAll");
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
        /// The ids string is passed whole as one parameter; no splitting, trimming or validation is
        /// done here, so an empty string is sent as is.
        /// </summary>
        public DataSet FindByIds(string ids)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("mbr.UI_EduDoc_FindByIDs");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("IDs", ids);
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
        /// Sends only ID, with no ClientName parameter, so the lookup depends on ID alone. When the
        /// procedure returns rows, the first row of the first table is also loaded into this
        /// object's fields.
        /// </summary>
        public DataRow FindByID()
        {
            DataRow dr = null;
            DataSet ds = null;
            try
            {
                OpenDB();
                InitProcCommand("mbr.UI_EduDoc_FindByID");
                Command.Parameters.AddWithValue("ID", ID);

                ds = ExecuteDataSet();
                // Both counts are checked so that an empty result set or an empty table returns
                // null instead of throwing on Rows[0].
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
        /// Forwards the datas string unchanged to the ordering procedure; how it encodes positions
        /// is decided by that procedure, not here.
        /// </summary>
        public void RowIndexUpdate(string datas)
        {
            try
            {
                OpenDB();
                InitProcCommand("mbr.UI_EduDoc_RowIndex");
                Command.Parameters.AddWithValue("ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("Datas", datas);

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
        /// Copies each known column onto the matching field and returns this, so calls can be
        /// chained. A column that is missing or DBNull leaves the field's current value untouched,
        /// so a partial row from one query does not clear data loaded earlier.
        /// </summary>
        public EduDoc Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ClientName") && !dr.IsNull("ClientName"))
                ClientName = dr["ClientName"].ToString();
            if (dr.Table.Columns.Contains("ID") && !dr.IsNull("ID"))
                ID = Convert.ToInt32(dr["ID"]);
            if (dr.Table.Columns.Contains("ParentID") && !dr.IsNull("ParentID"))
                ParentID = Convert.ToInt32(dr["ParentID"]);
            if (dr.Table.Columns.Contains("Name") && !dr.IsNull("Name"))
                Name = dr["Name"].ToString();
            if (dr.Table.Columns.Contains("Startdt") && !dr.IsNull("Startdt"))
                Startdt = dr["Startdt"].ToString();
            if (dr.Table.Columns.Contains("Enddt") && !dr.IsNull("Enddt"))
                Enddt = dr["Enddt"].ToString();
            if (dr.Table.Columns.Contains("Path") && !dr.IsNull("Path"))
                Path = dr["Path"].ToString();
            if (dr.Table.Columns.Contains("RowIndex") && !dr.IsNull("RowIndex"))
                RowIndex = Convert.ToInt32(dr["RowIndex"]);
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
                Comment = dr["Comment"].ToString();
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
            // Convert.ToBoolean accepts a bool, a number (any nonzero value is true) or the text
            // True or False; other text throws a FormatException.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            return this;
        }
    }
}
