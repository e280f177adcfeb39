/*
 * Keeps one education certificate record (ID, file content, name and user IDs) in public fields
 * and reads and writes it through stored procedures. Each database method opens the connection,
 * sets up a procedure call on the shared Command, executes it and closes the connection in
 * finally. Create writes the new ID back into Certinfoid, and FindByInfoID fills the fields
 * through Row2Doc. Update, UpdateByCertName and UpdateByCertFile read Certinfoid, so one of those
 * two must run first. GetCertFilePath is separate from the database: it writes a string to a new
 * temporary .pdf file.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// 教育程度证书文件
    /// </summary>
    public class EduCertDoc : zalvaNex.Common.Biz.Base
    {
        /// <summary>
        /// 教育程度证书类
        /// </summary>
        public EduCertDoc():base() 
        {
            
        }

        #region 数据成员声明
        /// <summary>
        /// 证书ID
        /// </summary>
        public int Certinfoid;

        /// <summary>
        /// 证书文件
        /// </summary>
        public string Certfile = "";

        /// <summary>
        /// 证书名字
        /// </summary>
        public string Certname = "";

        //修改者
        public string UpUserID = "";

        //创建者
        public string CrUserID = "";

        #endregion

        #region 数据库操作

        #region int Create()
        /// <summary>
        /// 创建一条新记录
        /// </summary>
        /// <returns></returns>
        public int Create()
        {
            int ret = zalvaNex.Common.Biz.Const_Value.Ret_Fail;
            // OpenDB is called before the try, so if it throws, the finally block and CloseDB do
            // not run.
            OpenDB();
            try
            {
                InitProcCommand("edu_CertDoc_Create");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@certfile", Certfile);
                Command.Parameters.AddWithValue("@certname", Certname);
                // Both creator and updater come from the current ClientUserDoc.UserID; this
                // object's own CrUserID and UpUserID fields are never sent.
                Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                // Convert.ToInt32 turns a null scalar into 0, so if the procedure returns no row,
                // both ret and Certinfoid become 0 rather than Ret_Fail.
                ret = Convert.ToInt32(ExecuteScalar());//返回创建好的记录
                Certinfoid = ret;//赋值回自身
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller; the finally block still closes the
                // connection first.
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return ret;//创建记录成功，返回certinfoid
        }

        #endregion

        #region int Update()
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Ret_Error is only a starting value. On success ret is whatever scalar the procedure
            // returns, and on failure the exception propagates, so this default is never returned.
            int ret = zalvaNex.Common.Biz.Const_Value.Ret_Error;
            OpenDB();
            try
            {
                InitProcCommand("edu_CertDoc_Update");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                // The row to change is chosen by the Certinfoid field, so it must already hold a
                // valid ID from Create or FindByInfoID.
                Command.Parameters.AddWithValue("@certinfoid", Certinfoid);
                Command.Parameters.AddWithValue("@certfile", Certfile);
                Command.Parameters.AddWithValue("@certname", Certname);
                // Only the updater is sent; the creator stays as stored.
                Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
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
        #endregion

        #region void UpdateByCertName()
        /// <summary>
        /// 根据证书ID更新证书名字
        /// </summary>
        public void UpdateByCertName()
        {   
            OpenDB();
            try
            {
                // Unlike Create and Update, this call and UpdateByCertFile send no @ClientName,
                // only the ID, new value and updater.
                InitProcCommand("edu_Certdoc_UpdateByCertName");

                // A ReturnValue parameter gets its value from the procedure's RETURN statement;
                // the SqlDbType.Int passed here is just the starting value and is replaced after
                // execution.
                SqlParameter maparm1 = Command.Parameters.AddWithValue("RETURN_VALUE", SqlDbType.Int);
                maparm1.Direction = ParameterDirection.ReturnValue;
                
                Command.Parameters.AddWithValue("@certinfoid", this.Certinfoid);
                Command.Parameters.AddWithValue("@certname", this.Certname);
                Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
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
        #endregion

        #region void UpdateByCertFile()
        /// <summary>
        /// 根据证书ID更新证书文件
        /// </summary>
        public void UpdateByCertFile()
        {
            OpenDB();
            try
            {
                // Only the file column changes through this procedure; Certname is not sent.
                InitProcCommand("edu_Certdoc_UpdateByCertFile");

                SqlParameter maparm1 = Command.Parameters.AddWithValue("RETURN_VALUE", SqlDbType.Int);
                maparm1.Direction = ParameterDirection.ReturnValue;

                Command.Parameters.AddWithValue("@certinfoid", this.Certinfoid);
                Command.Parameters.AddWithValue("@certfile", this.Certfile);
                Command.Parameters.AddWithValue("@UpUserID", zalvaNex.Common.Biz.ClientUserDoc.UserID);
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
        #endregion

        #region bool Delete(int certinfoid)
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="certinfoid">证书ID</param>
        /// <returns></returns>
        public bool Delete(int certinfoid)
        {
            // Stays false unless the return code is positive. For example, a RETURN of 1 gives
            // true, and 0 or a negative code gives false.
            bool ret = false;
            OpenDB();
            try
            {
                InitProcCommand("edu_CertDoc_Delete");
                // After ExecuteNonQuery, maparm1.Value holds the procedure's RETURN code, which
                // the check below reads.
                SqlParameter maparm1 = Command.Parameters.AddWithValue("RETURN_VALUE", SqlDbType.Int);
                maparm1.Direction = ParameterDirection.ReturnValue;

                // The row is picked by the argument, not by the Certinfoid field, and the fields
                // keep their values after the delete.
                Command.Parameters.AddWithValue("@certinfoid", certinfoid);
                ExecuteNonQuery();
                // Success depends only on the procedure's return code being positive; the
                // affected-row count is not consulted.
                if (maparm1.Value != null && maparm1.Value != DBNull.Value && (Convert.ToInt32(maparm1.Value) > 0))
                {
                    ret = true;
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

            return ret;
        }
        #endregion

        #region DataSet FindByAll()
        /// <summary>
        /// 查找所有证书文件，返回数据集
        /// </summary>
        /// <returns>证书文件数据集</returns>
        public DataSet FindByAll()
        {
            // This empty DataSet is replaced by ExecuteDataSet's result; it is returned only if
            // that result is itself this object, which never happens here.
            DataSet ret = new DataSet();
            OpenDB();
            try
            {
                InitProcCommand("edu_CertDoc_FindByAll");
                // Every certificate for the current ClientDBDoc.ClientName is returned; the fields
                // of this object are not touched.
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                ret = ExecuteDataSet();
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
        #endregion

        #region void FindByInfoID(int certinfoid)
        /// <summary>
        /// 根据证书ID，查找一条记录
        /// </summary>
        /// <param name="certinfoid">证书ID</param>
        public void FindByInfoID(int certinfoid)
        {
            OpenDB();
            try
            {
                InitProcCommand("edu_CertDoc_FindByInfoID");
                Command.Parameters.AddWithValue("@certinfoid", certinfoid);
                // Only the ID is sent here, with no ClientName.
                DataSet ret = ExecuteDataSet();

                //有记录
                if (ret.Tables.Count > 0 && ret.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is copied. Row2Doc sets a field only when its column
                    // exists and is not null, so an empty result or a null column leaves earlier
                    // values in place.
                    Row2Doc(ret.Tables[0].Rows[0]);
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
        #endregion

        #endregion

        #region other functions
        /// <summary>
        /// 返回证件文件数据流的流路径
        /// </summary>
        /// <param name="certfiledata">证件文件内容</param>
        /// <returns></returns>
        public string GetCertFilePath(string certfiledata)
        {
            // GetTempFileName already creates an empty .tmp file, and the returned name is a
            // different path: "tmp5A.tmp" becomes "tmp5A.pdf". The .tmp file is deleted here, and the
            // caller owns the .pdf file, including deleting it.
            string tmpfile = Path.GetTempFileName();
            // Replace changes every ".tmp" in the path, including one in a folder name, not only
            // the extension.
            string ret = tmpfile.Replace(".tmp", ".pdf");
            File.Delete(tmpfile);
            try
            {
                // CreateNew throws an IOException if the .pdf path already exists; the .tmp file
                // is deleted just before, but the .pdf name is not checked.
                FileStream fs = new FileStream(ret, FileMode.CreateNew);
                // Encoding.UTF8 writes a byte-order mark first, so the file holds the string as
                // UTF-8 text, not as raw bytes made from it.
                StreamWriter sw = new StreamWriter(fs,System.Text.Encoding.UTF8);
                // The file was just created and is empty, so its end is position 0 and writing
                // starts at the beginning.
                sw.BaseStream.Seek(0,SeekOrigin.End);
                sw.Write(certfiledata);
                sw.Flush();
                // Closing the writer also closes the FileStream beneath it and releases the file
                // for the caller.
                sw.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // The returned path points to a file that outlives this object; nothing here deletes
            // it.
            return ret;
        }

        #endregion

        #region void Row2Doc(DataRow dr)
        /// <summary>
        /// 记录集行变成本类属性
        /// </summary>
        /// <param name="dr"></param>
        public void Row2Doc(DataRow dr)
        {
            //[CertInfoID]
            if (dr.Table.Columns.Contains("CertInfoID") == true && dr.IsNull("CertInfoID") != true)
                Certinfoid = Convert.ToInt32(dr["CertInfoID"]);
            //[CertFile]
            if (dr.Table.Columns.Contains("CertFile") == true && dr.IsNull("CertFile") != true)
                Certfile = Convert.ToString(dr["CertFile"]);
            //[CertName]
            if (dr.Table.Columns.Contains("CertName") == true && dr.IsNull("CertName") != true)
                Certname = Convert.ToString(dr["CertName"]);
            //[CrUserID]
            if (dr.Table.Columns.Contains("CrUserID") == true && dr.IsNull("CrUserID") != true)
                CrUserID = Convert.ToString(dr["CrUserID"]);
            //[UpUserID]
            if (dr.Table.Columns.Contains("UpUserID") == true && dr.IsNull("UpUserID") != true)
                UpUserID = Convert.ToString(dr["UpUserID"]);
        }
        #endregion

    }
}
