/*
 * Runs member searches through stored procedures and returns the raw DataSet results. SearchFields
 * fetches the list of searchable fields. Both Search overloads send the client name with a field
 * and a value to the same procedure, and CloseDB runs in finally after each call.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;


namespace zalvaNex.Member.Biz
{
    public class SearchDoc : Base
    {
        public SearchDoc(){ }
        public DataSet SearchFields()
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("USP_MEMBER_SEARCH_FIELDS");
                ds = ExecuteDataSet();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return ds; 
        }

        public DataSet Search(string searchField, string searchValue)
   
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("USP_MEMBER_SEARCH2");
                Command.Parameters.AddWithValue("@p_clientname", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@p_field", searchField);
                Command.Parameters.AddWithValue("@p_value", searchValue);
                ds = ExecuteDataSet();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return ds; 

        }

        public DataSet Search(string searchField, string searchValue, bool deleted = false)
        {
            DataSet ds = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand("USP_MEMBER_SEARCH2");
                Command.Parameters.AddWithValue("@p_clientname", ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue("@p_field", searchField);
                Command.Parameters.AddWithValue("@p_value", searchValue);
                // Only this overload sends it, and it is reached only when the caller passes
                // deleted explicitly.
                Command.Parameters.AddWithValue("@p_deleted", deleted);
                ds = ExecuteDataSet();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return ds; 
        }

    }
}
