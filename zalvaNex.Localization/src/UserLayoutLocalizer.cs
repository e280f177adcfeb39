/*
 * Supplies the layout control's interface text from the program's own string resources instead of
 * the library's built-in strings. GetLocalizedString maps a fixed set of LayoutStringId values,
 * written as raw integers, to numeric keys passed to StringResources.ReadString, and hands every
 * other id to the base LayoutLocalizer. The class holds no state, so one instance can answer any
 * number of lookups in any order.
 */
using DevExpress.XtraLayout.Localization;
using EmbeddedResources;


namespace zalvaNex.Localization
{
    /// <summary>
    /// Derives from LayoutLocalizer so that only GetLocalizedString needs overriding; the base
    /// class still supplies every string not matched in the switch.
    /// </summary>
    public class UserLayoutLocalizer : LayoutLocalizer
    {
        /// <summary>
        /// Adds nothing to the base constructor, since there are no fields to set up.
        /// </summary>
        public UserLayoutLocalizer()
        {

        }

        /// <summary>
        /// Each result comes straight from ReadString with no trimming, formatting or fallback
        /// applied, so the caller sees exactly what the resource lookup returns.
        /// </summary>
        public override string GetLocalizedString(LayoutStringId id)
        {
            // Ids are written as casts of integers rather than named members, so the mapping rests
            // on the enum's numeric values; if those values change, labels move to the wrong
            // entries without any compile error.
            switch (id)
            {
                // Ids 0, 8 and 22 all read key 24171, so editing that one resource changes all
                // three labels at once.
                case (LayoutStringId)0:
                    return StringResources.ReadString(24171);
                case (LayoutStringId)1:
                    return StringResources.ReadString(24186);
                case (LayoutStringId)2:
                    return StringResources.ReadString(24195);
                case (LayoutStringId)3:
                    return StringResources.ReadString(1298);
                case (LayoutStringId)4:
                    return StringResources.ReadString(20079);
                // Ids 5 and 16 share key 19119, so they always show the same text.
                case (LayoutStringId)5:
                    return StringResources.ReadString(19119);
                case (LayoutStringId)6:
                    return StringResources.ReadString(24204);
                case (LayoutStringId)7:
                    return StringResources.ReadString(19735);
                case (LayoutStringId)8:
                    return StringResources.ReadString(24171);
                // Case order has no effect in a switch; 11 placed before 9 and 10 returns the same
                // results as sorted order.
                case (LayoutStringId)11:
                    return StringResources.ReadString(19601);
                // Ids 9, 10 and 13 all read key 24211.
                case (LayoutStringId)9:
                    return StringResources.ReadString(24211);
                case (LayoutStringId)10:
                    return StringResources.ReadString(24211);
                case (LayoutStringId)12:
                    return StringResources.ReadString(24226);
                case (LayoutStringId)13:
                    return StringResources.ReadString(24211);
                case (LayoutStringId)14:
                    return StringResources.ReadString(24237);
                case (LayoutStringId)15:
                    return StringResources.ReadString(24254);
                case (LayoutStringId)16:
                    return StringResources.ReadString(19119);
                case (LayoutStringId)17:
                    return StringResources.ReadString(18853);
                case (LayoutStringId)18:
                    return StringResources.ReadString(24275);
                case (LayoutStringId)19:
                    return StringResources.ReadString(24284);
                case (LayoutStringId)20:
                    return StringResources.ReadString(24291);
                case (LayoutStringId)21:
                    return StringResources.ReadString(24298);
                case (LayoutStringId)22:
                    return StringResources.ReadString(24171);
                case (LayoutStringId)23:
                    return StringResources.ReadString(24303);
                case (LayoutStringId)24:
                    return StringResources.ReadString(24326);
                case (LayoutStringId)25:
                    return StringResources.ReadString(24335);
                case (LayoutStringId)26:
                    return StringResources.ReadString(12469);
                case (LayoutStringId)27:
                    return StringResources.ReadString(24346);
                case (LayoutStringId)28:
                    return StringResources.ReadString(24353);
                case (LayoutStringId)29:
                    return StringResources.ReadString(24360);
                case (LayoutStringId)30:
                    return StringResources.ReadString(24389);
                case (LayoutStringId)31:
                    return StringResources.ReadString(24432);
                case (LayoutStringId)32:
                    return StringResources.ReadString(24453);
                // There is no case for 33, so that id reaches the default branch and shows the
                // base class text.
                case (LayoutStringId)34:
                    return StringResources.ReadString(24462);
                case (LayoutStringId)35:
                    return StringResources.ReadString(24475);
                case (LayoutStringId)36:
                    return StringResources.ReadString(24480);
                case (LayoutStringId)37:
                    return StringResources.ReadString(24487);
                case (LayoutStringId)38:
                    return StringResources.ReadString(24492);
                case (LayoutStringId)39:
                    return StringResources.ReadString(24499);
                case (LayoutStringId)40:
                    return StringResources.ReadString(24512);
                // Ids 41 and 42 have no case here, and 46 and 47 below have none either, so all
                // four use the base strings.
                case (LayoutStringId)43:
                    return StringResources.ReadString(24525);
                case (LayoutStringId)44:
                    return StringResources.ReadString(24534);
                case (LayoutStringId)45:
                    return StringResources.ReadString(24543);
                case (LayoutStringId)48:
                    return StringResources.ReadString(24552);
                case (LayoutStringId)49:
                    return StringResources.ReadString(24561);
                // Ids 54 and 55 read the same keys as 50 and 51 (24576 and 24585), so each of
                // those pairs always shows identical text.
                case (LayoutStringId)54:
                    return StringResources.ReadString(24576);
                case (LayoutStringId)55:
                    return StringResources.ReadString(24585);
                case (LayoutStringId)56:
                    return StringResources.ReadString(24594);
                case (LayoutStringId)57:
                    return StringResources.ReadString(24609);
                case (LayoutStringId)50:
                    return StringResources.ReadString(24576);
                case (LayoutStringId)51:
                    return StringResources.ReadString(24585);
                case (LayoutStringId)52:
                    return StringResources.ReadString(24632);
                case (LayoutStringId)53:
                    return StringResources.ReadString(24651);
                case (LayoutStringId)58:
                    return StringResources.ReadString(24666);
                case (LayoutStringId)59:
                    return StringResources.ReadString(24727);
                // Any id not listed, such as 33, 41, 42, 46, 47 or any value above 59, gets the
                // library's built-in string, so unhandled ids still return text rather than
                // throwing here.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
