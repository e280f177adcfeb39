/*
 * Writes and reads member history rows through named stored procedures, using the database helpers
 * that HistoryDoc inherits from Base. Each method follows the same sequence: it opens the
 * connection, prepares the stored-procedure command by name, binds the parameters on the shared
 * Command, runs it, and closes the connection in finally. OpenDB and InitProcCommand have to run
 * first, because parameters are added to the Command that InitProcCommand prepares. The insert
 * returns nothing, while each finder returns the DataSet that ExecuteDataSet produces.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;
namespace zalvaNex.Member.Biz
{
    public class HistoryDoc:Base
    {
        public HistoryDoc() { }

        #region insert
        /// <summary>
        /// Records a member's previous family info ID, relation and holder together with a comment.
        /// The value from ExecuteScalar is discarded, so the caller gets no ID back.
        /// </summary>
        public void CreateByFamilyInfo(int prevFamilyInfoID, string prevFamilyRelation
            ,string prevFamilyHolder,int memberID, string comment)
        {
            try
            {
                OpenDB();

                InitProcCommand("HistoryCreateByFamilyInfo");

                // The client name and the creating user come from ClientDBDoc and ClientUserDoc,
                // not from the method's arguments.
                Command.Parameters.AddWithValue("@clientName", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@prevFamilyInfoID", prevFamilyInfoID);                
                Command.Parameters.AddWithValue("@prevFamilyRelation", prevFamilyRelation);
                Command.Parameters.AddWithValue("@prevFamilyHolder", prevFamilyHolder);
                Command.Parameters.AddWithValue("@memberID", memberID);
                Command.Parameters.AddWithValue("@comment", comment);
                Command.Parameters.AddWithValue("@CreatedBy", ClientUserDoc.UserID);              

                ExecuteScalar();
                
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, and the finally block still runs as the exception
                // leaves.
                throw ex; 
            }
            finally
            {
                // Sits in finally so the connection closes whether the procedure succeeds or
                // throws.
                CloseDB();
            }
        }
        #endregion


        public DataSet FindByGroup(int memberID)
        {
            // This placeholder is replaced by the query result, and it is never returned if the
            // call throws.
            DataSet dsResult = new DataSet();

            try
            {
                OpenDB();

                InitProcCommand("HistoryFindByGroup");

                Command.Parameters.AddWithValue("@MemberID", memberID);
                dsResult = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return dsResult;
        }

        public DataSet FindByFamily(int memberID)
        {
            DataSet dsResult = new DataSet();

            try
            {
                OpenDB();

                // Uses the same member-ID key as FindByGroup but calls the family history
                // procedure.
                InitProcCommand("HistoryFindByFamily");

                Command.Parameters.AddWithValue("@MemberID", memberID);
                dsResult = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return dsResult;
        }
        public DataSet FindByFamilyInfoID(int familyInfoID)
        {
            DataSet dsResult = new DataSet();

            try
            {
                OpenDB();

                InitProcCommand("HistoryFindByFamilyInfoID");

                // Takes a family info ID rather than a member ID.
                Command.Parameters.AddWithValue("@familyInfoID", familyInfoID);
                dsResult = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return dsResult;
        }
        /// <summary>
        /// This is for FindByAddress
        /// </summary>
        public DataSet FindByAddress(int familyinfoID)
        {
            DataSet dsResult = new DataSet();

            try
            {
                OpenDB();

                // Also looks up by family info ID, like FindByFamilyInfoID, but calls the address
                // history procedure.
                InitProcCommand("HistoryFindByAddress");

                Command.Parameters.AddWithValue("@FamilyInfoID", familyinfoID);
                dsResult = ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return dsResult;
        }

    }
}
