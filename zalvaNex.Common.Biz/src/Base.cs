using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// The base of every Doc class. The Doc classes build their stored procedure calls on a
    /// SqlCommand; it is run through the ADO.NET provider named beside the connection string in
    /// the running exe's config, with T-SQL's [name] quoting turned into the provider's.
    /// </summary>
    public class Base
    {
        public SqlCommand Command;
        public string ClientName = ClientDBDoc.ClientName;
        private DbProviderFactory factory;
        private DbConnection connection;

        public Base()
        {
        }

        protected void OpenDB()
        {
            factory = DbProviderFactories.GetFactory(ClientDBDoc.ConnectionString.ProviderName);
            connection = factory.CreateConnection();
            connection.ConnectionString = ClientDBDoc.ConnectionString.ConnectionString;
            connection.Open();
        }

        protected void CloseDB()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }

        protected void InitProcCommand(string procName)
        {
            Command = new SqlCommand(procName);
            Command.CommandType = CommandType.StoredProcedure;
        }

        private DbCommand ProviderCommand()
        {
            DbCommand command = connection.CreateCommand();
            DbCommandBuilder builder = factory.CreateCommandBuilder();
            command.CommandType = Command.CommandType;
            command.CommandText = Regex.Replace(Command.CommandText, @"\[([^\]]*)\]", m => builder.QuoteIdentifier(m.Groups[1].Value));
            // the procedure's own parameters, each given the caller's value of that name or null,
            // so that one procedure serves callers that send fewer parameters
            builder.GetType().GetMethod("DeriveParameters", new[] { command.GetType() }).Invoke(null, new object[] { command });
            foreach (DbParameter parameter in command.Parameters)
            {
                string name = parameter.ParameterName.TrimStart('@', '?');
                parameter.Value = DBNull.Value;
                foreach (SqlParameter p in Command.Parameters)
                    if (p.Direction != ParameterDirection.ReturnValue && string.Equals(p.ParameterName.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase))
                        parameter.Value = p.Value ?? DBNull.Value;
            }
            return command;
        }

        protected DataSet ExecuteDataSet()
        {
            DataSet ds = new DataSet();
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = ProviderCommand();
            adapter.Fill(ds);
            return ds;
        }

        protected object ExecuteScalar()
        {
            return ProviderCommand().ExecuteScalar();
        }

        protected int ExecuteNonQuery()
        {
            // a T-SQL RETURN value the caller reads is the one value its procedure selects here
            foreach (SqlParameter p in Command.Parameters)
                if (p.Direction == ParameterDirection.ReturnValue)
                {
                    p.Value = ProviderCommand().ExecuteScalar();
                    return -1;
                }
            return ProviderCommand().ExecuteNonQuery();
        }

        /// <summary>Whether this Doc has a public field of that name.</summary>
        protected bool ContainsField(string field)
        {
            return GetType().GetField(field) != null;
        }

        /// <summary>The Alimi web server, before the relative URLs that its uploads return.</summary>
        protected string GetAlimiDomain()
        {
            return ClientDBDoc.AlimiUrl;
        }

        protected string UploadAlimiAttach(string clientName, string fileName, byte[] bytes)
        {
            return UploadAlimi("attach", clientName, fileName, bytes);
        }

        protected string UploadAlimiImg(string clientName, string fileName, byte[] bytes)
        {
            return UploadAlimi("img", clientName, fileName, bytes);
        }

        /// <summary>Sends a notice's file to the Alimi web server, which answers with its relative URL.</summary>
        private string UploadAlimi(string kind, string clientName, string fileName, byte[] bytes)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = System.Text.Encoding.UTF8;
                string address = GetAlimiDomain() + "/" + kind + "/" + Uri.EscapeDataString(clientName) + "/" + Uri.EscapeDataString(fileName);
                return client.Encoding.GetString(client.UploadData(address, "PUT", bytes));
            }
        }
    }
}
