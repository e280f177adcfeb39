/*
 * Maps one group record to and from SQL Server stored procedures, holding the record's columns as
 * public fields. Each database method opens a connection, prepares a named procedure, adds the
 * client name and the needed fields as parameters, runs it, and closes the connection in a finally
 * block, so every call stands alone. Create and Update read their values from the fields. FindByID
 * fills the fields back through Row2Doc. The list methods return raw DataSets and leave the fields
 * untouched.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;


namespace zalvaNex.Member.Biz
{
  /// <summary>
  /// Inherits the connection, the Command object, the Execute helpers and ClientName from Base, all
  /// of which the methods below rely on.
  /// </summary>
  public class GroupDoc : Base
  {
        // Field name

        /// <summary>
        /// ID
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// 상위
        /// </summary>
        public int ParentID = 0;
        /// <summary>
        /// 그룹명
        /// </summary>
        public string Name = "";
        /// <summary>
        /// 순서
        /// </summary>
        public int RowIndex = 0;
        /// <summary>
        /// Comment
        /// </summary>
        public string Comment = "";
        /// <summary>
        /// 최초생성일
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        /// <summary>
        /// 최근변경일
        /// </summary>
        public DateTime Updatedt = DateTime.Now;
        /// <summary>
        /// 타입
        /// </summary>
        public string Type = "";
        /// <summary>
        /// RootID
        /// </summary>
        public int RootID = 0;
        /// <summary>
        /// CrWorkerMemberID
        /// </summary>
        public int CrWorkerMemberID = 0;
        /// <summary>
        /// CrUserID
        /// </summary>
        public string CrUserID = "";
        /// <summary>
        /// UpWorkerMemberID
        /// </summary>
        public int UpWorkerMemberID = 0;
        /// <summary>
        /// UpUserID
        /// </summary>
        public string UpUserID = "";
        /// <summary>
        /// Deleted
        /// </summary>
        public bool Deleted = false;
        /// <summary>
        /// Values offered for the Type field; Create is the only method that sends Type, so a
        /// group's type is fixed at creation.
        /// </summary>
        public static string Type_1vs1 = "1vs1";
        public static string Type_1vsN = "1vsN";
        public static string Type_1vsT = "1vsT";
        // 확장 필드

        /// <summary>
        /// Path
        /// </summary>
        public string Path = "";



        /// <summary>
        /// These five flags are sent by both Create and Update and read back by Row2Doc.
        /// </summary>
        public bool AlimiShow = false;
        public bool AlimiFamilyHolder = false;
        public bool AlimiSpouse = false;
        public bool AlimiChildren = false;
        public bool AlimiGroups = false;

        /// <summary>
        /// Base 생성자
        /// </summary>
        public GroupDoc()
            : base()
        {
        }


        /// <summary>
        /// 입력
        /// </summary>
        public void Create()
        {
            // The procedure's parameters come from the fields, except @Client and both user IDs,
            // so the CrUserID and UpUserID fields play no part in the insert.
            try
            {
                this.OpenDB();
                this.InitProcCommand("sp_Group_Create");

                // Every procedure here except sp_Group_FindByID receives the client name from
                // ClientDBDoc rather than from this object.
                this.Command.Parameters.AddWithValue("@Client", ClientDBDoc.ClientName);

                this.Command.Parameters.AddWithValue("@ParentID", ParentID);
                this.Command.Parameters.AddWithValue("@Name", Name);
                this.Command.Parameters.AddWithValue("@RowIndex", RowIndex);
                this.Command.Parameters.AddWithValue("@Comment", Comment);
                this.Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                // Both creator and updater user IDs take the current ClientUserDoc.UserID, which
                // is why the fields of the same names are ignored.
                this.Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                this.Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                this.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
				this.Command.Parameters.AddWithValue("@Type", Type);


                this.Command.Parameters.AddWithValue("@AlimiShow", AlimiShow);
                this.Command.Parameters.AddWithValue("@AlimiFamilyHolder", AlimiFamilyHolder);
                this.Command.Parameters.AddWithValue("@AlimiSpouse", AlimiSpouse);
                this.Command.Parameters.AddWithValue("@AlimiChildren", AlimiChildren);
                this.Command.Parameters.AddWithValue("@AlimiGroups", AlimiGroups);

                // The procedure's first returned value is taken as the new key. For example, a
                // returned 42 sets ID to 42, while null or DBNull sets ID to 0, so callers can
                // test ID > 0 to see whether a row was created.
                Object id = this.ExecuteScalar();
                if (id != null && id != DBNull.Value)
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
                // Runs on success and on failure, so the connection is closed before any exception
                // leaves the method.
                this.CloseDB();
            }
        }

        /// <summary>
        /// 수정
        /// </summary>
        public void Update()
        {
            // Sends @ID to pick the row, plus the editable fields. Type, RootID, Path, Deleted and
            // the creator columns are not sent, so Update cannot change them.
            try
            {
                this.OpenDB();
                this.InitProcCommand("sp_Group_Update");

                this.Command.Parameters.AddWithValue("@Client", ClientDBDoc.ClientName);

                this.Command.Parameters.AddWithValue("@ID", ID);
                this.Command.Parameters.AddWithValue("@ParentID", ParentID);
                this.Command.Parameters.AddWithValue("@Name", Name);
                this.Command.Parameters.AddWithValue("@RowIndex", RowIndex);
                this.Command.Parameters.AddWithValue("@Comment", Comment);
                this.Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                this.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                this.Command.Parameters.AddWithValue("@AlimiShow", AlimiShow);
                this.Command.Parameters.AddWithValue("@AlimiFamilyHolder", AlimiFamilyHolder);
                this.Command.Parameters.AddWithValue("@AlimiSpouse", AlimiSpouse);
                this.Command.Parameters.AddWithValue("@AlimiChildren", AlimiChildren);
                this.Command.Parameters.AddWithValue("@AlimiGroups", AlimiGroups);

                // No result is read back, so a wrong ID gives no error here; the fields keep
                // whatever values the caller set.
                this.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }
        /// <summary>
        /// 삭제
        /// </summary>
        public Boolean Delete()
        {
            // Stays false unless the procedure returns a positive number.
            Boolean result = false;
            try
            {
                this.OpenDB();
                this.InitProcCommand("sp_Group_Delete");

                this.Command.Parameters.AddWithValue("@Client", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);

                this.Command.Parameters.AddWithValue("@ID", ID);
                Object obj = this.ExecuteScalar();
                // Returns true only for a positive scalar. A returned 1 gives true, while 0, null
                // or DBNull give false. A value that is not numeric makes Convert.ToInt32 throw,
                // and the finally block still closes the connection.
                if (obj != null && obj != DBNull.Value && Convert.ToInt32(obj) > 0)
                    result = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return result;
        }

        /// <summary>
        /// 모두 보기
        /// </summary>
        public DataSet FindByAll()
        {
            // The DataSet is returned as produced by ExecuteDataSet, and no row is copied into
            // this object's fields.
            DataSet result;
            try
            {
                this.OpenDB();
                this.InitProcCommand("sp_Group_FindByAll");

                this.Command.Parameters.AddWithValue("@Client", ClientDBDoc.ClientName);

                result = this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return result;
        }

        /// <summary>
        /// 선택
        /// </summary>
        public DataSet FindByIds(string ids)
        {
            // Same pattern as FindByAll, but filtered by a list of IDs.
            DataSet result;
            try
            {
                this.OpenDB();
                this.InitProcCommand("sp_Group_FindByIds");

                this.Command.Parameters.AddWithValue("@Client", ClientDBDoc.ClientName);
                // The whole ids string goes to the procedure as one parameter; any splitting or
                // parsing of it happens inside sp_Group_FindByIds.
                this.Command.Parameters.AddWithValue("@IDs", ids);

                result = this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
            return result;
        }

        /// <summary>
        /// 단수 검색: ID
        /// </summary>
        public DataRow FindByID()
        {
            // Stays null when no row is found, so callers must check for null before using the
            // result.
            DataRow result = default(DataRow);
            DataSet ds = default(DataSet);
            try
            {
                this.OpenDB();
                this.InitProcCommand("sp_Group_FindByID");

                // Only @ID is added for this lookup; there is no @Client parameter.
                this.Command.Parameters.AddWithValue("@ID", ID);
                ds = this.ExecuteDataSet();
                // Checks both the table count and the row count, so an empty result set returns
                // null instead of throwing on an index.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    result = ds.Tables[0].Rows[0];
                    // Copies the first row into this object's fields. If nothing is found, the
                    // fields keep their earlier values.
                    this.Row2Doc(result);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.CloseDB();
			}

			return result;
        }

        /// <summary>
        /// sp_GroupSort_Create
        /// </summary>
        public void CreateByGroupSort(string datas, string split1, string split2)
        {
            // Passes one packed string and its two separator strings to sp_GroupSort_Create; the
            // format is read by the procedure, not by this code.
            try
            {
                this.OpenDB();
                this.InitProcCommand("sp_GroupSort_Create");

                this.Command.Parameters.AddWithValue("@Client", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@Datas", datas);
                this.Command.Parameters.AddWithValue("@Split1", split1);
                this.Command.Parameters.AddWithValue("@Split2", split2);

                this.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }
        /// <summary>
        /// 순서 수정
        /// </summary>
        public void RowIndexUpdate(string datas)
        {
            try
            {
                this.OpenDB();
                // Sends the packed ordering data in @Datas without splitting it, so any check on
                // its format happens in the procedure.
                this.InitProcCommand("sp_Group_RowIndex_Update");

                this.Command.Parameters.AddWithValue("@Client", ClientDBDoc.ClientName);
                this.Command.Parameters.AddWithValue("@Datas", datas);

                this.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }


        /// <summary>
        /// DataRow -> GroupDoc
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // Each column is copied only when the row's table has it and its value is not DBNull.
            // Otherwise the field keeps its current value, so a result set with fewer columns
            // still maps without error. The Client column goes to the inherited ClientName.
            if (dr.Table.Columns.Contains("Client") && !dr.IsNull("Client"))
                ClientName = dr["Client"].ToString();

            if (dr.Table.Columns.Contains("ID") && !dr.IsNull("ID"))
                ID = Convert.ToInt32(dr["ID"]);

            if (dr.Table.Columns.Contains("ParentID") && !dr.IsNull("ParentID"))
                ParentID = Convert.ToInt32(dr["ParentID"]);

            if (dr.Table.Columns.Contains("Name") && !dr.IsNull("Name"))
                Name = dr["Name"].ToString();

            if (dr.Table.Columns.Contains("Type") && !dr.IsNull("Type"))
                Type = dr["Type"].ToString();

            // RootID and Path are filled only here; no procedure in this class sends them.
            if (dr.Table.Columns.Contains("RootID") && !dr.IsNull("RootID"))
                RootID = Convert.ToInt32(dr["RootID"]);

            if (dr.Table.Columns.Contains("Path") && !dr.IsNull("Path"))
                Path = dr["Path"].ToString();

            if (dr.Table.Columns.Contains("RowIndex") && !dr.IsNull("RowIndex"))
                RowIndex = Convert.ToInt32(dr["RowIndex"]);

            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
                Comment = dr["Comment"].ToString();

            // Createdt and Updatedt start as DateTime.Now when the object is constructed, and only
            // this mapping replaces them with stored values.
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

            // Deleted is only read, never written by this class; Delete works through
            // sp_Group_Delete using ID alone.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);

            // Convert.ToBoolean accepts a SQL bit or a numeric value; a string other than "True"
            // or "False" would throw here.
            if (dr.Table.Columns.Contains("AlimiShow") && !dr.IsNull("AlimiShow"))
                AlimiShow = Convert.ToBoolean(dr["AlimiShow"]);

            if (dr.Table.Columns.Contains("AlimiFamilyHolder") && !dr.IsNull("AlimiFamilyHolder"))
                AlimiFamilyHolder = Convert.ToBoolean(dr["AlimiFamilyHolder"]);

            if (dr.Table.Columns.Contains("AlimiSpouse") && !dr.IsNull("AlimiSpouse"))
                AlimiSpouse = Convert.ToBoolean(dr["AlimiSpouse"]);

            if (dr.Table.Columns.Contains("AlimiChildren") && !dr.IsNull("AlimiChildren"))
                AlimiChildren = Convert.ToBoolean(dr["AlimiChildren"]);

            if (dr.Table.Columns.Contains("AlimiGroups") && !dr.IsNull("AlimiGroups"))
                AlimiGroups = Convert.ToBoolean(dr["AlimiGroups"]);
        }

    }
}
