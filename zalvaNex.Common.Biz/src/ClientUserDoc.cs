using System.Configuration;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// The user working in the program, read from the running exe's config.
    /// </summary>
    public static class ClientUserDoc
    {
        public static string UserID = ConfigurationManager.AppSettings["UserID"] ?? "";
        public static string UserName = ConfigurationManager.AppSettings["UserName"] ?? "";
    }
}
