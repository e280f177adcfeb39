/*
 * Loads the client's settings by stored procedure into the shared dsSetting field, returning it.
 */
using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public partial class SettingDoc
    {
        /// <summary>Loads every setting of the client into the shared dsSetting cache.</summary>
        public DataSet FindByClientName()
        {
            try
            {
                // The finally block closes this connection even when the query throws.
                OpenDB();
                InitProcCommand("USP_SETTING_FINDBYCLIENTNAME");
                // An absent ClientName setting is sent as an empty string.
                Command.Parameters.AddWithValue("@p_clientname", ClientDBDoc.ClientName);
                dsSetting = ExecuteDataSet();
            }
            catch (Exception exp){ throw exp; }
            finally { CloseDB(); }
            return dsSetting;
        }
    }
}
