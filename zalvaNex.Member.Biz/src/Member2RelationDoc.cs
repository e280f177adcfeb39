/*
 * Holds one relation row linking a member to another member as public fields, and moves it to and
 * from the database through stored procedures. Each write or query method opens the connection
 * through the base class, builds a procedure command, and adds parameters from the fields or its
 * argument. It then executes the command and closes the connection in a finally block, even when
 * the call throws. Create stores the returned identifier, and Row2Doc fills the fields from a
 * query row, so a caller can load a row, edit it and then Update or Delete it.
 */
using System;
using System.Data;

namespace zalvaNex.Member.Biz
{
/// <summary>
/// 数据库表(ા关系表)的文本对象.
/// </summary>
public class Member2RelationDoc : zalvaNex.Common.Biz.Base {



    #region "文本域"

    //
    // 源表 ા关系表 中的域
    //
    /// <summary> 主键 </summary> 
    public int 		Member2RelationID;
        
    public int 		MemberID;
        
    public int 		ToMemberID;
        
    public string 		RelationShip;
        
    /// <summary>
    /// Createdt, Updatedt and Deleted are never sent by Create, Update or Delete; they change only
    /// through the constructor or Row2Doc.
    /// </summary>
    public DateTime 		Createdt;
        
    public DateTime 		Updatedt;
        
    public string 		CrUserID;
        
    public string 		UpUserID;
        
    public bool 		Deleted;
        
    /// <summary>
    /// Delete finds the row by this value rather than by Member2RelationID, so it must be set
    /// first, for instance by Row2Doc.
    /// </summary>
    public string 		RelationKey;
        


    #endregion  // END 文本域

    #region "构造函数"

    /// <summary>
    /// 缺省构造函数
    /// </summary>
    public Member2RelationDoc() {

	Member2RelationID	= 0;
	MemberID	= 0;
	ToMemberID	= 0;
	RelationShip	= "";
	// Both timestamps take the local time when the object is built and keep it unless Row2Doc
	// overwrites them.
	Createdt	= DateTime.Now;
	Updatedt	= DateTime.Now;
	CrUserID	= "";
	UpUserID	= "";
	Deleted	= false;
	RelationKey	= "";
    }

    #endregion // END 缺省构造函数


    #region "增； 删；改"

    // --------------------------------------------------------------
    // ુㅤꑺㅤ数据库表 ા关系表 的各种方法
    // --------------------------------------------------------------

    /// <summary>
    /// 增加操作
    /// </summary>
    public void Create() {
        try {
            OpenDB();
            InitProcCommand("prMember2RelationAdd");

	    // 输入参数	
	    Command.Parameters.AddWithValue("@MemberID", this.MemberID);
	    Command.Parameters.AddWithValue("@ToMemberID", this.ToMemberID);
	    Command.Parameters.AddWithValue("@RelationShip", this.RelationShip);
	    Command.Parameters.AddWithValue("@CrUserID", this.CrUserID);
	    Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);
	    Command.Parameters.AddWithValue("@RelationKey", this.RelationKey);

	    // The first value returned by the procedure becomes the new ID; a null or DBNull result
	    // sets the ID to 0, so 0 means no ID came back.
	    object val = ExecuteScalar();
	    if (val != null && val != DBNull.Value) 
                this.Member2RelationID = Convert.ToInt32(val); 
	    else
	        this.Member2RelationID = 0;

        } catch (Exception e) { 
            throw e; 
        } finally { 
            CloseDB(); 
        }
    }

    /// <summary>
    /// 更新操作
    /// </summary>
    public void Update() {
        try {
            OpenDB();
            InitProcCommand("prMember2RelationUpdate");

	    // 输入参数	
	    Command.Parameters.AddWithValue("@Member2RelationID", this.Member2RelationID);
	    Command.Parameters.AddWithValue("@MemberID", this.MemberID);
	    Command.Parameters.AddWithValue("@ToMemberID", this.ToMemberID);
	    Command.Parameters.AddWithValue("@RelationShip", this.RelationShip);
	    Command.Parameters.AddWithValue("@RelationKey", this.RelationKey);
	    Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);

	    ExecuteNonQuery();

    } catch (Exception e) { 
        throw e; 
    } finally { 
        CloseDB(); 
    }
    }

    /// <summary>
    /// 删除操作
    /// </summary>
    public void Delete() {
        try {
            OpenDB();
            InitProcCommand("prMember2RelationDelete");

	    // 输入参数	
	    Command.Parameters.AddWithValue("@RelationKey", this.RelationKey);
	    // Only the key and the updating user are sent; every other field is ignored by this call.
	    Command.Parameters.AddWithValue("@UpUserID", this.UpUserID);

	    ExecuteNonQuery();

        } catch (Exception e) { 
            throw e; 
        } finally { 
            CloseDB(); 
        }
    }


    /// <summary>
    /// Filters on the MemberID field, so set it before calling; errors propagate after the
    /// connection is closed.
    /// </summary>
    public DataSet FindByMemberID() {

	    DataSet ds = new DataSet();

	    try {

            OpenDB();
            InitProcCommand("prMemberFindByMemberID");

	    // 输入参数	
	    Command.Parameters.AddWithValue("@MemberID", this.MemberID);

	    ds = ExecuteDataSet();

	    } catch (Exception e) {
		    throw e;
	    } finally {

	        CloseDB();

        }
        return ds;
        }

        /// <summary>
        /// Unlike FindByMemberID, this takes its filter as an argument and reads no field of the
        /// object.
        /// </summary>
        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet ds = new DataSet();

            try
            {

                OpenDB();
                InitProcCommand("prMemberFamilyFindByFamilyInfoID");

                // 输入参数	
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);

                ds = ExecuteDataSet();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {

                CloseDB();

            }
            return ds;
        }
    #endregion // END ુㅤꑺㅤ数据库表 ા关系表 的各种方法

    #region "行变换函数"

    /// <summary>
    /// 行变换函数，将DataRow转换成文本对象
    /// </summary>
    public Member2RelationDoc Row2Doc(DataRow dr) 
    {
        // A field is copied only when the row has that column and its value is not null; otherwise
        // the current value stays. For example, a row holding only MemberID = 5 sets MemberID to 5
        // and leaves RelationKey as "" from the constructor.
        if (dr.Table.Columns.Contains("Member2RelationID") && !dr.IsNull("Member2RelationID"))
	    this.Member2RelationID	= Convert.ToInt32(dr["Member2RelationID"]);
        if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID"))
	    this.MemberID	= Convert.ToInt32(dr["MemberID"]);
        if (dr.Table.Columns.Contains("ToMemberID") && !dr.IsNull("ToMemberID"))
	    this.ToMemberID	= Convert.ToInt32(dr["ToMemberID"]);
        if (dr.Table.Columns.Contains("RelationShip") && !dr.IsNull("RelationShip"))
	    this.RelationShip	= dr["RelationShip"].ToString();
        if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
	    this.Createdt	= Convert.ToDateTime(dr["Createdt"]);
        if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
	    this.Updatedt	= Convert.ToDateTime(dr["Updatedt"]);
        if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
	    this.CrUserID	= dr["CrUserID"].ToString();
        if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
	    this.UpUserID	= dr["UpUserID"].ToString();
        if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
	    this.Deleted	= Convert.ToBoolean(dr["Deleted"]);
        if (dr.Table.Columns.Contains("RelationKey") && !dr.IsNull("RelationKey"))
	    this.RelationKey	= dr["RelationKey"].ToString();


        // Returning this lets a caller write new Member2RelationDoc().Row2Doc(row) in one
        // expression.
        return this;
    }

    #endregion // END 行变换函数

}
}
