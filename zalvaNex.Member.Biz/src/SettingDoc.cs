/*
 * Creates, updates, deletes and looks up client settings, which are name/value rows ordered by
 * RowIndex, through stored procedures. The instance fields mirror one setting row: Create, Update
 * and Delete send them, and FindByID copies a fetched row back into them with Row2Doc. Lookups by
 * name or by client return the DataSet as produced. SettingValues instead filters a static
 * DataSet, dsSetting, shared by all instances and loaded through FindByClientName while it is
 * still null. The SettingName_ constants are fixed name strings that can be passed to it.
 */
using System;
using System.Linq;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public partial class SettingDoc : Base
    {
        #region Properties
        public int SettingID = 0;
        public string SettingName = "";
        public string SettingValue = "";
        public int RowIndex = 0;
        /// <summary>
        /// Both timestamps start at the time the object is built. Create and Update send neither,
        /// so these fields hold database values only after Row2Doc.
        /// </summary>
        public DateTime Createdt = DateTime.Now;
        public DateTime Updatedt = DateTime.Now;
        public string CrUserID = "";
        public string UpUserID = "";
        #endregion
        public SettingDoc(){ }
        /// <summary>
        /// Shared across every SettingDoc. Once it is non-null, SettingValues filters it in memory
        /// rather than querying again, so later database changes are not seen through it until it
        /// is replaced.
        /// </summary>
        public static DataSet dsSetting = null;
        #region Methods
        public void Create()
        {
            try
            {
                OpenDB();
                InitProcCommand("USP_SETTING_CREATE");
                Command.Parameters.AddWithValue("@p_clientname", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@p_settingname", SettingName);
                Command.Parameters.AddWithValue("@p_settingvalue", SettingValue);
                Command.Parameters.AddWithValue("@p_rowindex", RowIndex);
                Command.Parameters.AddWithValue("@p_cruserid", CrUserID);
                Command.Parameters.AddWithValue("@p_upuserid", UpUserID);
                // The procedure's first returned value is taken as the new key. A null or DBNull
                // result leaves SettingID at 0.
                object id = ExecuteScalar();
                if ((id != null) && (id != DBNull.Value)) SettingID = Convert.ToInt32(id);
                else SettingID = 0;
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
        }

        /// <summary>
        /// SettingID selects the row to change. Neither the client name nor CrUserID is sent, so
        /// both stay as stored.
        /// </summary>
        public void Update()
        {
            try
            {
                OpenDB();
                InitProcCommand("USP_SETTING_UPDATE");
                Command.Parameters.AddWithValue("@p_settingid", SettingID);
                Command.Parameters.AddWithValue("@p_settingname", SettingName);
                Command.Parameters.AddWithValue("@p_settingvalue", SettingValue);
                Command.Parameters.AddWithValue("@p_rowindex", RowIndex);
                Command.Parameters.AddWithValue("@p_upuserid", UpUserID);
                ExecuteNonQuery();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
        }

        public void Delete()
        {
            try
            {
                OpenDB();
                InitProcCommand("USP_SETTING_DELETE");
                Command.Parameters.AddWithValue("@p_settingid", SettingID);
                ExecuteNonQuery();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
        }

        public DataSet FindBySettingName()
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("USP_SETTING_FINDBYSETTINGNAME");
                Command.Parameters.AddWithValue("@p_clientname", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@p_settingname", SettingName);
                ds = ExecuteDataSet();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return ds; 
        }

        /// <summary>
        /// Returns the whole DataSet and also copies its first row, if any, into the fields. With
        /// no rows, the fields keep their values.
        /// </summary>
        public DataSet FindByID()
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("USP_SETTING_FINDBYID");
                Command.Parameters.AddWithValue("@p_settingid", SettingID);
                ds = ExecuteDataSet();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return ds; 
        }

        public DataRow[] SettingValues(string settingName)
        {
            DataRow[] dra = { };
            try
            {
                // Loading happens only on a call that finds the cache empty. The Select below
                // expects dsSetting to hold at least one table afterwards.
                if (dsSetting == null)
                {
                    FindByClientName();
                }
                // Doubling single quotes keeps the name inside the quoted filter literal. A null
                // name becomes an empty pattern, leaving just the two wildcards.
                string safeName = (settingName ?? "").Replace("'", "''");
                // Matches by substring and sorts by RowIndex ascending. For settingName a'b the
                // filter becomes SettingName LIKE '%a''b%', so any name containing a'b is
                // returned.
                dra = dsSetting.Tables[0].Select("SettingName LIKE '%" + safeName + "%'", "RowIndex");
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return dra; 
        }

        /// <summary>
        /// Each constant is a complete setting name. Because SettingValues matches by substring,
        /// any stored name that contains one of these is returned along with it.
        /// </summary>
        public static string SettingName_Country = "공통_국가";
        public static string SettingName_Duty = "공통_직분";
        public static string SettingName_Shin = "공통_교인상태";
        public static string SettingName_EntryKind = "인적사항_등록종류";
        public static string SettingName_MemberKind = "인적사항_교인구분";
        public static string SettingName_FamilyRelation = "인적사항_가족관계";
        public static string SettingName_Merrage = "인적사항_결혼여부";
        public static string SettingName_Gender = "인적사항_성별";
        public static string SettingName_BirthLunar = "인적사항_음양력";
        public static string SettingName_Attend = "인적사항_출석여부";
        public static string SettingName_Deleted = "교적부_삭제여부";
        public static string SettingName_SlipMethodInput = "재정_전표입력방식";
        public static string SettingName_Post = "기본정보_메일발송시템설정";
        public static string SettingName_SlipMethodOutput = "재정_전표출력방식";
        public static string SettingName_Visit = "기본정보_심방사항";
        public static string SettingName_FolderDuty = "교회행사_속회직분";
        public static string SettingName_BasicEdu = "교인행사_기본교육";
        public static string SettingName_FamilyChagnes = "교인행사_변경사항";

        public DataSet SettingNamesByClientName()
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("USP_SETTING_ACTIVE");
                Command.Parameters.AddWithValue("@p_clientname", ClientDBDoc.ClientName);
                ds = ExecuteDataSet();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return ds; 
        }
        /// <summary>
        /// A field is overwritten only when its column is present and non-null, so a partial row
        /// leaves the other fields unchanged. Returning this allows chaining.
        /// </summary>
        public SettingDoc Row2Doc(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ClientName") && (!dr.IsNull("ClientName"))) this.ClientName = dr["ClientName"].ToString();
            if (dr.Table.Columns.Contains("SettingID") && (!dr.IsNull("SettingID"))) this.SettingID = Convert.ToInt32(dr["SettingID"]);
            if (dr.Table.Columns.Contains("SettingName") && (!dr.IsNull("SettingName"))) this.SettingName = dr["SettingName"].ToString();
            if (dr.Table.Columns.Contains("SettingValue") && (!dr.IsNull("SettingValue"))) this.SettingValue = dr["SettingValue"].ToString();
            if (dr.Table.Columns.Contains("RowIndex") && (!dr.IsNull("RowIndex"))) this.RowIndex = Convert.ToInt32(dr["RowIndex"]);
            if (dr.Table.Columns.Contains("Createdt") && (!dr.IsNull("Createdt"))) this.Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && (!dr.IsNull("Updatedt"))) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            if (dr.Table.Columns.Contains("CrUserID") && (!dr.IsNull("CrUserID"))) this.CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && (!dr.IsNull("UpUserID"))) this.UpUserID = dr["UpUserID"].ToString();
            return this;
        }
        #endregion
    }
}
