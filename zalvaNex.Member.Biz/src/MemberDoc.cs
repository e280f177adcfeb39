/*
 * Maps one member record between database results and public fields, and wraps the named database
 * commands that read, create, flag and remove members. Every database method has the same shape:
 * OpenDB, InitProcCommand with a bracketed command name, parameters added by name, one Execute
 * call, then CloseDB in a finally block, which runs whether the call succeeds or throws. Most
 * single-record calls take their key from this object's own fields, so a caller sets MemberID or
 * FamilyInfoID before calling them. Row2Doc copies a returned DataRow back into the fields, and
 * FindByID and UpdateByIsAlimi call it on the first row they get back. ClientName and
 * ClientUserDoc come from Base and supply the client name and current-user values that many of the
 * calls send.
 */
using System;
using System.Data;

using zalvaNex.Common.Biz;
using Support;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// Uses OpenDB, InitProcCommand, Command, ExecuteScalar, ExecuteNonQuery, ExecuteDataSet,
    /// CloseDB, ClientName and ClientUserDoc from Base.
    /// </summary>
    public class MemberDoc : Base
    {

        #region Class Variables
        /// <summary>
        /// Key of the record. It is -1 after construction until Create stores the id returned by
        /// the insert or Row2Doc reads a MemberID column. Create also writes -1 back when the
        /// command returns null or DBNull, so -1 here does not prove that Create was never called.
        /// </summary>
        public int MemberID;
        /// <summary>
        /// Family group key. FindByFamilyInfoID(), FindByFamiilyInfoIDWithPhoto and
        /// FindByFamiilyInfoIDNoPhoto1 send this field. The FindByFamilyInfoID(int) overload,
        /// FindByFamilyPhoto and DeleteFamily take their own argument instead and leave this field
        /// unchanged.
        /// </summary>
        public int FamilyInfoID;
        public string MemberName;
        /// <summary>
        /// Also starts as the placeholder, but Create does not send it; only Row2Doc changes it
        /// after construction.
        /// </summary>
        public string MemberNames;
        public string MemberNameDup;
        public string MemberNameReal;
        public int SpouseMemberID;
        /// <summary>
        /// Starts as the placeholder; like MemberNames, only Row2Doc fills it.
        /// </summary>
        public string SpouseMemberNames;
        public string Gender;
        public string FamilyRelation;
        public string FamilyHolderName;
        /// <summary>
        /// Held as a string, not a DateTime. Create and Row2Doc both cut it to its first 10
        /// characters, as they do WeddingDate, EntryDate, DutyDate and ShinDate. For that step to
        /// work, each of these five fields must not be null, because their Length is read.
        /// </summary>
        public string BirthDate;
        /// <summary>
        /// Not sent by Create and not shortened by the 10-character rule; only Row2Doc fills it.
        /// </summary>
        public string BirthDates;
        public string BirthLunar;
        public string MobilePhone;
        public string Marriage;
        public string WeddingDate;
        public string Manager;
        public string MemberNo;
        public string EntryDate;
        public string EntryKind;
        public string MemberKind;
        public string Duty;
        public string DutyDate;
        public string Shin;
        public string ShinDate;
        public string ShinComment;
        public string Job;
        public string Education;
        public string Car;
        public string Email;
        public string MemberComment;
        public string Guide1;
        public string Guide2;
        public string ResNo;
        /// <summary>
        /// Set to local DateTime.Now in the constructor. Create does not send it; Row2Doc
        /// overwrites it from a Createdt column.
        /// </summary>
        public DateTime Createdt;
        public DateTime Updatedt;
        public int CrWorkerMemberID;
        public string CrUserID;
        public int UpWorkerMemberID;
        public string UpUserID;
        /// <summary>
        /// Delete and DeleteFamily send this flag as it stands, together with DeletedComment. A
        /// caller sets both before calling; the constructor default is false.
        /// </summary>
        public bool Deleted;
        /// <summary>
        /// Unlike most string fields, Row2Doc resets this to an empty string when the row has no
        /// DeletedComment column or holds null there.
        /// </summary>
        public string DeletedComment;
        public string DeletedDate;
        /// <summary>
        /// After the constructor and after every Row2Doc call it holds an array, empty when no
        /// photo value came back. Create does not send it.
        /// </summary>
        public byte[] Photo;

        public int RowIndex;
        public string FaithStart;
        public string BasicEdu;

        /// <summary>
        /// The constructor sets fixed default coordinates. Lat and Lon keep them until Row2Doc
        /// finds non-null Lat and Lon columns; Create does not send either value.
        /// </summary>
        public double Lat;
        public double Lon;
        public string Dutys;
        public string Shins;
        /// <summary>
        /// Follows the same rule as Photo: Row2Doc resets it to an empty array when the row has no
        /// value.
        /// </summary>
        public byte[] SpousePhoto;
        public string SpouseMemberName;
        /// <summary>
        /// Temp1 to Temp5 are sent by Create and read back by Row2Doc under the same names.
        /// </summary>
        public string Temp1;
        public string Temp2;
        public string Temp3;
        public string Temp4;
        public string Temp5;

        /// <summary>
        /// Sent by Create and read by Row2Doc, but not cut to 10 characters, unlike EntryDate.
        /// </summary>
        public string FirstEntryDate;
        /// <summary>
        /// Read by Row2Doc only. Create does not send it, and UpdateByAlimi and UpdateByIsAlimi
        /// take the flag as an argument rather than reading this field.
        /// </summary>
        public bool IsAlimi;

        MemberPhotoDoc memberPhotoDoc;


        #endregion Class Variables


        #region Constructors

        /// <summary>
        /// Gives each field declared here a non-null default, so the Length checks in Create and
        /// Row2Doc can run on a fresh object. Ids and RowIndex become -1, strings become empty,
        /// byte arrays become empty, and three name fields take the NewMemberName text.
        /// </summary>
        public MemberDoc()
        {
            this.MemberID = -1;
            this.FamilyInfoID = -1;
            // NewMemberName is a static field, so its initializer runs before any instance
            // constructor and the value is ready here. A later assignment to the static field
            // changes this default for objects built afterwards, but not for objects that already
            // exist.
            this.MemberName = NewMemberName;
            this.MemberNames = NewMemberName;
            this.MemberNameDup = "";
            this.MemberNameReal = "";
            this.SpouseMemberID = -1;
            this.SpouseMemberNames = NewMemberName;
            this.Gender = "";
            this.FamilyRelation = "";
            this.FamilyHolderName = "";
            this.BirthDate = "";
            this.BirthDates = "";
            this.BirthLunar = "";
            this.MobilePhone = "";
            this.Marriage = "";
            this.WeddingDate = "";
            this.Manager = "";
            this.MemberNo = "";
            this.EntryDate = "";
            this.EntryKind = "";
            this.MemberKind = "";
            this.Duty = "";
            this.DutyDate = "";
            this.Shin = "";
            this.ShinDate = "";
            this.ShinComment = "";
            this.Job = "";
            this.Education = "";
            this.Car = "";
            this.Email = "";
            this.MemberComment = "";
            this.Guide1 = "";
            this.Guide2 = "";
            this.ResNo = "";
            // Local time at construction. It stays unchanged until Row2Doc finds a Createdt or
            // Updatedt column.
            this.Createdt = System.DateTime.Now;
            this.Updatedt = System.DateTime.Now;
            this.CrWorkerMemberID = -1;
            this.CrUserID = "";
            this.UpWorkerMemberID = -1;
            this.UpUserID = "";
            this.Deleted = false;
            this.DeletedComment = "";
            this.DeletedDate = "";
            // An empty array rather than null. Row2Doc resets Photo to the same empty value when
            // no photo comes back, so the field always holds an array.
            this.Photo = new byte[0];
            this.RowIndex = -1;
            this.FaithStart = "";
            this.BasicEdu = "";
            this.memberPhotoDoc = new MemberPhotoDoc();
            // These fixed defaults stay in place unless Row2Doc later reads both columns.
            this.Lat = 37.537185;
            this.Lon = 127.005206;
            this.Dutys = "";
            this.Shins = "";
            this.SpousePhoto = new byte[0];
            this.SpouseMemberName = "";
            this.Temp1 = "";
            this.Temp2 = "";
            this.Temp3 = "";
            this.Temp4 = "";
            this.Temp5 = "";

            this.FirstEntryDate = "";
            this.IsAlimi = false;

        }
        #endregion


        #region Common DB Access Methods

        /// <summary>
        /// Placeholder text copied by the constructor into MemberName, MemberNames and
        /// SpouseMemberNames. The field is public and not readonly, so an assignment anywhere
        /// changes the default for later instances.
        /// </summary>
        public static string NewMemberName = "[이름을입력하세요]";


        /// <summary>
        /// Sends ClientName and the given id, not the MemberID field, and returns the single scalar
        /// the command produces as a string.
        /// </summary>
        public string FindByMyGyogu(int memberId)
        {
            string rtn = "";
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByMyGyogu]");

                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                base.Command.Parameters.AddWithValue("@MemberID", memberId);

                object obj = base.ExecuteScalar();
                // null and DBNull.Value both count as no result and produce an empty string, so
                // Convert.ToString never receives either one.
                if ((obj != null) && (obj != System.DBNull.Value))
                {
                    rtn = System.Convert.ToString(obj);
                }
                else
                {
                    rtn = "";
                }

            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                // Runs after the return value is set and also when the exception is rethrown.
                base.CloseDB();
            }
            return rtn;
        }


        /// <summary>
        /// Shortens five date strings, sends the member's fields as parameters and stores the
        /// returned scalar as the new MemberID.
        /// </summary>
        public void Create()
        {
            try
            {
                #region data correction
                // The shortening changes the fields on this object, not only the values sent, so
                // the shorter text remains even if the insert later fails. For example, a
                // 19-character value of a date followed by a time keeps only its first 10
                // characters; a value of 10 characters or fewer stays as it is.
                if (BirthDate.Length > 10)
                    BirthDate = BirthDate.Substring(0, 10);

                if (WeddingDate.Length > 10)
                    WeddingDate = WeddingDate.Substring(0, 10);

                if (EntryDate.Length > 10)
                    EntryDate = EntryDate.Substring(0, 10);

                if (DutyDate.Length > 10)
                    DutyDate = DutyDate.Substring(0, 10);

                if (ShinDate.Length > 10)
                    ShinDate = ShinDate.Substring(0, 10);
                #endregion

                // The connection is opened only after the date fields are shortened, so a problem
                // in the fields shows up before any database work begins.
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.Create]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                // MemberID is not sent, because the command returns the new id. MemberNames,
                // SpouseMemberNames, FamilyHolderName, BirthDates, Createdt, Updatedt, Deleted,
                // DeletedComment, DeletedDate, Photo, SpousePhoto, SpouseMemberName, Lat, Lon,
                // Dutys, Shins and IsAlimi are also left out.
                base.Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                base.Command.Parameters.AddWithValue("@MemberName", MemberName);
                base.Command.Parameters.AddWithValue("@MemberNameDup", MemberNameDup);
                base.Command.Parameters.AddWithValue("@MemberNameReal", MemberNameReal);
                base.Command.Parameters.AddWithValue("@SpouseMemberID", SpouseMemberID);
                base.Command.Parameters.AddWithValue("@Gender", Gender);
                base.Command.Parameters.AddWithValue("@FamilyRelation", FamilyRelation);
                base.Command.Parameters.AddWithValue("@BirthDate", BirthDate);
                base.Command.Parameters.AddWithValue("@BirthLunar", BirthLunar);
                base.Command.Parameters.AddWithValue("@MobilePhone", MobilePhone);
                base.Command.Parameters.AddWithValue("@Marriage", Marriage);
                base.Command.Parameters.AddWithValue("@WeddingDate", WeddingDate);
                base.Command.Parameters.AddWithValue("@Manager", Manager);
                base.Command.Parameters.AddWithValue("@MemberNo", MemberNo);
                base.Command.Parameters.AddWithValue("@EntryDate", EntryDate);
                base.Command.Parameters.AddWithValue("@EntryKind", EntryKind);
                base.Command.Parameters.AddWithValue("@MemberKind", MemberKind);
                base.Command.Parameters.AddWithValue("@Duty", Duty);
                base.Command.Parameters.AddWithValue("@DutyDate", DutyDate);
                base.Command.Parameters.AddWithValue("@Shin", Shin);
                base.Command.Parameters.AddWithValue("@ShinDate", ShinDate);
                base.Command.Parameters.AddWithValue("@ShinComment", ShinComment);
                base.Command.Parameters.AddWithValue("@Job", Job);
                base.Command.Parameters.AddWithValue("@Education", Education);
                base.Command.Parameters.AddWithValue("@Car", Car);
                base.Command.Parameters.AddWithValue("@Email", Email);
                base.Command.Parameters.AddWithValue("@MemberComment", MemberComment);
                base.Command.Parameters.AddWithValue("@Guide1", Guide1);
                base.Command.Parameters.AddWithValue("@Guide2", Guide2);
                base.Command.Parameters.AddWithValue("@ResNo", ResNo);
                base.Command.Parameters.AddWithValue("@CrWorkerMemberID", CrWorkerMemberID);
                // Both the creator and updater user parameters take ClientUserDoc.UserID, so the
                // CrUserID and UpUserID fields play no part in Create.
                base.Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                base.Command.Parameters.AddWithValue("@UpUserID", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@RowIndex", RowIndex);
                base.Command.Parameters.AddWithValue("@FaithStart", FaithStart);
                base.Command.Parameters.AddWithValue("@BasicEdu", BasicEdu);
                base.Command.Parameters.AddWithValue("@Temp1", Temp1);
                base.Command.Parameters.AddWithValue("@Temp2", Temp2);
                base.Command.Parameters.AddWithValue("@Temp3", Temp3);
                base.Command.Parameters.AddWithValue("@Temp4", Temp4);
                base.Command.Parameters.AddWithValue("@Temp5", Temp5);
                base.Command.Parameters.AddWithValue("@FirstEntryDate", FirstEntryDate);

                // The scalar becomes MemberID through Convert.ToInt32. For example, a returned 42
                // sets MemberID to 42, while null or DBNull sets it to -1.
                Object id = base.ExecuteScalar();
                if ((id != null) && (id != System.DBNull.Value))
                {
                    MemberID = System.Convert.ToInt32(id);
                }
                else
                {
                    MemberID = -1;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }

        }




        /// <summary>
        /// Sends MemberID, the Deleted flag, DeletedComment and the updater fields, all taken from
        /// this object. It sends no ClientName and returns nothing, and it does not re-read the
        /// record, so local fields such as DeletedDate stay as they were.
        /// </summary>
        public void Delete()
        {
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.Delete]");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                base.Command.Parameters.AddWithValue("@Deleted", Deleted);
                base.Command.Parameters.AddWithValue("@DeletedComment", DeletedComment);
                base.Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                // Takes the updater user from the UpUserID field, not from ClientUserDoc as Create
                // does.
                base.Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                base.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }

        }


        /// <summary>
        /// Sends only MemberID, with no flag, comment or updater, through a command separate from
        /// Delete.
        /// </summary>
        public void RemoveMember()
        {
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.RemoveMember]");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                base.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }

        }

        /// <summary>
        /// Takes the family key from the argument, not from the FamilyInfoID field. Deleted,
        /// DeletedComment and the updater values come from this object's fields, as in Delete.
        /// </summary>
        public void DeleteFamily(int familyInfoID)
        {
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.DeleteFamily]");
                base.Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
                base.Command.Parameters.AddWithValue("@Deleted", Deleted);
                base.Command.Parameters.AddWithValue("@DeletedComment", DeletedComment);
                base.Command.Parameters.AddWithValue("@UpWorkerMemberID", UpWorkerMemberID);
                base.Command.Parameters.AddWithValue("@UpUserID", UpUserID);
                base.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }

        }

        public DataRow FindByID(bool addPhoto)
        {
            DataRow rtn = null;
            DataSet dataSet = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByID]");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                base.Command.Parameters.AddWithValue("@AddPhoto", addPhoto);
                dataSet = base.ExecuteDataSet();
                if ((dataSet.Tables.Count > 0) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    rtn = dataSet.Tables[0].Rows[0];
                    // Row2Doc can also overwrite ClientName, MemberID and every other field whose
                    // column is present in this row.
                    Row2Doc(rtn);
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }


        /// <summary>
        /// Runs the same command as FindByID but returns the whole DataSet and does not copy
        /// anything into this object's fields.
        /// </summary>
        public DataSet FindDataSetByID(bool addPhoto)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByID]");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                base.Command.Parameters.AddWithValue("@AddPhoto", addPhoto);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }


        /// <summary>
        /// Takes the same inputs as FindDataSetByID but runs the spouse-joined command. It returns
        /// the set without calling Row2Doc.
        /// </summary>
        public DataSet FindDataSetByIDWithSpouse(bool addPhoto)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByIDWithSpouse]");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                base.Command.Parameters.AddWithValue("@AddPhoto", addPhoto);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }


        public DataSet FindDataSetBySpouseID(bool addPhoto)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindBySpouseID]");
                base.Command.Parameters.AddWithValue("@MemberID", MemberID);
                base.Command.Parameters.AddWithValue("@AddPhoto", addPhoto);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }



        /// <summary>
        /// memberids goes to the command as one string parameter with ClientName; this method does
        /// no splitting or checking.
        /// </summary>
        public DataSet FindByMemberIDs(string memberids)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByMemberIDs]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                base.Command.Parameters.AddWithValue("@MemberIDs", memberids);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }



        /// <summary>
        /// Sends the FamilyInfoID field and returns the set without changing this object.
        /// </summary>
        public DataSet FindByFamiilyInfoIDWithPhoto()
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByFamilyInfoIDWithPhoto]");
                base.Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }

        /// <summary>
        /// Takes the same single input as FindByFamiilyInfoIDWithPhoto but runs a different
        /// command.
        /// </summary>
        public DataSet FindByFamiilyInfoIDNoPhoto1()
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByFamilyInfoIDNoPhoto1]");
                base.Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }

        /// <summary>
        /// This overload reads the key from the FamilyInfoID field.
        /// </summary>
        public DataSet FindByFamilyInfoID()
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByFamilyInfoID]");
                base.Command.Parameters.AddWithValue("@FamilyInfoID", FamilyInfoID);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }

        /// <summary>
        /// This overload takes the key from its argument and leaves the FamilyInfoID field
        /// unchanged.
        /// </summary>
        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByFamilyInfoID]");
                base.Command.Parameters.AddWithValue("@FamilyInfoID", familyInfoID);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }

        /// <summary>
        /// Sends the memberName argument, not the MemberName field, together with ClientName.
        /// </summary>
        public DataSet FindByMemberName(string memberName)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByMemberName]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                base.Command.Parameters.AddWithValue("@MemberName", memberName);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }

        /// <summary>
        /// Sends only ClientName, so the result does not depend on any of this object's member
        /// fields.
        /// </summary>
        public DataSet FindByDeleted()
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByDeleted]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }



        /// <summary>
        /// Passes the where text, the two node lists and the four flags to the command unchanged,
        /// together with ClientName. This method neither builds nor checks any of them.
        /// </summary>
        public DataSet FindBySearchEdu(string where, string childNodes, string childEduNodes, bool noGroup, bool isFamily, bool isFamilyMembers, bool familyHolder)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindBySearchEdu]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                base.Command.Parameters.AddWithValue("@Where", where);

                base.Command.Parameters.AddWithValue("@ChildNodes", childNodes);
                base.Command.Parameters.AddWithValue("@ChildEduNodes", childEduNodes);
                base.Command.Parameters.AddWithValue("@NoGroup", noGroup);
                base.Command.Parameters.AddWithValue("@IsFamily", isFamily);
                base.Command.Parameters.AddWithValue("@IsFamilyMembers", isFamilyMembers);
                base.Command.Parameters.AddWithValue("@FamilyHolder", familyHolder);

                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }



        /// <summary>
        /// The start and end values are strings sent exactly as given, and ClientName is added
        /// after them.
        /// </summary>
        public DataSet FindByBirthDate(string startdate, string enddate, string childNodes)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByBirthDate]");
                base.Command.Parameters.AddWithValue("@StartDt", startdate);
                base.Command.Parameters.AddWithValue("@EndDt", enddate);
                base.Command.Parameters.AddWithValue("@ChildNodes", childNodes);
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }


        public DataSet FindByFamilyPhoto(int familyInfoId)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByFamilyPhoto]");
                base.Command.Parameters.AddWithValue("@FamilyInfoId", familyInfoId);
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }






        /// <summary>
        /// Sends no parameters at all, not even ClientName.
        /// </summary>
        public DataSet FIndyByUpdateFields()
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FIndyByUpdateFields]");
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }






        /// <summary>
        /// Applies isAlimi to the members listed in the memberids string, with ClientName. It
        /// returns nothing and does not change this object's IsAlimi field.
        /// </summary>
        public void UpdateByAlimi(string memberids, bool isAlimi)
        {
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.UpdateByAlimi]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                base.Command.Parameters.AddWithValue("@MemberIds", memberids);
                base.Command.Parameters.AddWithValue("@IsAlimi", isAlimi);
                base.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }

        }




        public DataRow UpdateByIsAlimi(string memberIds, bool isAlimi)
        {
            DataRow rtn = null;
            DataSet dataSet = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.UpdateByIsAlimi]");
                base.Command.Parameters.AddWithValue("@MemberIds", memberIds);
                base.Command.Parameters.AddWithValue("@IsAlimi", isAlimi);
                base.Command.Parameters.AddWithValue("@CrUserID", ClientUserDoc.UserID);
                dataSet = base.ExecuteDataSet();
                if ((dataSet.Tables.Count > 0) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    rtn = dataSet.Tables[0].Rows[0];
                    Row2Doc(rtn);
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }






        /// <summary>
        /// Sends the current user's name and id from ClientUserDoc along with ClientName and the
        /// date range strings.
        /// </summary>
        public DataSet FindByBirthSch(string startdt, string enddt)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByBirthSch]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                base.Command.Parameters.AddWithValue("@UserName", ClientUserDoc.UserName);
                base.Command.Parameters.AddWithValue("@UserId", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@StartDt", startdt);
                base.Command.Parameters.AddWithValue("@EndDt", enddt);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }



        public DataSet FindByNewPro(string startdt, string enddt)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByNewPro]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                base.Command.Parameters.AddWithValue("@UserId", ClientUserDoc.UserID);
                base.Command.Parameters.AddWithValue("@StartDt", startdt);
                base.Command.Parameters.AddWithValue("@EndDt", enddt);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }



        /// <summary>
        /// Sends ClientName and the two range strings exactly as given.
        /// </summary>
        public DataSet FindByNew(string startdt, string enddt)
        {
            DataSet rtn = null;
            try
            {
                base.OpenDB();
                base.InitProcCommand("[iMemberProc.FindByNew]");
                base.Command.Parameters.AddWithValue("@ClientName", ClientName);
                base.Command.Parameters.AddWithValue("@StartDt", startdt);
                base.Command.Parameters.AddWithValue("@EndDt", enddt);
                rtn = base.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                base.CloseDB();
            }
            return rtn;
        }



        #endregion Common DB Access Methods







        /// <summary>
        /// For each field, copies the column's value only when the row's table has that column and
        /// the value is not null. Otherwise the field keeps what it held, except DeletedComment,
        /// Photo and SpousePhoto, which are reset. This lets partial rows work: a row holding only
        /// MemberID and MemberName changes just those two fields. A null dr throws
        /// NullReferenceException at the first check.
        /// </summary>
        public void Row2Doc(DataRow dr)
        {
            if ((dr.Table.Columns.Contains("ClientName")) && (!dr.IsNull("ClientName")))
            {
                // Overwrites ClientName from Base, which later calls on this object send.
                ClientName = System.Convert.ToString(dr["ClientName"]);
            }

            if ((dr.Table.Columns.Contains("MemberID")) && (!dr.IsNull("MemberID")))
            {
                // Convert.ToInt32 accepts integer and decimal column types. It throws
                // FormatException for non-numeric text and OverflowException for values outside
                // the int range.
                MemberID = System.Convert.ToInt32(dr["MemberID"]);
            }

            if ((dr.Table.Columns.Contains("FamilyInfoID")) && (!dr.IsNull("FamilyInfoID")))
            {
                FamilyInfoID = System.Convert.ToInt32(dr["FamilyInfoID"]);
            }

            if ((dr.Table.Columns.Contains("MemberName")) && (!dr.IsNull("MemberName")))
            {
                MemberName = System.Convert.ToString(dr["MemberName"]);
            }

            if ((dr.Table.Columns.Contains("MemberNames")) && (!dr.IsNull("MemberNames")))
            {
                MemberNames = System.Convert.ToString(dr["MemberNames"]);
            }

            if ((dr.Table.Columns.Contains("MemberNameDup")) && (!dr.IsNull("MemberNameDup")))
            {
                MemberNameDup = System.Convert.ToString(dr["MemberNameDup"]);
            }

            if ((dr.Table.Columns.Contains("MemberNameReal")) && (!dr.IsNull("MemberNameReal")))
            {
                MemberNameReal = System.Convert.ToString(dr["MemberNameReal"]);
            }

            if ((dr.Table.Columns.Contains("SpouseMemberID")) && (!dr.IsNull("SpouseMemberID")))
            {
                SpouseMemberID = System.Convert.ToInt32(dr["SpouseMemberID"]);
            }

            if ((dr.Table.Columns.Contains("SpouseMemberNames")) && (!dr.IsNull("SpouseMemberNames")))
            {
                SpouseMemberNames = System.Convert.ToString(dr["SpouseMemberNames"]);
            }

            if ((dr.Table.Columns.Contains("Gender")) && (!dr.IsNull("Gender")))
            {
                Gender = System.Convert.ToString(dr["Gender"]);
            }

            if ((dr.Table.Columns.Contains("FamilyRelation")) && (!dr.IsNull("FamilyRelation")))
            {
                FamilyRelation = System.Convert.ToString(dr["FamilyRelation"]);
            }

            if ((dr.Table.Columns.Contains("FamilyHolderName")) && (!dr.IsNull("FamilyHolderName")))
            {
                FamilyHolderName = System.Convert.ToString(dr["FamilyHolderName"]);
            }

            if ((dr.Table.Columns.Contains("BirthDate")) && (!dr.IsNull("BirthDate")))
            {
                BirthDate = System.Convert.ToString(dr["BirthDate"]);
            }

            if ((dr.Table.Columns.Contains("BirthDates")) && (!dr.IsNull("BirthDates")))
            {
                BirthDates = System.Convert.ToString(dr["BirthDates"]);
            }

            if ((dr.Table.Columns.Contains("BirthLunar")) && (!dr.IsNull("BirthLunar")))
            {
                BirthLunar = System.Convert.ToString(dr["BirthLunar"]);
            }

            if ((dr.Table.Columns.Contains("MobilePhone")) && (!dr.IsNull("MobilePhone")))
            {
                MobilePhone = System.Convert.ToString(dr["MobilePhone"]);
            }

            if ((dr.Table.Columns.Contains("Marriage")) && (!dr.IsNull("Marriage")))
            {
                Marriage = System.Convert.ToString(dr["Marriage"]);
            }

            if ((dr.Table.Columns.Contains("WeddingDate")) && (!dr.IsNull("WeddingDate")))
            {
                WeddingDate = System.Convert.ToString(dr["WeddingDate"]);
            }

            if ((dr.Table.Columns.Contains("Manager")) && (!dr.IsNull("Manager")))
            {
                Manager = System.Convert.ToString(dr["Manager"]);
            }

            if ((dr.Table.Columns.Contains("MemberNo")) && (!dr.IsNull("MemberNo")))
            {
                MemberNo = System.Convert.ToString(dr["MemberNo"]);
            }

            if ((dr.Table.Columns.Contains("EntryDate")) && (!dr.IsNull("EntryDate")))
            {
                EntryDate = System.Convert.ToString(dr["EntryDate"]);
            }

            if ((dr.Table.Columns.Contains("EntryKind")) && (!dr.IsNull("EntryKind")))
            {
                EntryKind = System.Convert.ToString(dr["EntryKind"]);
            }

            if ((dr.Table.Columns.Contains("MemberKind")) && (!dr.IsNull("MemberKind")))
            {
                MemberKind = System.Convert.ToString(dr["MemberKind"]);
            }

            if ((dr.Table.Columns.Contains("Duty")) && (!dr.IsNull("Duty")))
            {
                Duty = System.Convert.ToString(dr["Duty"]);
            }

            if ((dr.Table.Columns.Contains("DutyDate")) && (!dr.IsNull("DutyDate")))
            {
                DutyDate = System.Convert.ToString(dr["DutyDate"]);
            }

            if ((dr.Table.Columns.Contains("Shin")) && (!dr.IsNull("Shin")))
            {
                Shin = System.Convert.ToString(dr["Shin"]);
            }

            if ((dr.Table.Columns.Contains("ShinDate")) && (!dr.IsNull("ShinDate")))
            {
                ShinDate = System.Convert.ToString(dr["ShinDate"]);
            }

            if ((dr.Table.Columns.Contains("ShinComment")) && (!dr.IsNull("ShinComment")))
            {
                ShinComment = System.Convert.ToString(dr["ShinComment"]);
            }

            if ((dr.Table.Columns.Contains("Job")) && (!dr.IsNull("Job")))
            {
                Job = System.Convert.ToString(dr["Job"]);
            }

            if ((dr.Table.Columns.Contains("Education")) && (!dr.IsNull("Education")))
            {
                Education = System.Convert.ToString(dr["Education"]);
            }

            if ((dr.Table.Columns.Contains("Car")) && (!dr.IsNull("Car")))
            {
                Car = System.Convert.ToString(dr["Car"]);
            }

            if ((dr.Table.Columns.Contains("Email")) && (!dr.IsNull("Email")))
            {
                Email = System.Convert.ToString(dr["Email"]);
            }

            if ((dr.Table.Columns.Contains("MemberComment")) && (!dr.IsNull("MemberComment")))
            {
                MemberComment = System.Convert.ToString(dr["MemberComment"]);
            }

            if ((dr.Table.Columns.Contains("Guide1")) && (!dr.IsNull("Guide1")))
            {
                Guide1 = System.Convert.ToString(dr["Guide1"]);
            }

            if ((dr.Table.Columns.Contains("Guide2")) && (!dr.IsNull("Guide2")))
            {
                Guide2 = System.Convert.ToString(dr["Guide2"]);
            }

            if ((dr.Table.Columns.Contains("ResNo")) && (!dr.IsNull("ResNo")))
            {
                ResNo = System.Convert.ToString(dr["ResNo"]);
            }

            if ((dr.Table.Columns.Contains("Createdt")) && (!dr.IsNull("Createdt")))
            {
                // Convert.ToDateTime returns a DateTime column value as it is, but parses text
                // using the current culture.
                Createdt = System.Convert.ToDateTime(dr["Createdt"]);
            }

            if ((dr.Table.Columns.Contains("Updatedt")) && (!dr.IsNull("Updatedt")))
            {
                Updatedt = System.Convert.ToDateTime(dr["Updatedt"]);
            }

            if ((dr.Table.Columns.Contains("CrWorkerMemberID")) && (!dr.IsNull("CrWorkerMemberID")))
            {
                CrWorkerMemberID = System.Convert.ToInt32(dr["CrWorkerMemberID"]);
            }

            if ((dr.Table.Columns.Contains("CrUserID")) && (!dr.IsNull("CrUserID")))
            {
                // Uses ToString instead of Convert.ToString; for the non-null values that reach
                // this line, the result is the same.
                CrUserID = dr["CrUserID"].ToString();
            }

            if ((dr.Table.Columns.Contains("UpWorkerMemberID")) && (!dr.IsNull("UpWorkerMemberID")))
            {
                UpWorkerMemberID = System.Convert.ToInt32(dr["UpWorkerMemberID"]);
            }

            if ((dr.Table.Columns.Contains("UpUserID")) && (!dr.IsNull("UpUserID")))
            {
                UpUserID = dr["UpUserID"].ToString();
            }

            if ((dr.Table.Columns.Contains("Deleted")) && (!dr.IsNull("Deleted")))
            {
                // Convert.ToBoolean accepts bool, any number (nonzero is true) and the text True
                // or False. Any other text throws FormatException.
                Deleted = System.Convert.ToBoolean(dr["Deleted"]);
            }

            if ((dr.Table.Columns.Contains("DeletedComment")) && (!dr.IsNull("DeletedComment")))
            {
                DeletedComment = System.Convert.ToString(dr["DeletedComment"]);
            }
            else
            {
                // Reset here so a comment left from an earlier row does not survive into a row
                // that has none.
                DeletedComment = "";
            }
            if ((dr.Table.Columns.Contains("DeletedDate")) && (!dr.IsNull("DeletedDate")))
            {
                DeletedDate = System.Convert.ToString(dr["DeletedDate"]);
            }

            if ((dr.Table.Columns.Contains("Photo")) && (!dr.IsNull("Photo")))
            {
                // The column value is turned into bytes by PhotoConverter.ImageFileToBytes.
                Photo = PhotoConverter.ImageFileToBytes(dr["Photo"]);
            }
            else
            {
                // Reset to an empty array so a photo from a previously loaded row is not kept.
                Photo = new byte[0];
            }

            if ((dr.Table.Columns.Contains("RowIndex")) && (!dr.IsNull("RowIndex")))
            {
                RowIndex = System.Convert.ToInt32(dr["RowIndex"]);
            }

            if ((dr.Table.Columns.Contains("SpousePhoto")) && (!dr.IsNull("SpousePhoto")))
            {
                SpousePhoto = PhotoConverter.ImageFileToBytes(dr["SpousePhoto"]);
            }
            else
            {
                // Reset for the same reason as Photo.
                SpousePhoto = new byte[0];
            }

            if ((dr.Table.Columns.Contains("SpouseMemberName")) && (!dr.IsNull("SpouseMemberName")))
            {
                SpouseMemberName = System.Convert.ToString(dr["SpouseMemberName"]);
            }

            if ((dr.Table.Columns.Contains("FaithStart")) && (!dr.IsNull("FaithStart")))
            {
                FaithStart = System.Convert.ToString(dr["FaithStart"]);
            }

            if ((dr.Table.Columns.Contains("BasicEdu")) && (!dr.IsNull("BasicEdu")))
            {
                BasicEdu = System.Convert.ToString(dr["BasicEdu"]);
            }

            if ((dr.Table.Columns.Contains("Dutys")) && (!dr.IsNull("Dutys")))
            {
                Dutys = System.Convert.ToString(dr["Dutys"]);
            }

            if ((dr.Table.Columns.Contains("Shins")) && (!dr.IsNull("Shins")))
            {
                Shins = System.Convert.ToString(dr["Shins"]);
            }


            if ((dr.Table.Columns.Contains("Lat")) && (!dr.IsNull("Lat")))
            {
                // Lat and Lon are read independently, so a row with only one of the two columns
                // changes only that coordinate and keeps the other at its earlier value.
                Lat = Convert.ToDouble(dr["Lat"]);
            }

            if ((dr.Table.Columns.Contains("Lon")) && (!dr.IsNull("Lon")))
            {
                Lon = Convert.ToDouble(dr["Lon"]);
            }

            if ((dr.Table.Columns.Contains("IsAlimi")) && (!dr.IsNull("IsAlimi")))
            {
                IsAlimi = Convert.ToBoolean(dr["IsAlimi"]);
            }

            if ((dr.Table.Columns.Contains("Temp1")) && (!dr.IsNull("Temp1")))
            {
                Temp1 = Convert.ToString(dr["Temp1"]);
            }

            if ((dr.Table.Columns.Contains("Temp2")) && (!dr.IsNull("Temp2")))
            {
                Temp2 = Convert.ToString(dr["Temp2"]);
            }

            if ((dr.Table.Columns.Contains("Temp3")) && (!dr.IsNull("Temp3")))
            {
                Temp3 = Convert.ToString(dr["Temp3"]);
            }

            if ((dr.Table.Columns.Contains("Temp4")) && (!dr.IsNull("Temp4")))
            {
                Temp4 = Convert.ToString(dr["Temp4"]);
            }

            if ((dr.Table.Columns.Contains("Temp5")) && (!dr.IsNull("Temp5")))
            {
                Temp5 = Convert.ToString(dr["Temp5"]);
            }
            if ((dr.Table.Columns.Contains("FirstEntryDate")) && (!dr.IsNull("FirstEntryDate")))
            {
                // Not shortened by the 10-character step below.
                FirstEntryDate = Convert.ToString(dr["FirstEntryDate"]);
            }




            // Repeats the 10-character rule from Create. It applies to each of the five date
            // fields, whether it just came from the row or kept an earlier value. For example, a
            // 19-character value with a time part keeps its first 10 characters.
            if (BirthDate.Length > 10)
                BirthDate = BirthDate.Substring(0, 10);

            if (WeddingDate.Length > 10)
                WeddingDate = WeddingDate.Substring(0, 10);

            if (EntryDate.Length > 10)
                EntryDate = EntryDate.Substring(0, 10);

            if (DutyDate.Length > 10)
                DutyDate = DutyDate.Substring(0, 10);

            if (ShinDate.Length > 10)
                ShinDate = ShinDate.Substring(0, 10);

        }

    }
}
