/*
 * Holds one family-change record and moves it to and from the database through stored procedures.
 * Create, Update, Delete and the Find methods each follow the same sequence using helpers
 * inherited from Base: OpenDB, InitProcCommand, adding parameters to Command, one Execute call,
 * and CloseDB in a finally block. FindByID loads its row into this object's fields through
 * Row2Doc, while FindByFamilyInfoID only returns raw data. The audit user sent on writes comes
 * from ClientUserDoc.UserID, not from the CrUserID and UpUserID fields.
 */
namespace zalvaNex.Member.Biz
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using zalvaNex.Common.Biz;

  public class  FamilyChangesDoc : Base
  {
    public int FamilyChangesID;
    public int FamilyInfoID;
    public int MemberID;
    public string Category;
    public string Comment;
    /// <summary>
    /// Kept as a string and passed to the procedures unchanged, so its format is whatever the
    /// caller or Row2Doc put there.
    /// </summary>
    public string ChangeDate;

    /// <summary>
    /// These two fields are only filled by Row2Doc. Create and Update send ClientUserDoc.UserID
    /// instead, so setting them here changes nothing that is written.
    /// </summary>
    public string CrUserID;
    public string UpUserID;
    /// <summary>
    /// Read back by Row2Doc only; no procedure call in this class sends either timestamp.
    /// </summary>
    public System.DateTime Createdt;
    public System.DateTime Updatedt;
    public bool Deleted;
    //extta use
    public string MemberName;


    /// <summary>
    /// An ID of 0 marks a record with no database ID; Create also falls back to 0 when no ID comes
    /// back.
    /// </summary>
    public FamilyChangesDoc() : base()
    {	
      this.FamilyChangesID = 0;
      this.FamilyInfoID = 0;
      this.MemberID = 0;
      this.Category = "";
      this.Comment = "";
      // ToShortDateString follows the current thread culture, so the default string's format
      // varies with that culture.
      this.ChangeDate = System.DateTime.Today.ToShortDateString();

      this.CrUserID = "";
      this.UpUserID = "";
      this.Createdt = System.DateTime.Now;
      this.Updatedt = System.DateTime.Now;
      this.Deleted = false;
      this.MemberName = "";

    }
		
    #region CRUD Methods
    /// <summary>
    /// FamilyChangesID is not sent; the new ID is read from the procedure's result instead.
    /// </summary>
    public void Create()
    {
      try
      {
        this.OpenDB();
        this.InitProcCommand("spCreateFamilyChanges");
        this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
        this.Command.Parameters.AddWithValue("@FamilyInfoID", this.FamilyInfoID);
        this.Command.Parameters.AddWithValue("@MemberID", this.MemberID);
        this.Command.Parameters.AddWithValue("@Category", this.Category);
        this.Command.Parameters.AddWithValue("@ChangeDate", this.ChangeDate);
        this.Command.Parameters.AddWithValue("@Comment", this.Comment);
        this.Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
        this.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
        object id = this.ExecuteScalar();
		// The ID is taken only when a value came back and it is not DBNull; for example, a
		// returned 42 sets FamilyChangesID to 42, and no value sets it to 0.
		if(id!=null && (id !=DBNull.Value)){ this.FamilyChangesID = Convert.ToInt32(id);}else{ this.FamilyChangesID=0;}
      }
      catch(System.Exception err)
      {
        throw err; 
      }
      finally
      {
        // Runs on failure as well, so the connection is released before the exception leaves the
        // method.
        this.CloseDB();
      }
    }

    /// <summary>
    /// The row is chosen by FamilyChangesID, so the object needs a real ID first, from Create or
    /// FindByID.
    /// </summary>
    public void Update()
    {
      try
      {
        this.OpenDB();
        this.InitProcCommand("spUpdateFamilyChanges");
        this.Command.Parameters.AddWithValue("@FamilyChangesID", this.FamilyChangesID);
        this.Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
        this.Command.Parameters.AddWithValue("@FamilyInfoID", this.FamilyInfoID);
        this.Command.Parameters.AddWithValue("@MemberID", this.MemberID);
        this.Command.Parameters.AddWithValue("@Category", this.Category);
        this.Command.Parameters.AddWithValue("@ChangeDate", this.ChangeDate);
        this.Command.Parameters.AddWithValue("@Comment", this.Comment);
        this.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
        this.ExecuteNonQuery();
      }
      catch(System.Exception err)
      {
        throw err; 
      }
      finally
      {
        this.CloseDB();
      }
    }

    /// <summary>
    /// Only the ID and the current user are sent; all other fields are ignored.
    /// </summary>
    public void Delete()
    {
      try
      {
        this.OpenDB();
        this.InitProcCommand("spDeleteFamilyChanges");
        this.Command.Parameters.AddWithValue("@FamilyChangesID", this.FamilyChangesID);
        this.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
        this.ExecuteNonQuery();

      }
      catch(System.Exception err)
      {
        throw err; 
      }
      finally
      {
        this.CloseDB();
      }
    }

    #endregion

    #region Find Methods
    /// <summary>
    /// Unlike FindByID, this does not change this object's fields; callers read the returned
    /// DataSet directly.
    /// </summary>
    public DataSet FindByFamilyInfoID(int familyInfoID)
    {
      DataSet result;
      try
      {
        this.OpenDB();
        this.InitProcCommand("splFamilyChangesByFamilyInfoID");
		this.Command.Parameters.AddWithValue("@FamilyInfoID",familyInfoID);
        result = this.ExecuteDataSet();
      }
      catch(System.Exception err)
      {
        throw err; 
      }
      finally
      {
        this.CloseDB();
      }
      return result;
    }

    /// <summary>
    /// Returns null and leaves the fields untouched when no table or row comes back; otherwise only
    /// the first row is used.
    /// </summary>
    public DataRow FindByID(int familyChangesID)
    {
      DataRow result = null;
      DataSet ds = null;
      try
      {
        this.OpenDB();
        this.InitProcCommand("spsFamilyChangesByFamilyChangesID");
		this.Command.Parameters.AddWithValue("@FamilyChangesID",familyChangesID);
        ds = this.ExecuteDataSet();
        if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
        {
          result = ds.Tables[0].Rows[0];
          this.Row2Doc(result);
        }
      }
      catch(System.Exception err)
      {
        throw err; 
      }
      finally
      {
        this.CloseDB();
      }
      return result;
    }

    #endregion
    /// <summary>
    /// Each field is set only when its column exists and is not null; otherwise the earlier value
    /// stays. For example, a row without MemberName keeps the name already on the object.
    /// </summary>
    public void Row2Doc(DataRow dr)
    {
      if(dr.Table.Columns.Contains("FamilyChangesID")  && !dr.IsNull("FamilyChangesID")) this.FamilyChangesID = Convert.ToInt32(dr["FamilyChangesID"]);
      // ClientName is not declared in this class, so this assigns the member inherited from Base.
      if(dr.Table.Columns.Contains("ClientName")  && !dr.IsNull("ClientName")) this.ClientName = dr["ClientName"].ToString();
      if(dr.Table.Columns.Contains("FamilyInfoID")  && !dr.IsNull("FamilyInfoID")) this.FamilyInfoID = Convert.ToInt32(dr["FamilyInfoID"]);
      if(dr.Table.Columns.Contains("MemberID")  && !dr.IsNull("MemberID")) this.MemberID = Convert.ToInt32(dr["MemberID"]);
      if(dr.Table.Columns.Contains("Category")  && !dr.IsNull("Category")) this.Category = dr["Category"].ToString();
      if(dr.Table.Columns.Contains("Comment")  && !dr.IsNull("Comment")) this.Comment = dr["Comment"].ToString();
      if(dr.Table.Columns.Contains("ChangeDate")  && !dr.IsNull("ChangeDate")) this.ChangeDate = dr["ChangeDate"].ToString();
      if(dr.Table.Columns.Contains("MemberName")  && !dr.IsNull("MemberName")) this.MemberName = dr["MemberName"].ToString();

      if(dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) this.Createdt = Convert.ToDateTime(dr["Createdt"]);
      if(dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) this.Updatedt = Convert.ToDateTime(dr["Updatedt"]);
      if(dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID")) this.CrUserID = dr["CrUserID"].ToString();
      if(dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID")) this.UpUserID = dr["UpUserID"].ToString();
      if(dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted")) this.Deleted = Convert.ToBoolean(dr["Deleted"]);
    }

  }

}
