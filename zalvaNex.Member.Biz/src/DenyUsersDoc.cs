/*
 * Stores and checks, per client, which user IDs are listed against a command name, such as the
 * Visit or Chapel values below, through stored procedures. Every method follows the same path:
 * open the connection, prepare the named procedure, add parameters from fields or arguments,
 * execute, and close the connection in finally even when the call throws. Create and Update take
 * their values from this object's fields. The caller therefore sets CommandName and DenyUserID, or
 * loads them with Row2Doc, before calling them. IsAllow and DeleteByCommand take their values as
 * arguments instead.
 */
using System;
using System.Linq;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public class DenyUsersDoc : Base
    {
        /// <summary>
        /// These strings are the values expected in CommandName and in the commandName arguments of
        /// IsAllow and DeleteByCommand.
        /// </summary>
        public static string CommandName_Visit = "Visit";               //拜訪
        public static string CommandName_Contribue = "Contribue";      //奉獻
        public static string CommandName_Etc = "Etc";                  //其他    
        public static string CommandName_Member2Group = "Member2Group";                        //會員分組
        public static string CommandName_MemberProgram = "MemberProgram";                        //會員還願項目
        public static string CommandName_FinanceProgram = "FinanceProgram";                        //財務還願項目
        public static string CommandName_Chapel = "Chapel";                        //靈堂

        /// <summary>
        /// Key of the row. Create fills it from the procedure's result, and Update and Delete use
        /// it to find the row.
        /// </summary>
        public int DenyUsersID = 0;			/*識別碼*/
        public string CommandName = "";		/*申請項目  輸入類型:(必填)*/
        public string DenyUserID = "";		/*DenyUserId  輸入類型:(必填)*/
        /// <summary>
        /// Both dates default to the moment of construction. No method sends them to the database,
        /// so only Row2Doc changes them.
        /// </summary>
        public DateTime Createdt = DateTime.Now;			/*建立日期  輸入類型:(選填)*/
        public DateTime Updatedt = DateTime.Now;			/*修改日期  輸入類型:(選填)*/
        /// <summary>
        /// Create and Update send ClientUserDoc.UserID rather than CrUserID or UpUserID, so setting
        /// these two fields has no effect on what is saved.
        /// </summary>
        public string CrUserID = "";		/*建立者  輸入類型:(選填)*/
        public string UpUserID = "";		/*修改者  輸入類型:(選填)*/

        public DenyUsersDoc()
        {
        }


        public void Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("sp_DenyUsers_Create");

                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CommandName", CommandName);
                Command.Parameters.AddWithValue("@DenyUserID", DenyUserID);
                Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                // The scalar is read as the new row's ID. A null or DBNull result leaves
                // DenyUsersID at 0, so a caller can test for 0 to see that no ID came back.
                object id = ExecuteScalar();
                if ((id != null) && (id != System.DBNull.Value))
                    this.DenyUsersID = System.Convert.ToInt32(id);
                else
                    this.DenyUsersID = 0;

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
        }

        public void Update()
        {
            try
            {
                OpenDB();
                // The row to change is chosen by DenyUsersID, so the key must be set first, for
                // example by Create or Row2Doc. The default of 0 is passed as is.
                InitProcCommand("sp_DenyUsers_Update");

                Command.Parameters.AddWithValue("@DenyUsersID", DenyUsersID);
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CommandName", CommandName);
                Command.Parameters.AddWithValue("@DenyUserID", DenyUserID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                ExecuteNonQuery();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
        }

        public void Delete()
        {
            try
            {
                OpenDB();
                // Only DenyUsersID is sent here, without ClientName.
                InitProcCommand("sp_DenyUsers_Delete");

                Command.Parameters.AddWithValue("@DenyUsersID", DenyUsersID);
                ExecuteNonQuery();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
        }

        public DataSet FindByCommand()
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("sp_DenyUsers_FindByCommand");
                Command.Parameters.AddWithValue("@ClientName",ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CommandName", CommandName);
                // The return in try still runs finally, so the connection is closed after the
                // DataSet is filled and before the caller receives it.
                ds = ExecuteDataSet();
                return ds;
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
        }

        public bool IsAllow(string userid, string commandName)
        {
            bool result = false;

            try
            {
                OpenDB();
                InitProcCommand("sp_DenyUsers_IsAllow");


                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@CommandName", commandName);
                Command.Parameters.AddWithValue("@DenyUserID", userid);
                                
                object obj = ExecuteScalar();
                // A DBNull result leaves result false. Otherwise the value is converted to int,
                // and only 0 counts as allowed. For example, 0 gives true and 1 gives false. A
                // null reference converts to 0 under Convert.ToInt32 and so also gives true.
                if (obj != System.DBNull.Value)
                {
                    int deny = System.Convert.ToInt32(obj);
                    if (deny == 0)
                        result = true;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }

            return result;
        }

        public void DeleteByCommand(string denyUserId ,string commandName)
        {
            try
            {
                OpenDB();
                // This removes rows by user ID and command name together. Unlike the other
                // procedure calls except Delete, no ClientName is sent.
                InitProcCommand("sp_DenyUsers_DeleteByCommand");

                Command.Parameters.AddWithValue("@DenyUserID", denyUserId);
                Command.Parameters.AddWithValue("@CommandName", commandName);

                ExecuteNonQuery();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CloseDB();
            }
        }

        public void Row2Doc(System.Data.DataRow dr)
        {
            // Each field is set only when its column exists and is not null. A missing or null
            // column keeps the field's current value, such as 0, "" or the construction time.
            if (dr.Table.Columns.Contains("DenyUsersID")) if (!dr.IsNull("DenyUsersID")) DenyUsersID = System.Convert.ToInt32(dr["DenyUsersID"]);
            if (dr.Table.Columns.Contains("CommandName")) if (!dr.IsNull("CommandName")) CommandName = dr["CommandName"].ToString();
            if (dr.Table.Columns.Contains("DenyUserID")) if (!dr.IsNull("DenyUserID")) DenyUserID = dr["DenyUserID"].ToString();
            if (dr.Table.Columns.Contains("Createdt")) if (!dr.IsNull("Createdt")) Createdt = System.Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt")) if (!dr.IsNull("Updatedt")) Updatedt = System.Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrUserID")) if (!dr.IsNull("CrUserID")) CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID")) if (!dr.IsNull("UpUserID")) UpUserID = dr["UpUserID"].ToString();
        }

    }
}
