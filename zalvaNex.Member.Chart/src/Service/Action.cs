/*
 * Reads named strings from the assembly's embedded resources at each property get, not once. The
 * outer nested classes only group the names. One shared ResourceManager serves every property of
 * the innermost class. Each property passes its own identifier as the resource key, so adding a
 * name means adding a property and a resource entry with the same key.
 */
using System.Resources;

namespace zalvaNex.Member.Service.UI
{
    /// <summary>
    /// ClientProcedureGateway's procedure and parameter names. They are hidden strings: each is read
    /// from this part's embedded resources, which the first commit does not hold, so every
    /// gateway call fails at run time (MissingManifestResourceException).
    /// </summary>
    internal static class Action
    {
        /// <summary>
        /// The base name is this class's full name, so only resources embedded under that name in
        /// the assembly that declares Action are read. The field is created once, when the Action
        /// type is first initialized.
        /// </summary>
        static readonly ResourceManager names = new ResourceManager(typeof(Action).FullName, typeof(Action).Assembly);

        internal static class 持电
        {
            internal static class 一
            {
                internal static class 展
                {
                    /// <summary>
                    /// Every property goes through here; GetString(string) looks the key up for the
                    /// current UI culture.
                    /// </summary>
                    static string Name(string key) { return names.GetString(key); }
                    /// <summary>
                    /// nameof gives the property's own identifier, so renaming any of these
                    /// properties changes the key it reads.
                    /// </summary>
                    internal static string 新建 { get { return Name(nameof(新建)); } }
                    internal static string 档 { get { return Name(nameof(档)); } }
                    internal static string 国 { get { return Name(nameof(国)); } }
                    internal static string 界 { get { return Name(nameof(界)); } }
                    internal static string 病 { get { return Name(nameof(病)); } }
                    internal static string 播 { get { return Name(nameof(播)); } }
                    internal static string 来 { get { return Name(nameof(来)); } }
                    internal static string 家 { get { return Name(nameof(家)); } }
                    internal static string 谁 { get { return Name(nameof(谁)); } }
                    internal static string 存 { get { return Name(nameof(存)); } }
                    internal static string 是 { get { return Name(nameof(是)); } }
                    internal static string 私 { get { return Name(nameof(私)); } }
                    internal static string 开 { get { return Name(nameof(开)); } }
                    internal static string 页 { get { return Name(nameof(页)); } }
                    internal static string 行 { get { return Name(nameof(行)); } }
                    internal static string 端 { get { return Name(nameof(端)); } }
                    internal static string 户 { get { return Name(nameof(户)); } }
                    internal static string 详 { get { return Name(nameof(详)); } }
                    internal static string 素 { get { return Name(nameof(素)); } }
                    internal static string 亭 { get { return Name(nameof(亭)); } }
                    internal static string 份 { get { return Name(nameof(份)); } }
                    internal static string 须 { get { return Name(nameof(须)); } }
                }
            }
        }
    }
}
