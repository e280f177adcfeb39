/*
 * Holds one contributor report record in public fields and moves it to and from the database. Each
 * database method opens the connection with OpenDB, prepares the named command, binds parameters
 * from fields or arguments, executes it, and calls CloseDB in a finally block, so every call
 * stands alone and the connection is closed even on failure. Reads either hand a DataSet back to
 * the caller or copy the first row into this instance through Row2Doc. Many queries are scoped by
 * ClientDBDoc.ClientName and the PublishYear field, so those must be set before calling, and
 * Create writes the new key into ContributorReportID, which Update, Delete and FindByID then use.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    /// <summary>
    /// One instance is one report record. OpenDB, CloseDB, InitProcCommand, Command and the Execute
    /// methods are not declared here and are used as members of Base.
    /// </summary>
    public class ContributorReportDoc : Base
    {
        /// <summary>
        /// Holds the two values AmountKind takes in this code; the constructor starts every new
        /// record as MyContribute. Row2Doc copies the stored text as it is and does not check it
        /// against these values.
        /// </summary>
        public class AmountKindValue //成員有不同類型的捐獻:個人, 家庭(成員選的對象)
        {
            public static string MyContribute = "MyContribute"; //個人捐獻
            public static string FamilyContribute = "FamilyContribute";//家庭捐獻
        }

        /// <summary>
        /// Zero means the record has no key yet. Create sets it from the database result, and
        /// Update, Delete and FindByID send it as the key.
        /// </summary>
        public int ContributorReportID;
        /// <summary>
        /// Defaults to the current year. It filters CountByMemberID, FindByFamilyInfoID,
        /// FindByPublishYear and FindByMemberID and decides the range given by NewStartdt and
        /// NewEnddt.
        /// </summary>
        public int PublishYear;
        public int PublishNo;
        /// <summary>
        /// The three publish dates are kept as text and sent to the database as text, so their
        /// format follows ToShortDateString and the culture of the running thread.
        /// </summary>
        public string PublishDate;
        public string PublishStartdt;
        public string PublishEnddt;
        public string ApplyName;
        public decimal Amount;   //家庭總額
        public decimal Amount2; //成員所填寫的所有捐獻存入間
        public string MemberName;
        /// <summary>
        /// CountByMemberID reads this field, while FindByMemberID takes its member from an argument
        /// instead.
        /// </summary>
        public int MemberID; //成員
        public string FamilyHolderName;
        public int FamilyInfoID;
        public string MobilePhone;
        public string FamilyPhone;
        public string Resno;
        public string Address;
        public string BirthDate;
        public string Comment;
        /// <summary>
        /// Createdt and Updatedt are filled in the constructor but are not sent by Create or
        /// Update; only Row2Doc replaces them with the stored values.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        /// <summary>
        /// CrUserID is sent only by Create, so an Update keeps the stored creator and changes only
        /// UpUserID.
        /// </summary>
        public string CrUserID;
        public string UpUserID;
        /// <summary>
        /// No write method sends this flag; Delete passes only the key and UpUserID, and the field
        /// changes only when Row2Doc reads it back.
        /// </summary>
        public bool Deleted;
        public string AmountKind; //捐獻類型(個人與家庭捐獻)

        /// <summary>
        /// Sets defaults so a new instance can be inserted without setting every field: keys and
        /// amounts start at zero, strings start empty rather than null, and the dates start at
        /// today.
        /// </summary>
        public ContributorReportDoc()
        {
            ContributorReportID = 0;
            PublishYear = DateTime.Today.Year;
            PublishNo = 0;
            // Today is turned into text here, so PublishDate, PublishStartdt and PublishEnddt all
            // hold the same short date string until they are changed.
            PublishDate = DateTime.Today.ToShortDateString();
            PublishStartdt = DateTime.Today.ToShortDateString();
            PublishEnddt = DateTime.Today.ToShortDateString();
            ApplyName = "";
            Amount = 0;
            Amount2 = 0;
            MemberName = "";
            MemberID = 0;
            FamilyHolderName = "";
            FamilyInfoID = 0;
            MobilePhone = "";
            FamilyPhone = "";
            Resno = "";
            Address = "";
            BirthDate = "";
            Comment = "";
            Createdt = DateTime.Now;
            Updatedt = DateTime.Now;
            // The user id is read once, when the object is built; if ClientUserDoc.UserID changes
            // later, this instance still sends the value it read.
            CrUserID = ClientUserDoc.UserID;
            UpUserID = ClientUserDoc.UserID;
            // A new record starts as not deleted.
            Deleted = false;
            AmountKind = AmountKindValue.MyContribute;
        }

        /// <summary>
        /// 個人/家庭捐獻 => 截至時間為單號年1月1日~個人/家庭捐獻年而不能是當下年
        /// </summary>
        public DateTime NewStartdt
        {
            // Always the first of January of PublishYear, whatever today's date is.
            get { return new DateTime(PublishYear, 1, 1); }
        }

        /// <summary>
        /// 個人/家庭捐獻 => 截至時間為單號年1月1日~個人/家庭捐獻年而不能是當下年
        /// </summary>
        public DateTime NewEnddt
        {
            // For the current year the range stops at today; for any other year, earlier or later,
            // it stops at the thirty-first of December. For example, with PublishYear one less
            // than the current year the end is the last day of that year, not today.
            get { return PublishYear == DateTime.Today.Year ? DateTime.Today : new DateTime(PublishYear, 12, 31); }
        }

        /// <summary>
        /// 個人/家庭捐獻/家庭捐獻明細表 => 發行日期取當天日期
        /// </summary>
        public DateTime NewPublishDate
        {
            // Read at call time and independent of the PublishDate field, so two reads taken
            // across midnight give different days.
            get { return DateTime.Today; }
        }

        ///一一等1一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// Creates a contributorreport record.
        /// </summary>
        ///一一等1一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public int Create()
        {
            // Inserts the fields as a new row and returns the key. ContributorReportID is not
            // sent, because the key comes back from the command's scalar result.
            try
            {
                // The connection is opened per call and closed in finally, so the methods of this
                // class do not share an open connection between calls.
                OpenDB();
                InitProcCommand("FinanceContributeReportDoc_Insert");
                // The client name comes from ClientDBDoc, not from this instance, so the row
                // belongs to whichever client is current at call time.
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@PublishYear", PublishYear);
                Command.Parameters.AddWithValue("@PublishNo", PublishNo);
                Command.Parameters.AddWithValue("@PublishDate", PublishDate);
                Command.Parameters.AddWithValue("@PublishStartdt", PublishStartdt);
                Command.Parameters.AddWithValue("@PublishEnddt", PublishEnddt);
                Command.Parameters.AddWithValue("@ApplyName", ApplyName);
                Command.Parameters.AddWithValue("@Amount", Amount);
                Command.Parameters.AddWithValue("@Amount2", Amount2);
                Command.Parameters.AddWithValue("@MemberName", MemberName);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@FamilyHolderName", FamilyHolderName);
                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                Command.Parameters.AddWithValue("@MobilePhone", MobilePhone);
                Command.Parameters.AddWithValue("@FamilyPhone", FamilyPhone);
                Command.Parameters.AddWithValue("@Resno", Resno);
                Command.Parameters.AddWithValue("@Address", Address);
                Command.Parameters.AddWithValue("@BirthDate", BirthDate);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@AmountKind", AmountKind);
                Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                // The scalar result is taken as the new key; a null or DBNull result sets
                // ContributorReportID to zero, so a zero return means no key came back.
                object o = ExecuteScalar();
                if (o != null && o != DBNull.Value)
                    ContributorReportID = Convert.ToInt32(o);
                else
                    ContributorReportID = 0;

            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                // Runs whether the insert worked or threw, so an exception reaches the caller only
                // after the connection is closed.
                CloseDB();
            }
            // The same value is also left in ContributorReportID, so the instance can go straight
            // on to Update or Delete.
            return ContributorReportID;
        }


        ///一一等1一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// Updates a contributorreport record.
        /// </summary>
        ///一一等1一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public void Update()
        {
            // Writes every editable field back to the row named by ContributorReportID. Neither
            // ClientName nor CrUserID is sent, so the row's client and creator stay as stored.
            try
            {
                OpenDB();
                InitProcCommand("FinanceContributeReportDoc_Update");
                Command.Parameters.AddWithValue("@ContributorReportID", ContributorReportID);
                Command.Parameters.AddWithValue("@PublishYear", PublishYear);
                Command.Parameters.AddWithValue("@PublishNo", PublishNo);
                Command.Parameters.AddWithValue("@PublishDate", PublishDate);
                Command.Parameters.AddWithValue("@PublishStartdt", PublishStartdt);
                Command.Parameters.AddWithValue("@PublishEnddt", PublishEnddt);
                Command.Parameters.AddWithValue("@ApplyName", ApplyName);
                Command.Parameters.AddWithValue("@Amount", Amount);
                Command.Parameters.AddWithValue("@Amount2", Amount2);
                Command.Parameters.AddWithValue("@MemberName", MemberName);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@FamilyHolderName", FamilyHolderName);
                Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                Command.Parameters.AddWithValue("@MobilePhone", MobilePhone);
                Command.Parameters.AddWithValue("@FamilyPhone", FamilyPhone);
                Command.Parameters.AddWithValue("@Resno", Resno);
                Command.Parameters.AddWithValue("@Address", Address);
                Command.Parameters.AddWithValue("@BirthDate", BirthDate);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@AmountKind", AmountKind);
                // Holds the user read at construction or by Row2Doc unless the caller sets it, so
                // after a FindByID it is the last stored editor, not the current user.
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                // The affected row count is not checked. No matching row raises no error here.
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
        }

        ///一一…2一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// Updates a contributorreport record.
        /// </summary>
        ///一一…2一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public void UpdateByPublishNo(int contributorReportID, int publishNo)
        {
            // Changes only the publish number of the row given by the argument. Neither this
            // instance's ContributorReportID nor its PublishNo field is used or updated, so a
            // caller that keeps using the instance must set PublishNo itself.
            try
            {
                OpenDB();
                InitProcCommand("FinanceContributeReportDoc_UpdateByPublishNo");
                Command.Parameters.AddWithValue("@ContributorReportID", contributorReportID);
                Command.Parameters.AddWithValue("@PublishNo", publishNo);
                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
        }

        ///一一…3一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// Deletes a contributorreport record.
        /// </summary>
        ///一一…3一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public int Delete()
        {
            // Stays zero when the scalar result is null or DBNull, so zero means no count came
            // back.
            int affected = 0;
            try
            {
                OpenDB();
                InitProcCommand("FinanceContributeReportDoc_Delete");
                Command.Parameters.AddWithValue("@ContributorReportID", ContributorReportID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                // The scalar result is returned as the count. The instance's fields, Deleted
                // included, are left as they were.
                object o = ExecuteScalar();
                if (o != null && o != DBNull.Value)
                    affected = Convert.ToInt32(o);
                else
                    affected = 0;

            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
            return affected;
        }


        ///一一…4一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// 依據MemberID判斷有無捐獻記錄
        /// </summary>
        ///一一…4一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public int CountByMemberID()
        {
            // Returns the number of records for the MemberID field in PublishYear for the current
            // client; a value above zero means the member already has a record. Zero is returned
            // when the result is null or DBNull.
            int iResult = 0;

            try
            {
                OpenDB();
                InitProcCommand("FinanceContributeReportDoc_CountByMemberID");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@PublishYear", PublishYear);
                object o = ExecuteScalar();
                if (o != null && o != DBNull.Value)
                    iResult = Convert.ToInt32(o);

            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }

            return iResult;
        }

        ///一一…5一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// Finds the contributorreport records of the given family in PublishYear.
        /// </summary>
        ///一一…5一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            // Takes the family from the argument, not from the FamilyInfoID field, and returns the
            // DataSet uninterpreted; no field of this instance changes.
            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("FinanceContributeReportDoc_FindByFamilyInfoID");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@PublishYear", PublishYear);
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }




        ///一一…6一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// Finds a contributorreport record by its unique key.
        /// If found, populates the object's properties.
        /// </summary>
        ///一一…6一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public void FindByID()
        {
            // Looks up the row for the current ContributorReportID and copies only the first row
            // of the first table into this instance.
            try
            {
                OpenDB();
                InitProcCommand("FinanceContributeReportDoc_FindByID");
                Command.Parameters.AddWithValue("@ContributorReportID", ContributorReportID);
                DataSet ds = ExecuteDataSet();
                // Both the table count and the row count are checked, so an empty result leaves
                // the instance as it was rather than throwing.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Row2Doc fills this instance, so the lookup result lands in the caller's
                        // own fields. When no table or no row comes back, nothing is
                        // changed and ContributorReportID keeps the value that was searched for,
                        // so the caller cannot tell a miss from a hit by the ID alone.
                        Row2Doc(ds.Tables[0].Rows[0]);
                    }
                }
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
        }


        ///一一…7一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// Finds the contributorreport records of PublishYear.
        /// </summary>
        ///一一…7一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public DataSet FindByPublishYear()
        {
            // Returns all records of the current client in PublishYear as a DataSet, without
            // reading them into this instance.
            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("FinanceContributeReportDoc_FindByPublishYear");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@PublishYear", PublishYear);
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        ///一一…8一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// 依照contributorReportIDs選取資料(列印)
        /// </summary>
        ///一一…8一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public DataSet Prints(string contributorReportIDs)
        {
            // The list of keys is passed unchanged as one string parameter; this code does not
            // split or check it, and no client name is sent.
            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("FinanceContributeReportDoc_Prints");
                Command.Parameters.AddWithValue("@ContributorReportIDs", contributorReportIDs);
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        ///一一…9一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// 依照帳號用途區分選取個人資料,並依據時間判斷(列印)
        /// </summary>
        ///一一…9一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public DataSet ContributeByAccount(int contributorReportID, string startdt, string enddt, int memberID)
        {
            // Everything comes from the arguments except the client name; the start and end dates
            // are passed as text, so the caller supplies their format.
            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("FinanceContributeReportDoc_ContributeByAccount");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ContributorReportID", contributorReportID);
                Command.Parameters.AddWithValue("@Startdt", startdt);
                Command.Parameters.AddWithValue("@Enddt", enddt);
                Command.Parameters.AddWithValue("@MemberID", memberID);
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        ///一一…10一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// 依照帳號用途區分選取家庭(同戶牌號)資料,並依據時間判斷(列印)
        /// </summary>
        ///一一…10一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public DataSet ContributeByAccountFamily(int contributorReportID, string startdt, string enddt, int memberid)
        {
            // Takes the same parameters as ContributeByAccount and differs from it only in the
            // command it runs.
            DataSet ds = null;
            try
            {
                OpenDB();

                InitProcCommand("FinanceContributeReportDoc_ContributeByAccountFamily");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@ContributorReportID", contributorReportID); //找大單
                Command.Parameters.AddWithValue("@Startdt", startdt);
                Command.Parameters.AddWithValue("@Enddt", enddt);
                Command.Parameters.AddWithValue("@MemberID", memberid);  //找個人
                ds = ExecuteDataSet();
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
            return ds;
        }

        ///一一…11一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// 依照篩選條件, 取得搜尋社員資訊
        /// </summary>
        ///一一…11一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public void FindByMemberID(int memberID)
        {
            // Fills this instance from the first row found for the given member in PublishYear. On
            // a miss the fields keep their old values, MemberID included, because the argument is
            // never copied into the field.
            try
            {
                OpenDB();
                InitProcCommand("FinanceContributeReportDoc_FindByMemberID");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                // @MemberID comes from the method argument, not from the MemberID field.
                Command.Parameters.AddWithValue("@MemberID", memberID);
                Command.Parameters.AddWithValue("@PublishYear", PublishYear);
                DataSet ds = ExecuteDataSet();
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Row2Doc only copies the columns the row has, so any field missing from
                        // this result keeps its earlier value.
                        Row2Doc(ds.Tables[0].Rows[0]);
                    }
                }
            }
            catch (Exception e)
            {
                throw (e);
            }
            finally
            {
                CloseDB();
            }
        }

        ///一一等2一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        /// <summary>
        /// Fills this contributorreport object from the specified data row and returns it.
        /// </summary>
        ///一一等2一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一一
        public ContributorReportDoc Row2Doc(DataRow dr)
        {
            // Each field is set only when its column is present and not null, so a row from a
            // narrower result fills just those fields. For example, a row holding only
            // ContributorReportID and Amount changes those two fields and leaves the rest
            // untouched.
            if (dr.Table.Columns.Contains("ContributorReportID") && !dr.IsNull("ContributorReportID"))
                ContributorReportID = Convert.ToInt32(dr["ContributorReportID"]);
            if (dr.Table.Columns.Contains("PublishYear") && !dr.IsNull("PublishYear"))
                PublishYear = Convert.ToInt32(dr["PublishYear"]);
            if (dr.Table.Columns.Contains("PublishNo") && !dr.IsNull("PublishNo"))
                PublishNo = Convert.ToInt32(dr["PublishNo"]);
            if (dr.Table.Columns.Contains("PublishDate") && !dr.IsNull("PublishDate"))
                PublishDate = Convert.ToString(dr["PublishDate"]);
            if (dr.Table.Columns.Contains("PublishStartdt") && !dr.IsNull("PublishStartdt"))
                PublishStartdt = Convert.ToString(dr["PublishStartdt"]);
            if (dr.Table.Columns.Contains("PublishEnddt") && !dr.IsNull("PublishEnddt"))
                PublishEnddt = Convert.ToString(dr["PublishEnddt"]);
            if (dr.Table.Columns.Contains("ApplyName") && !dr.IsNull("ApplyName"))
                ApplyName = Convert.ToString(dr["ApplyName"]);
            // Convert.ToDecimal keeps the exact decimal value instead of passing it through a
            // floating point type.
            if (dr.Table.Columns.Contains("Amount") && !dr.IsNull("Amount"))
                Amount = Convert.ToDecimal(dr["Amount"]);
            if (dr.Table.Columns.Contains("Amount2") && !dr.IsNull("Amount2"))
                Amount2 = Convert.ToDecimal(dr["Amount2"]);
            if (dr.Table.Columns.Contains("MemberName") && !dr.IsNull("MemberName"))
                MemberName = Convert.ToString(dr["MemberName"]);
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID"))
                MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("FamilyHolderName") && !dr.IsNull("FamilyHolderName"))
                FamilyHolderName = Convert.ToString(dr["FamilyHolderName"]);
            if (dr.Table.Columns.Contains("FamilyInfoID") && !dr.IsNull("FamilyInfoID"))
                FamilyInfoID = Convert.ToInt32(dr["FamilyInfoID"]);
            if (dr.Table.Columns.Contains("MobilePhone") && !dr.IsNull("MobilePhone"))
                MobilePhone = Convert.ToString(dr["MobilePhone"]);
            if (dr.Table.Columns.Contains("FamilyPhone") && !dr.IsNull("FamilyPhone"))
                FamilyPhone = Convert.ToString(dr["FamilyPhone"]);
            if (dr.Table.Columns.Contains("Resno") && !dr.IsNull("Resno"))
                Resno = Convert.ToString(dr["Resno"]);
            if (dr.Table.Columns.Contains("Address") && !dr.IsNull("Address"))
                Address = Convert.ToString(dr["Address"]);
            if (dr.Table.Columns.Contains("BirthDate") && !dr.IsNull("BirthDate"))
                BirthDate = Convert.ToString(dr["BirthDate"]);
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
                Comment = Convert.ToString(dr["Comment"]);
            if (dr.Table.Columns.Contains("AmountKind") && !dr.IsNull("AmountKind"))
                AmountKind = Convert.ToString(dr["AmountKind"]);
            // The stored timestamps replace the constructor's DateTime.Now values only when the
            // row carries them.
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            // Non-null values are turned into text with ToString, which for a string column gives
            // the same text Convert.ToString would.
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
                CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
                UpUserID = dr["UpUserID"].ToString();
            // Convert.ToBoolean accepts a bool, the text True or False, or a number, where any
            // nonzero number gives true.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            // Returns this same instance, not a copy, so the caller can chain the call or keep
            // using its own reference.
            return this;

        }
    }
}
