/*
 * Runs statistics queries for report charts. Each public method starts one fixed command, chosen
 * by a key from Action.持电.一.展, binds its string arguments to named parameters and returns what
 * ExecuteDataSet gives back. Every method follows the same order through members it inherits from
 * Base: OpenDB, then InitProcCommand, then parameters added to Command, then ExecuteDataSet, with
 * CloseDB in a finally block. All methods share the inherited Command and connection calls, so two
 * calls on one instance should not run at the same time. Every method except GetAll first binds
 * ClientDBDoc.ClientName under the 端 key.
 */
using DevExpress.XtraCharts;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Service.UI;
using System.Data;

namespace App.Reflection
{
    /// <summary>
    /// 报表图表数据中介；调用存储过程查询统计数据；
    /// </summary>
    internal sealed class ClientProcedureGateway: Base
    {
        /// <summary>
        /// The class declares no fields of its own, so the constructor has nothing to set up; all
        /// connection and command handling comes from Base.
        /// </summary>
        public ClientProcedureGateway()
        {
        }

        /// <summary>
        /// Runs the 新建 command and binds no parameters at all, not even the client name that every
        /// other method sends.
        /// </summary>
        public DataSet GetAll()
        {
            // This placeholder is overwritten by ExecuteDataSet's result. If that result is null,
            // the caller gets null. If an exception is thrown, this object is never returned.
            DataSet data = new DataSet();
            try
            {
                // OpenDB comes first and CloseDB always comes last; the command is set up, filled
                // and executed between them.
                OpenDB();
                // The key is what sets the methods apart, along with their parameter bindings;
                // each of the fifteen public methods passes a different key.
                InitProcCommand(Action.持电.一.展.新建);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                // The catch adds no handling of its own. The exception still reaches the caller,
                // and the finally block runs CloseDB on the way out.
                throw ex;
            }
            finally
            {
                // This runs on success and on failure, even when OpenDB itself throws, so CloseDB
                // is reached even when no connection was opened.
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Binds three values in order: the client name under 端, hir under 户 and sir under 详.
        /// GetByNamePairAlt, GetByCodePair, GetByDatePair, GetByRangePair and GetByStatusPair use
        /// exactly this binding and differ only in their command key.
        /// </summary>
        public DataSet GetByNamePair(string hir, string sir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.档);

                // ClientDBDoc.ClientName is read at call time, so if it changes between two calls,
                // the next call sends the new value.
                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Same three parameters as GetByNamePair but runs the 国 command, so switching between the
        /// two changes only which command runs.
        /// </summary>
        public DataSet GetByNamePairAlt(string hir, string sir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.国);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Runs the 界 command with the same client-name, 户 and 详 binding as GetByNamePair.
        /// </summary>
        public DataSet GetByCodePair(string hir, string sir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.界);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Runs the 病 command with the same three-value binding as GetByNamePair.
        /// </summary>
        public DataSet GetByDatePair(string hir, string sir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.病);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Runs the 播 command with the same three-value binding as GetByNamePair.
        /// </summary>
        public DataSet GetByRangePair(string hir, string sir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.播);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Runs the 来 command with the same three-value binding as GetByNamePair.
        /// </summary>
        public DataSet GetByStatusPair(string hir, string sir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.来);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Extends the pair binding with tir under 素, a key that no other method here uses.
        /// </summary>
        public DataSet GetByTriple(string hir, string sir, string tir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.家);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);
                Command.Parameters.AddWithValue(Action.持电.一.展.素, tir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Adds tir under 亭 and fir under 份 to the pair binding. GetByQuadFilter and
        /// GetByQuadSearch send the same five values under the same keys. GetByQuadSort puts its
        /// second argument under 须 instead of 详.
        /// </summary>
        public DataSet GetByQuad(string hir, string sir, string tir, string fir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.谁);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);
                Command.Parameters.AddWithValue(Action.持电.一.展.亭, tir);
                Command.Parameters.AddWithValue(Action.持电.一.展.份, fir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Sends the GetByQuad binding plus dir under 须, which makes six parameters counting the
        /// client name. GetByQuintFilter sends the same six and differs only in running the 是
        /// command.
        /// </summary>
        public DataSet GetByQuint(string hir, string sir, string tir, string fir, string dir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.存);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);
                Command.Parameters.AddWithValue(Action.持电.一.展.亭, tir);
                Command.Parameters.AddWithValue(Action.持电.一.展.份, fir);
                Command.Parameters.AddWithValue(Action.持电.一.展.须, dir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Parameter for parameter, this is identical to GetByQuint; only the 是 command key is
        /// different.
        /// </summary>
        public DataSet GetByQuintFilter(string hir, string sir, string tir, string fir, string dir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.是);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);
                Command.Parameters.AddWithValue(Action.持电.一.展.亭, tir);
                Command.Parameters.AddWithValue(Action.持电.一.展.份, fir);
                Command.Parameters.AddWithValue(Action.持电.一.展.须, dir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// The second argument goes under 须, not under 详 as in the other two-argument methods. The
        /// values a caller passes must therefore suit the 私 command's 须 slot.
        /// </summary>
        public DataSet GetByAuxPair(string hir, string sir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.私);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.须, sir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Like GetByQuadFilter, except that sir is bound under 须 rather than 详. The 详 key is not
        /// sent at all, and the 开 command runs.
        /// </summary>
        public DataSet GetByQuadSort(string hir, string sir, string tir, string fir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.开);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.须, sir);
                Command.Parameters.AddWithValue(Action.持电.一.展.亭, tir);
                Command.Parameters.AddWithValue(Action.持电.一.展.份, fir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Runs the 页 command with the same five-value binding as GetByQuad.
        /// </summary>
        public DataSet GetByQuadFilter(string hir, string sir, string tir, string fir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.页);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);
                Command.Parameters.AddWithValue(Action.持电.一.展.亭, tir);
                Command.Parameters.AddWithValue(Action.持电.一.展.份, fir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }

        /// <summary>
        /// Runs the 行 command with the same five-value binding as GetByQuad and GetByQuadFilter.
        /// </summary>
        public DataSet GetByQuadSearch(string hir, string sir, string tir, string fir)
        {
            DataSet data = new DataSet();
            try
            {
                OpenDB();
                InitProcCommand(Action.持电.一.展.行);

                Command.Parameters.AddWithValue(Action.持电.一.展.端, ClientDBDoc.ClientName);
                Command.Parameters.AddWithValue(Action.持电.一.展.户, hir);
                Command.Parameters.AddWithValue(Action.持电.一.展.详, sir);
                Command.Parameters.AddWithValue(Action.持电.一.展.亭, tir);
                Command.Parameters.AddWithValue(Action.持电.一.展.份, fir);

                data = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }
            return data;
        }
    }

}
