/*
 * Reads and writes the links between members and groups through stored procedures, using the
 * connection and command that Base exposes. Each public method follows the same order: open the
 * connection, prepare a procedure by name, add parameters, execute, and close in a finally block
 * so the close runs even when a step throws. Most methods read their keys and values from the
 * public fields, so a caller sets MemberID, GroupID and the rest first and then calls the method.
 * Row2Doc fills those fields back from a returned DataRow.
 */
namespace zalvaNex.Member.Biz
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using zalvaNex.Common.Biz;

    public class Member2GroupDoc : Base
    {
        /// <summary>
        /// MemberID and GroupID together name one link row; Update and Delete send both, while the
        /// Find methods send only the key they search by.
        /// </summary>
        public int MemberID;
        public int GroupID;
        public string FolderDuty;
        public DateTime Includedt;
        public DateTime Createdt;
        public DateTime Updatedt;
        public int CrWorkerMemberID;
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        public bool Deleted;
        public int RowIndex;
        public string Etc1;
        public string Etc2;
        public string Etc3;

        /// <summary>
        /// Sends only the GroupID field, so it must be set first; with the default of 0 the
        /// procedure is asked for group 0. The DataSet comes back untouched, and callers can pass
        /// its rows to Row2Doc.
        /// </summary>
        public DataSet FindByGroupID()
        {
            DataSet dsRet;
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_FindByGroupID");
                base.Command.Parameters.AddWithValue("@GroupID", GroupID);
                dsRet = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return dsRet;
        }

        /// <summary>
        /// Same steps and GroupID input as FindByGroupID; only the procedure name differs, so what
        /// it leaves out is decided on the database side.
        /// </summary>
        public DataSet FindByGroupIDNoPhoto()
        {
            DataSet dsRet;
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_FindByGroupIDNoPhoto");
                base.Command.Parameters.AddWithValue("@GroupID", GroupID);
                dsRet = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return dsRet;
        }

        /// <summary>
        /// Looks up by the MemberID field rather than by GroupID, giving the groups of one member
        /// instead of the members of one group.
        /// </summary>
        public DataSet FindByMemberID()
        {
            DataSet dsRet;
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_FindByMemberID");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                dsRet = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return dsRet;
        }

        /// <summary>
        /// Takes its key as an argument instead of a field, so no field needs to be set before the
        /// call.
        /// </summary>
        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet dsRet;
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_FindByFamilyInfoID");
                base.Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
                dsRet = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return dsRet;
        }

        /// <summary>
        /// Same GroupID input as the other group lookups; the rows it returns depend only on the
        /// named procedure.
        /// </summary>
        public DataSet FindByPhotoGroupID()
        {
            DataSet dsRet;
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_FindByPhotoGroupID");
                base.Command.Parameters.AddWithValue("@GroupID", GroupID);
                dsRet = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
            return dsRet;
        }

        /// <summary>
        /// Links every id in memberIDs to the GroupID field, one procedure call per id, all on one
        /// open connection. An empty array opens and closes the connection without inserting
        /// anything.
        /// </summary>
        public void Create(int[] memberIDs)
        {
            try
            {
                // The group is loaded first because its Type and RootID are sent with every insert
                // below; this lookup finishes before this object's own connection is opened.
                GroupDoc groupDoc = new GroupDoc();
                groupDoc.ID = GroupID;
                groupDoc.FindByID();
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_Create");
                for (int i = 0; i < memberIDs.Length; i += 1)
                {
                    // The command is reused across iterations, so parameters from the previous
                    // member must be cleared, or each call would carry duplicate names.
                    base.Command.Parameters.Clear();
                    base.Command.Parameters.AddWithValue("@MemberID", memberIDs[i]);
                    base.Command.Parameters.AddWithValue("@GroupID", GroupID);
                    base.Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                    // Both the creator and updater user ids come from ClientUserDoc.UserID; the
                    // CrUserID and UpUserID fields are not sent here.
                    base.Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                    base.Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                    base.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                    base.Command.Parameters.AddWithValue("@Type", groupDoc.Type);
                    base.Command.Parameters.AddWithValue("@RootID", groupDoc.RootID);
                    base.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// Writes the editable fields of the link named by MemberID and GroupID. The constructor
        /// sets the strings to "", so unset Etc fields and FolderDuty are sent as empty strings.
        /// </summary>
        public void Update()
        {
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_Update");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                base.Command.Parameters.AddWithValue("@GroupID", GroupID);
                base.Command.Parameters.AddWithValue("@FolderDuty", FolderDuty);
                base.Command.Parameters.AddWithValue("@Etc1", Etc1);
                base.Command.Parameters.AddWithValue("@Etc2", Etc2);
                base.Command.Parameters.AddWithValue("@Etc3", Etc3);
                // The updating user comes from ClientUserDoc.UserID; the UpUserID field is ignored
                // by this method.
                base.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@RowIndex", RowIndex);
                base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// Unlike Update and Create, the user id is taken from the UpUserID field, so the caller
        /// must set it before deleting.
        /// </summary>
        public void Delete()
        {
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_Delete");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                base.Command.Parameters.AddWithValue("@GroupID", GroupID);
                base.Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// Passes the whole ordering as one string, together with the groupID argument; the fields
        /// are not used, and how datas is split is left to the procedure.
        /// </summary>
        public void RowIndexUpdate(int groupID, string datas)
        {
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_RowIndexUpdate");
                base.Command.Parameters.AddWithValue("@GroupID", groupID);
                base.Command.Parameters.AddWithValue("@Datas", datas);
                base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }


        /// <summary>
        /// Sets the position of a single member in one group from its arguments, so it needs no
        /// fields set and can be called once per moved row.
        /// </summary>
        public void UpdateBySort(int memberId, int groupID, int rowIndex)
        {
            try
            {
                base.OpenDB();
                base.InitProcCommand("tb_Member2Group_UpdateBySort");
                base.Command.Parameters.AddWithValue("@MemberID", memberId);
                base.Command.Parameters.AddWithValue("@GroupID", groupID);
                base.Command.Parameters.AddWithValue("@RowIndex", rowIndex);
                base.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                base.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                base.CloseDB();
            }
        }

        /// <summary>
        /// Gives every field a non-null value so Row2Doc can skip absent columns and the write
        /// methods never send a null string. Each DateTime.Now is read separately, so the three
        /// dates can differ by a few ticks.
        /// </summary>
        public Member2GroupDoc()
        {
            MemberID = 0;
            GroupID = 0;
            FolderDuty = "";
            Includedt = DateTime.Now;
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            CrWorkerMemberID = 0;
            CrUserID = "";
            UpWorkerMemberID = 0;
            UpUserID = "";
            Deleted = false;
            RowIndex = 0;
            Etc1 = "";
            Etc2 = "";
            Etc3 = "";
        }

        /// <summary>
        /// Copies a column only when the table has it and its value is not DBNull; otherwise the
        /// field keeps its previous value. For example, a row with GroupID 5 and a null RowIndex
        /// gives GroupID 5 and leaves RowIndex at 0 on a fresh object. A value that the Convert
        /// call cannot turn into the field's type throws.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("GroupID") && dr["GroupID"] != DBNull.Value) GroupID = Convert.ToInt32(dr["GroupID"]);
            if (dr.Table.Columns.Contains("MemberID") && dr["MemberID"] != DBNull.Value) MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("FolderDuty") && dr["FolderDuty"] != DBNull.Value) FolderDuty = dr["FolderDuty"].ToString();
            if (dr.Table.Columns.Contains("Etc1") && dr["Etc1"] != DBNull.Value) Etc1 = dr["Etc1"].ToString();
            if (dr.Table.Columns.Contains("Etc2") && dr["Etc2"] != DBNull.Value) Etc2 = dr["Etc2"].ToString();
            if (dr.Table.Columns.Contains("Etc3") && dr["Etc3"] != DBNull.Value) Etc3 = dr["Etc3"].ToString();
            if (dr.Table.Columns.Contains("Includedt") && dr["Includedt"] != DBNull.Value) Includedt = Convert.ToDateTime(dr["Includedt"]);
            if (dr.Table.Columns.Contains("Createdt") && dr["Createdt"] != DBNull.Value) Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && dr["Updatedt"] != DBNull.Value) Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrWorkerMemberID") && dr["CrWorkerMemberID"] != DBNull.Value) CrWorkerMemberID = Convert.ToInt32(dr["CrWorkerMemberID"]);
            if (dr.Table.Columns.Contains("CrUserID") && dr["CrUserID"] != DBNull.Value) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpWorkerMemberID") && dr["UpWorkerMemberID"] != DBNull.Value) UpWorkerMemberID = Convert.ToInt32(dr["UpWorkerMemberID"]);
            if (dr.Table.Columns.Contains("UpUserID") && dr["UpUserID"] != DBNull.Value) UpUserID = dr["UpUserID"].ToString();
            if (dr.Table.Columns.Contains("Deleted") && dr["Deleted"] != DBNull.Value) Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("RowIndex") && dr["RowIndex"] != DBNull.Value) RowIndex = Convert.ToInt32(dr["RowIndex"]);
        }
    }
}
