/*
 * Moves one contribution record between the database and this object's public fields, and runs the
 * stored-procedure searches and totals over contribution rows. Every method follows the same
 * sequence: OpenDB, InitProcCommand with a procedure name, named parameters added to Command, one
 * execute call, then CloseDB in a finally block so it runs whether the call succeeds or throws.
 * Create and Update send the fields as parameters. FindByID and FindByNoMember go the other way,
 * copying the first returned row into the fields through Row2Doc. The remaining finders take their
 * filters as arguments, return the DataSet or a scalar total, and leave the fields untouched.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
	/// <summary>
    /// ContributorDoc에 대한 요약 설명입니다.
	/// </summary>
	public class ContributorDoc : Base
	{
        // DB Variables
        public int SlipID;
        /// <summary>
        /// Create sets this from the value its procedure returns, 0 when nothing comes back.
        /// Update, Delete, FindByContributorID and FindByID all read it, so it must hold a row's
        /// value before those calls.
        /// </summary>
        public int ContributorID;
        public int MemberID;
        public int SpouseMemberID;
        public string MemberName;
        public string SpouseName;
        public string BirthDate;
        public string FamilyPhone;
        public string MobilePhone;
        public string Comment;
        /// <summary>
        /// Kept as text, not a DateTime, and sent to the procedures exactly as stored, so whatever
        /// format the caller puts here is the format the database receives.
        /// </summary>
        public string SlipDate;
        public int BudgetYear;
        public int TransType;
        public int AccountID;
        public string Gwan;
        public string Hang;
        public string Mok;
        /// <summary>
        /// Decimal, so amounts keep their exact fractional digits through the parameter and through
        /// Row2Doc's Convert.ToDecimal.
        /// </summary>
        public decimal Amount;
        public string SlipMethod;
        public string MemberNo;
        public string MemberNameWith;
        /// <summary>
        /// Neither Create nor Update sends Createdt or Updatedt. They hold the construction time
        /// until Row2Doc overwrites them from a row that has those columns.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        /// <summary>
        /// CrUserID is sent only by Create, while UpUserID is sent by Create, Update and Delete, so
        /// changing CrUserID before Update has no effect on the database.
        /// </summary>
        public string CrUserID;
        public string UpUserID;
        /// <summary>
        /// Only Row2Doc ever sets this from data. No method here sends it as a parameter.
        /// </summary>
        public bool Deleted;
        /// <summary>
        /// Strings start as empty text and numbers as zero, so the parameter-building methods
        /// always have a value for each field even on a freshly built object.
        /// </summary>
        public ContributorDoc()
        {
            SlipID = 0;
	        ContributorID = 0;
	        MemberID = 0;
	        SpouseMemberID = 0;
	        MemberName = "";
	        SpouseName = "";
	        BirthDate = "";
	        FamilyPhone = "";
	        MobilePhone = "";
	        Comment = "";
	        SlipDate = "";
            BudgetYear = 0;
	        TransType = 0;
	        AccountID = 0;
	        Gwan = "";
	        Hang = "";
	        Mok = "";
	        Amount = 0;
	        SlipMethod = "";
            MemberNo = "";
            MemberNameWith = "";
	        // DateTime.Now is local time taken when the object is constructed, not when it is
	        // saved.
	        Createdt = DateTime.Now;
	        Updatedt = DateTime.Now;
	        // The user ID is read from ClientUserDoc once, at construction. An object built before
	        // a user change keeps the earlier ID unless the field is reassigned.
	        CrUserID = ClientUserDoc.UserID;
	        UpUserID = ClientUserDoc.UserID;
	        Deleted = false;
        }

        #region Method

        #region # 입력: public int Create()
        /// <summary>
        /// 입력
        /// </summary>
        public int Create()
        {
            // The catch rethrows whatever it catches, so a failure from OpenDB, parameter binding
            // or execution still reaches the caller. The finally block then closes the connection
            // on both paths.
            try
            {
                OpenDB();
                // Create sends neither SlipID nor ContributorID; the new ContributorID comes back
                // from the procedure's scalar result instead.
                InitProcCommand("spContributorCreate");
                // The client name is read from ClientDBDoc at call time, not stored on this
                // object, so it reflects whatever that static holds when Create runs.
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@SpouseMemberID", SpouseMemberID);
                Command.Parameters.AddWithValue("@MemberName", MemberName);
                Command.Parameters.AddWithValue("@SpouseName", SpouseName);
                Command.Parameters.AddWithValue("@BirthDate", BirthDate);
                Command.Parameters.AddWithValue("@FamilyPhone", FamilyPhone);
                Command.Parameters.AddWithValue("@MobilePhone", MobilePhone);
                Command.Parameters.AddWithValue("@MemberNo", MemberNo);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@SlipDate", SlipDate);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", TransType);
                Command.Parameters.AddWithValue("@AccountID", AccountID);
                Command.Parameters.AddWithValue("@Amount", Amount);
                Command.Parameters.AddWithValue("@SlipMethod", SlipMethod);
                // Both the creator and updater IDs go in on insert, each taken from the matching
                // field, which the constructor fills with the same user ID.
                Command.Parameters.AddWithValue("@CrUserID", CrUserID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                Command.Parameters.AddWithValue("@MemberNameWith", MemberNameWith);

                // ExecuteScalar yields the first column of the first row the procedure returns;
                // here that value is the new record's ID.
                object result = ExecuteScalar();
                // A null reference or DBNull both map to 0. Otherwise the value is converted, so a
                // returned 57 sets ContributorID to 57, which is also the return value.
                if (result != null && result != DBNull.Value)
                    ContributorID = Convert.ToInt32(result);
                else
                    ContributorID = 0;
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            // The return happens after finally, so the connection is already closed and the ID is
            // also left on the object for later calls such as FindByID.
            return ContributorID;
        }
        #endregion

        #region # 수정: public void Update()
        /// <summary>
        /// 수정
        /// </summary>
        public void Update()
        {
            // Update sends the same field set as Create plus SlipID and ContributorID, and returns
            // nothing. A failure is visible only as an exception passed on by the catch.
            try
            {
                OpenDB();
                InitProcCommand("spContributorUpdate");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                // Both IDs go to the procedure together with the other fields, so an object loaded
                // by FindByID, which fills them through Row2Doc, can be edited and saved directly.
                Command.Parameters.AddWithValue("@SlipID", SlipID);
                Command.Parameters.AddWithValue("@ContributorID", ContributorID);
                Command.Parameters.AddWithValue("@MemberID", MemberID);
                Command.Parameters.AddWithValue("@SpouseMemberID", SpouseMemberID);
                Command.Parameters.AddWithValue("@MemberName", MemberName);
                Command.Parameters.AddWithValue("@SpouseName", SpouseName);
                Command.Parameters.AddWithValue("@BirthDate", BirthDate);
                Command.Parameters.AddWithValue("@FamilyPhone", FamilyPhone);
                Command.Parameters.AddWithValue("@MobilePhone", MobilePhone);
                Command.Parameters.AddWithValue("@MemberNo", MemberNo);
                Command.Parameters.AddWithValue("@Comment", Comment);
                Command.Parameters.AddWithValue("@SlipDate", SlipDate);
                Command.Parameters.AddWithValue("@BudgetYear", BudgetYear);
                Command.Parameters.AddWithValue("@TransType", TransType);
                Command.Parameters.AddWithValue("@AccountID", AccountID);
                Command.Parameters.AddWithValue("@Amount", Amount);
                Command.Parameters.AddWithValue("@SlipMethod", SlipMethod);
                // Only UpUserID is sent on update; CrUserID is not passed, so the creator recorded
                // at insert is not supplied again here.
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                Command.Parameters.AddWithValue("@MemberNameWith", MemberNameWith);
                ExecuteNonQuery();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
        }
        #endregion
      
        #region # public int Delete()
        /// <summary>
        /// 삭제
        /// </summary>
        public int Delete()
        {
            // The returned value is this local, which nothing reassigns. After a completed call it
            // is 0, and the outcome is signalled only by whether an exception escapes.
            int result = 0;
            try
            {
                OpenDB();
                InitProcCommand("spContributorDelete");
                // Delete passes only SlipID, ContributorID and UpUserID, and unlike Create and
                // Update it sends no client name.
                Command.Parameters.AddWithValue("@SlipID", SlipID);
                Command.Parameters.AddWithValue("@ContributorID", ContributorID);
                Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                ExecuteNonQuery();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return result;
        }
        #endregion

        #region # public DataSet FindByContributorID()
        /// <summary>
        /// 상세보기
        /// </summary>
        public DataSet FindByContributorID()
        {
            // Same procedure as FindByID, but this one returns the whole DataSet and copies
            // nothing into the fields.
            DataSet ds;
            try
            {
                OpenDB();
                // Only ContributorID is sent, with no client name, so the field must be set before
                // the call. A freshly constructed object sends 0.
                InitProcCommand("spContributorFindByContributorID");
                Command.Parameters.AddWithValue("@ContributorID", ContributorID);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }
        #endregion
        #region # public DataRow FindByID()
        /// <summary>
        /// 상세보기
        /// </summary>
        public DataRow FindByID()
        {
            // dr stays null unless a row comes back, so callers can test the return for null to
            // detect a miss.
            DataSet ds;
            DataRow dr = null;

            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByContributorID");
                Command.Parameters.AddWithValue("@ContributorID", ContributorID);
                ds = ExecuteDataSet();
                // Both checks are needed: Tables.Count guards against a result with no table, and
                // Rows.Count guards against an empty table. Either case skips the copy and returns
                // null.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Row2Doc runs before the row is returned, so after a hit the object's fields
                    // and the returned row describe the same record. Columns missing from the
                    // result leave their fields unchanged.
                    Row2Doc(ds.Tables[0].Rows[0]);
                    dr = ds.Tables[0].Rows[0];
                }
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return dr;
        }
        #endregion

        #region # public DataSet FindBySlipDate(string slipDate, int accountID)
        /// <summary>
        /// 데이타그리드 테스트
        /// </summary>
        /// <param name="slipDate"></param>
        public DataSet FindBySlipDate(string slipDate, int accountID)
        {
            DataSet ds;
            try
            {
                OpenDB();
                // The date and account filter come from the arguments, not from the SlipDate and
                // AccountID fields, so this search does not disturb a record being edited.
                InitProcCommand("spContributorFindBySlipDate");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@SlipDate", slipDate);
                Command.Parameters.AddWithValue("@AccountID", accountID);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }
        #endregion
        #region # public void FindByNoMember(string memberName)
        /// <param name="memberName"></param>
        public void FindByNoMember(string memberName)
        {
            try
            {
                // The result is used only to load fields and is not returned. The caller reads the
                // match through the object's fields afterwards.
                OpenDB();
                InitProcCommand("spContributorFindByNoMember");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                DataSet ds = ExecuteDataSet();
                // With no table or no rows nothing is copied, and the fields keep whatever they
                // held before the call. A miss therefore looks the same as an unchanged object.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is used; any further rows the procedure returns for the
                    // same name are ignored.
                    Row2Doc(ds.Tables[0].Rows[0]);
                }
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
        }
        #endregion

        #region # public DataSet FindByMember(string startdt, string enddt, int memberid, string memberName)
        /// <summary>
        /// 교인상세보기에 보여질 목록
        /// </summary>
        public DataSet FindByMember(string startdt, string enddt, int memberid, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                // This search and ContributeByMember below send the same four filters, but neither
                // sends the client name.
                InitProcCommand("spContributorFindByMember");
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// 교인상세보기에 보여질 기간 헌금합계
        /// </summary>
        public decimal ContributeByMember(string startdt, string enddt, int memberid, string memberName)
        {
            // Starts at 0, so an empty or null scalar result yields a total of 0 rather than an
            // exception.
            decimal total = 0;
            try
            {
                OpenDB();
                // Pairs with FindByMember: same procedure inputs, but the procedure returns a
                // single scalar instead of a list.
                InitProcCommand("spContributorContributeByMember");
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                // ExecuteScalar returns only the first column of the first row, so any other
                // values in the procedure's result are dropped.
                object result = ExecuteScalar();
                // When a value arrives it is converted to decimal first and then passed through
                // PubFunc.decimalParse. For example, a scalar of 150000 becomes 150000m before
                // that call, and the call's result is what is returned.
                if (result != null && result != DBNull.Value)
                    total = PubFunc.decimalParse (Convert.ToDecimal(result));
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return total;
        }

        #endregion


        #region # 저장하지 않은 함수들 1
        /// <summary>
        /// Like FindByMember but filters by member ID and dates only, and sends no name and no
        /// client name.
        /// </summary>
        public DataSet FindByMemberID(string startdt, string enddt, int memberid)
        {
            DataSet ds;
            try
            {
                OpenDB();
                // The date range arrives as strings and is bound as string parameters, so their
                // format must be one the procedure can convert.
                InitProcCommand("spContributorFindByMemberID");
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Filters by a family ID passed in as an argument; no field of this object is read besides
        /// what the base class supplies.
        /// </summary>
        public DataSet FindByFamilyInfoID(string startdt, string enddt, int familyInfoID)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByFamilyInfoID");
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Takes a date range, while FindBySpouseName below takes a budget year; both send the same
        /// name filter and the client name.
        /// </summary>
        public DataSet FindBySpouseNameWith(string startdt, string enddt, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindBySpouseNameWith");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// The year is sent as an integer parameter rather than as a date range.
        /// </summary>
        public DataSet FindBySpouseName(int budgetYear, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindBySpouseName");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// The procedure called is spContributorFindByMemberNameWith. The method name carries a
        /// trailing 1 that the procedure name does not.
        /// </summary>
        public DataSet FindByMemberNameWith1(string startdt, string enddt, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByMemberNameWith");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Year-based counterpart of FindByMemberNameDates, with the same name filter and client
        /// name.
        /// </summary>
        public DataSet FindByMemberName(int budgetYear, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByMemberName");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// The isFamily flag is bound from a bool, so the procedure receives a boolean-typed
        /// parameter alongside the name and date range.
        /// </summary>
        public DataSet FindByContributorReport(string startdt, string enddt, string memberName, bool isFamily)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByContributorReport");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                // The same flag name is used by FindByMemberIDNameDates, FindByMemberIDName and
                // both FindMonth methods, which differ only in their other filters and procedure.
                Command.Parameters.AddWithValue("@isFamily", isFamily);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Combines the name, member ID, date range and isFamily flag in one call.
        /// FindByMemberIDName below takes a budget year in place of the dates.
        /// </summary>
        public DataSet FindByMemberIDNameDates(string startdt, string enddt, string memberName, int memberid, bool isFamily)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByMemberIDNameDates");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                Command.Parameters.AddWithValue("@isFamily", isFamily);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Year-based variant of FindByMemberIDNameDates; it uses the budget year in place of the
        /// start and end dates.
        /// </summary>
        public DataSet FindByMemberIDName(int budgetYear, string memberName, int memberid, bool isFamily)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByMemberIDName");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                Command.Parameters.AddWithValue("@isFamily", isFamily);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Name and date range only, with no member ID and no family flag.
        /// </summary>
        public DataSet FindByMemberNameDates(string startdt, string enddt, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByMemberNameDates");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Takes the same inputs as FindByMemberIDNameDates but calls the Month procedure.
        /// </summary>
        public DataSet FindMonthByMemberIDNameDates(string startdt, string enddt, string memberName, int memberid, bool isFamily)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindMonthByMemberIDNameDates");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                Command.Parameters.AddWithValue("@isFamily", isFamily);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Sends the same name and date range as FindByMemberNameDates but calls a different
        /// procedure.
        /// </summary>
        public DataSet FindByAccount(string startdt, string enddt, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByAccount");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Budget-year form of FindMonthByMemberIDNameDates, with the same name, ID and family flag
        /// inputs.
        /// </summary>
        public DataSet FindMonthByMemberIDName(int budgetYear, string memberName, int memberid, bool isFamily)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindMonthByMemberIDName");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@BudgetYear", budgetYear);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                Command.Parameters.AddWithValue("@isFamily", isFamily);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// A single free-text search value is passed along with the client name; no date limit is
        /// applied here.
        /// </summary>
        public DataSet FindBySearch(string search)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindBySearch");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Search", search);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        public DataSet FindBySlipYear(int slipYear)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindBySlipYear");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@slipYear", slipYear);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Adds a start and end date to the same free-text search that FindBySearch uses.
        /// </summary>
        public DataSet FindBySearchDates(string search, string startdate, string enddate)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindBySearchDates");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@Search", search);
                Command.Parameters.AddWithValue("@startdate", startdate);
                Command.Parameters.AddWithValue("@enddate", enddate);
                ds = ExecuteDataSet();
                // Unlike FindByID, this loop indexes Tables[0] without checking Tables.Count, so a
                // result with no table raises an exception. The catch passes it on and CloseDB
                // still runs in finally.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each row must have Mok and Amount columns, or the indexer throws. The lines
                    // go to standard output and do not change the returned DataSet.
                    Console.WriteLine(dr["Mok"].ToString() + "-" + dr["Amount"].ToString());
                }
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// 교인상세보기에 보여질 기간 헌금합계
        /// </summary>
        public decimal ContributeByMemberID(string startdt, string enddt, int memberid)
        {
            // Same zero-default and conversion path as ContributeByMember, but it filters by
            // member ID and dates only, with no name.
            decimal total = 0;
            try
            {
                OpenDB();
                InitProcCommand("spContributorContributeByMemberID");
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                object result = ExecuteScalar();
                if (result != null && result != DBNull.Value)
                    total = PubFunc.decimalParse (Convert.ToDecimal(result));
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return total;
        }

        /// <summary>
        /// 교인상세보기에 보여질 기간 헌금합계
        /// </summary>
        public decimal ContributeFamilyByMemberID(string startdt, string enddt, int memberid)
        {
            // Scalar total from the family procedure for a member ID. A null or DBNull result
            // leaves the total at 0.
            decimal total = 0;
            try
            {
                OpenDB();
                InitProcCommand("spContributorContributeFamilyByMemberID");
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                object result = ExecuteScalar();
                if (result != null && result != DBNull.Value)
                    total = PubFunc.decimalParse(Convert.ToDecimal(result));
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return total;
        }

        /// <summary>
        /// 가족 교인상세보기에 보여질 기간 헌금합계
        /// </summary>
        public decimal ContributeByFamilyInfoID(string startdt, string enddt, int familyInfoID)
        {
            // Totals by family ID rather than member ID, with the same null-to-zero rule and
            // PubFunc.decimalParse conversion.
            decimal total = 0;
            try
            {
                OpenDB();
                InitProcCommand("spContributorContributeByFamilyInfoID");
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
                object result = ExecuteScalar();
                if (result != null && result != DBNull.Value)
                    total = PubFunc.decimalParse(Convert.ToDecimal(result));
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return total;
        }

        /// <summary>
        /// 주식회사 수입등록 메뉴에서 사용함. 개인별 잘못 등록되었으면 수정할 수 있는 화면에 활용
        /// </summary>
        /// <param name="memberName"></param>
        /// <param name="memberId"></param>
        /// <returns></returns>
        public DataSet FindByMemberContirbute(string startdate, string enddate, string memberName, int memberId)
        {
            // Parameters are added in a different order from the method's arguments; each is bound
            // by its @ name, not by position in the list.
            DataSet ds;
            try
            {
                OpenDB();
                // The procedure name keeps the spelling Contirbute, matching the method name, so
                // both must change together if either is renamed.
                InitProcCommand("spContributorFindByMemberContirbute");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                Command.Parameters.AddWithValue("@MemberID", memberId);
                Command.Parameters.AddWithValue("@startdate", startdate);
                Command.Parameters.AddWithValue("@enddate", enddate);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        public DataSet FindByFamilyIContribute(string startdate, string enddate, int familyInfoId)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByFamilyIContribute");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@FamilyInfoId", familyInfoId);
                Command.Parameters.AddWithValue("@startdate", startdate);
                Command.Parameters.AddWithValue("@enddate", enddate);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Name and date range with the client name, sent to its own procedure.
        /// </summary>
        public DataSet FindByWithContribute(string startdate, string enddate, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByWithContribute");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                Command.Parameters.AddWithValue("@startdate", startdate);
                Command.Parameters.AddWithValue("@enddate", enddate);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// Same three inputs as FindByWithContribute, sent to a different procedure.
        /// </summary>
        public DataSet FindByMembers(string startdate, string enddate, string memberName)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByMembers");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@MemberName", memberName);
                Command.Parameters.AddWithValue("@startdate", startdate);
                Command.Parameters.AddWithValue("@enddate", enddate);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// 교인상세보기에 보여질 기간 헌금합계
        /// </summary>
        public decimal ContributeByCoupleID(string startdt, string enddt, int memberid)
        {
            // A further scalar total with the same null-to-zero handling, this time from the
            // couple procedure for a member ID.
            decimal total = 0;
            try
            {
                OpenDB();
                InitProcCommand("spContributorContributeByCoupleID");
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@MemberID", memberid);
                object result = ExecuteScalar();
                if (result != null && result != DBNull.Value)
                    total = PubFunc.decimalParse (Convert.ToDecimal(result));
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return total;
        }

        public DataSet FindByAccountSum(string mok, string startdt, string enddt)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByAccountSum");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                Command.Parameters.AddWithValue("@mok", mok);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        /// <summary>
        /// FindByAccountSumMok, FindByAccountSumHang and FindByAccountSumGwan take identical inputs
        /// and differ only in the procedure they call.
        /// </summary>
        public DataSet FindByAccountSumMok(string account, string startdt, string enddt)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByAccountSumMok");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@account", account);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        public DataSet FindByAccountSumHang(string account, string startdt, string enddt)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByAccountSumHang");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@account", account);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }

        public DataSet FindByAccountSumGwan(string account, string startdt, string enddt)
        {
            DataSet ds;
            try
            {
                OpenDB();
                InitProcCommand("spContributorFindByAccountSumGwan");
                Command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@account", account);
                Command.Parameters.AddWithValue("@StartDate", startdt);
                Command.Parameters.AddWithValue("@EndDate", enddt);
                ds = ExecuteDataSet();
            }
            catch (Exception e1) { throw e1; }
            finally { CloseDB(); }
            return ds;
        }
        #endregion

        #region # void Row2Doc(DataRow dr)
        /// <summary>
        /// Row -> Doc 복사
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            // Each field is overwritten only when its column exists in the row's table and the
            // value is not DBNull. Any other field keeps its current value, so a narrow result set
            // updates just part of the object.
            if (dr.Table.Columns.Contains("SlipID") && !dr.IsNull("SlipID"))
                SlipID = Convert.ToInt32(dr["SlipID"]);
            if (dr.Table.Columns.Contains("ContributorID") && !dr.IsNull("ContributorID"))
                ContributorID = Convert.ToInt32(dr["ContributorID"]);
            if (dr.Table.Columns.Contains("MemberID") && !dr.IsNull("MemberID"))
                MemberID = Convert.ToInt32(dr["MemberID"]);
            if (dr.Table.Columns.Contains("SpouseMemberID") && !dr.IsNull("SpouseMemberID"))
                SpouseMemberID = Convert.ToInt32(dr["SpouseMemberID"]);
            if (dr.Table.Columns.Contains("MemberName") && !dr.IsNull("MemberName"))
                MemberName = Convert.ToString(dr["MemberName"]);
            if (dr.Table.Columns.Contains("SpouseName") && !dr.IsNull("SpouseName"))
                SpouseName = Convert.ToString(dr["SpouseName"]);
            if (dr.Table.Columns.Contains("BirthDate") && !dr.IsNull("BirthDate"))
                BirthDate = Convert.ToString(dr["BirthDate"]);
            if (dr.Table.Columns.Contains("FamilyPhone") && !dr.IsNull("FamilyPhone"))
                FamilyPhone = Convert.ToString(dr["FamilyPhone"]);
            if (dr.Table.Columns.Contains("MobilePhone") && !dr.IsNull("MobilePhone"))
                MobilePhone = Convert.ToString(dr["MobilePhone"]);
            if (dr.Table.Columns.Contains("MemberNo") && !dr.IsNull("MemberNo"))
                MemberNo = Convert.ToString(dr["MemberNo"]);
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment"))
                Comment = Convert.ToString(dr["Comment"]);
            if (dr.Table.Columns.Contains("BudgetYear") && !dr.IsNull("BudgetYear"))
                BudgetYear = Convert.ToInt32(dr["BudgetYear"]);
            if (dr.Table.Columns.Contains("TransType") && !dr.IsNull("TransType"))
                TransType = Convert.ToInt32(dr["TransType"]);
            if (dr.Table.Columns.Contains("AccountID") && !dr.IsNull("AccountID"))
                AccountID = Convert.ToInt32(dr["AccountID"]);
            if (dr.Table.Columns.Contains("Gwan") && !dr.IsNull("Gwan"))
                Gwan = Convert.ToString(dr["Gwan"]);
            if (dr.Table.Columns.Contains("Hang") && !dr.IsNull("Hang"))
                Hang = Convert.ToString(dr["Hang"]);
            if (dr.Table.Columns.Contains("Mok") && !dr.IsNull("Mok"))
                Mok = Convert.ToString(dr["Mok"]);
            if (dr.Table.Columns.Contains("Amount") && !dr.IsNull("Amount"))
                Amount = Convert.ToDecimal(dr["Amount"]);
            if (dr.Table.Columns.Contains("SlipMethod") && !dr.IsNull("SlipMethod"))
                SlipMethod = Convert.ToString(dr["SlipMethod"]);
            // SlipDate uses Convert.ToString, so a date-typed column becomes text formatted by the
            // current culture rather than the database's own format.
            if (dr.Table.Columns.Contains("SlipDate") && !dr.IsNull("SlipDate"))
                SlipDate = Convert.ToString(dr["SlipDate"]);
            // Createdt and Updatedt are only ever set from data here, because the save methods
            // never send them.
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt"))
                Createdt = Convert.ToDateTime(dr["Createdt"]);
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt"))
                Updatedt = Convert.ToDateTime(dr["Updatedt"]);
            // The two user ID columns are read with ToString, which is safe here because the
            // DBNull case is excluded by the check before it.
            if (dr.Table.Columns.Contains("CrUserID") && !dr.IsNull("CrUserID"))
                CrUserID = dr["CrUserID"].ToString();
            if (dr.Table.Columns.Contains("UpUserID") && !dr.IsNull("UpUserID"))
                UpUserID = dr["UpUserID"].ToString();
            // Convert.ToBoolean accepts a boolean column value directly; a column of another type
            // must hold something convertible, or the call throws.
            if (dr.Table.Columns.Contains("Deleted") && !dr.IsNull("Deleted"))
                Deleted = Convert.ToBoolean(dr["Deleted"]);
            if (dr.Table.Columns.Contains("MemberNameWith") && !dr.IsNull("MemberNameWith"))
                MemberNameWith = Convert.ToString(dr["MemberNameWith"]);
        }
        #endregion

        #endregion
	}
}
