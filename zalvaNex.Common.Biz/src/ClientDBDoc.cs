using System.Configuration;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// The church (client) the program works for and where its database and servers are, read from
    /// the running exe's config.
    /// </summary>
    public static class ClientDBDoc
    {
        public static string ClientName = ConfigurationManager.AppSettings["ClientName"] ?? "";
        public static ConnectionStringSettings ConnectionString = ConfigurationManager.ConnectionStrings["zalvaNex"];
        public static string AlimiUrl = ConfigurationManager.AppSettings["AlimiUrl"] ?? "";
    }
}
