/*
 * Supplies replacement display text for DevExpress XtraEditors string identifiers by overriding
 * the single lookup method of EditResLocalizer. Each request passes through one switch on the
 * numeric StringId value. Most identifiers are answered by reading a numbered entry from
 * StringResources, and a few return fixed literals. Two blocks of identifiers build their text
 * from id.ToString(). Anything not matched is handed to the base localizer. The class keeps no
 * state between calls, so every lookup reads its resource again rather than caching it.
 */
using DevExpress.XtraEditors.Controls;
using EmbeddedResources;

namespace zalvaNex.Localization
{
    /// <summary>
    /// Declares no fields of its own, so all of its output comes from the switch in
    /// GetLocalizedString and from the base class.
    /// </summary>
    public class UserEditorLocalizer : EditResLocalizer
    {
        /// <summary>
        /// Adds nothing to construction: any setup EditResLocalizer performs runs through the
        /// explicit base() call, and this body is empty.
        /// </summary>
        public UserEditorLocalizer()
            : base()
        {
        }

        /// <summary>
        /// Finds the text for id by matching it against explicit case labels. The labels are not
        /// contiguous. Values such as 6, 59, 60, 62 to 64, 78, 79, 96, 97, 156 to 158, 186 to 261,
        /// anything above 270 and any negative value have no case, so they reach the base call at
        /// the end.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            // Several ids share one resource key and therefore get the same text. For example, 18,
            // 26 and 76 all read 20139; 10, 66 and 69 all read 509; and 23, 73 and 154 all read
            // 20162. Changing the key on one case does not change the others that share it.
            switch (id)
            {
                // Unlike most cases, id 0 returns a hard-coded literal instead of a
                // StringResources entry.
                case (StringId)0: return "无";
                case (StringId)1: return StringResources.ReadString(20098);
                case (StringId)2: return StringResources.ReadString(20103);
                case (StringId)3: return StringResources.ReadString(20110);
                case (StringId)4: return StringResources.ReadString(20115);
                // Ids 5 and 41 return an empty string, not null. Callers get text of length zero
                // here instead of the base class's text for these ids.
                case (StringId)5: return "";
                case (StringId)7: return StringResources.ReadString(12128);
                case (StringId)8: return StringResources.ReadString(20122);
                // Key 521 is also used by id 65, and key 509 by ids 66 and 69, so these ids show
                // the same text as 9 and 10.
                case (StringId)9: return StringResources.ReadString(521);
                case (StringId)10: return StringResources.ReadString(509);
                case (StringId)11: return StringResources.ReadString(20129);
                case (StringId)12: return StringResources.ReadString(14831);
                case (StringId)13: return StringResources.ReadString(8871);
                case (StringId)14: return StringResources.ReadString(14836);
                case (StringId)15: return StringResources.ReadString(8840);
                case (StringId)16: return StringResources.ReadString(10363);
                case (StringId)17: return StringResources.ReadString(20134);
                case (StringId)18: return StringResources.ReadString(20139);
                case (StringId)19: return StringResources.ReadString(19131);
                case (StringId)20: return StringResources.ReadString(20144);
                case (StringId)21: return StringResources.ReadString(20153);
                case (StringId)22: return StringResources.ReadString(8152);
                case (StringId)23: return StringResources.ReadString(20162);
                // Ids 24 and 25 share their keys, 12492 and 20169, with ids 74 and 75 further
                // down.
                case (StringId)24: return StringResources.ReadString(12492);
                case (StringId)25: return StringResources.ReadString(20169);
                case (StringId)26: return StringResources.ReadString(20139);
                case (StringId)27: return StringResources.ReadString(20178);
                case (StringId)28: return StringResources.ReadString(8898);
                case (StringId)29: return StringResources.ReadString(20187);
                case (StringId)30: return StringResources.ReadString(20643);
                case (StringId)31: return StringResources.ReadString(7878);
                case (StringId)32: return StringResources.ReadString(20867);
                case (StringId)33: return StringResources.ReadString(20886);
                case (StringId)34: return StringResources.ReadString(20911);
                case (StringId)35: return StringResources.ReadString(20920);
                case (StringId)36: return StringResources.ReadString(20953);
                case (StringId)37: return StringResources.ReadString(20962);
                case (StringId)38: return StringResources.ReadString(20971);
                case (StringId)39: return StringResources.ReadString(20976);
                case (StringId)40: return StringResources.ReadString(21344);
                case (StringId)41: return "";
                case (StringId)42: return StringResources.ReadString(21373);
                case (StringId)43: return StringResources.ReadString(21420);
                case (StringId)44: return StringResources.ReadString(21431);
                // Key 21440 is read again for id 185, so ids 45 and 185 return the same text.
                case (StringId)45: return StringResources.ReadString(21440);
                case (StringId)46: return StringResources.ReadString(21447);
                case (StringId)47: return StringResources.ReadString(21450);
                case (StringId)48: return StringResources.ReadString(21457);
                case (StringId)49: return StringResources.ReadString(21462);
                case (StringId)50: return StringResources.ReadString(21467);
                case (StringId)51: return StringResources.ReadString(21472);
                case (StringId)52: return StringResources.ReadString(21477);
                case (StringId)53: return StringResources.ReadString(21486);
                case (StringId)54: return StringResources.ReadString(21495);
                case (StringId)55: return StringResources.ReadString(21500);
                case (StringId)56: return StringResources.ReadString(21503);
                case (StringId)57: return StringResources.ReadString(21512);
                case (StringId)58: return StringResources.ReadString(21525);
                // Id 61 stands alone between gaps: 59, 60 and 62 to 64 have no case and fall
                // through to the base class.
                case (StringId)61: return StringResources.ReadString(8740);
                case (StringId)65: return StringResources.ReadString(521);
                case (StringId)66: return StringResources.ReadString(509);
                case (StringId)67: return StringResources.ReadString(21540);
                case (StringId)68: return StringResources.ReadString(21543);
                case (StringId)69: return StringResources.ReadString(509);
                case (StringId)70: return StringResources.ReadString(21550);
                case (StringId)71: return StringResources.ReadString(21557);
                case (StringId)72: return StringResources.ReadString(21562);
                // Ids 73 to 76 reuse the keys of ids 23 to 26 in the same order: 20162, 12492,
                // 20169 and 20139.
                case (StringId)73: return StringResources.ReadString(20162);
                case (StringId)74: return StringResources.ReadString(12492);
                case (StringId)75: return StringResources.ReadString(20169);
                case (StringId)76: return StringResources.ReadString(20139);
                case (StringId)77: return StringResources.ReadString(21571);
                case (StringId)80: return StringResources.ReadString(21580);
                case (StringId)81: return StringResources.ReadString(21593);
                case (StringId)82: return StringResources.ReadString(21600);
                case (StringId)83: return StringResources.ReadString(21615);
                case (StringId)84: return StringResources.ReadString(21628);
                case (StringId)85: return StringResources.ReadString(21633);
                case (StringId)86: return StringResources.ReadString(21652);
                case (StringId)87: return StringResources.ReadString(21675);
                case (StringId)88: return StringResources.ReadString(21696);
                case (StringId)89: return StringResources.ReadString(21703);
                case (StringId)90: return StringResources.ReadString(21720);
                case (StringId)91: return StringResources.ReadString(21739);
                case (StringId)92: return StringResources.ReadString(21752);
                case (StringId)93: return StringResources.ReadString(21783);
                case (StringId)94: return StringResources.ReadString(21838);
                case (StringId)95: return StringResources.ReadString(21863);
                case (StringId)98: return StringResources.ReadString(21880);
                case (StringId)99: return StringResources.ReadString(21905);
                case (StringId)100: return StringResources.ReadString(21954);
                case (StringId)101: return StringResources.ReadString(21969);
                case (StringId)102: return StringResources.ReadString(21990);
                case (StringId)103: return StringResources.ReadString(22019);
                case (StringId)104: return StringResources.ReadString(22052);
                case (StringId)105: return StringResources.ReadString(22081);
                case (StringId)106: return StringResources.ReadString(22104);
                case (StringId)107: return StringResources.ReadString(22125);
                case (StringId)108: return StringResources.ReadString(22152);
                case (StringId)109: return StringResources.ReadString(22173);
                case (StringId)110: return StringResources.ReadString(22182);
                case (StringId)111: return StringResources.ReadString(22191);
                case (StringId)112: return StringResources.ReadString(22200);
                case (StringId)113: return StringResources.ReadString(22211);
                case (StringId)114: return StringResources.ReadString(22220);
                case (StringId)115: return StringResources.ReadString(22289);
                case (StringId)116: return StringResources.ReadString(22334);
                case (StringId)117: return StringResources.ReadString(22349);
                case (StringId)118: return StringResources.ReadString(22438);
                case (StringId)119: return StringResources.ReadString(22493);
                case (StringId)120: return StringResources.ReadString(22548);
                case (StringId)121: return StringResources.ReadString(22613);
                // Ids 122 and 123 reuse the keys of ids 81 and 84, which are 21593 and 21628.
                case (StringId)122: return StringResources.ReadString(21593);
                case (StringId)123: return StringResources.ReadString(21628);
                case (StringId)124: return StringResources.ReadString(22644);
                case (StringId)125: return StringResources.ReadString(22647);
                case (StringId)126: return StringResources.ReadString(22662);
                case (StringId)127: return StringResources.ReadString(22665);
                case (StringId)128: return StringResources.ReadString(22672);
                case (StringId)129: return StringResources.ReadString(22675);
                case (StringId)130: return StringResources.ReadString(22678);
                case (StringId)131: return StringResources.ReadString(22681);
                case (StringId)132: return StringResources.ReadString(22684);
                case (StringId)133: return StringResources.ReadString(22687);
                case (StringId)134: return StringResources.ReadString(22690);
                case (StringId)135: return StringResources.ReadString(22693);
                case (StringId)136: return StringResources.ReadString(22698);
                case (StringId)137: return StringResources.ReadString(22701);
                case (StringId)138: return StringResources.ReadString(22706);
                // Id 139 reuses key 22662 from id 126. Id 143 further down reuses key 22672 from
                // id 128.
                case (StringId)139: return StringResources.ReadString(22662);
                case (StringId)140: return StringResources.ReadString(22715);
                case (StringId)141: return StringResources.ReadString(22718);
                case (StringId)142: return StringResources.ReadString(22721);
                case (StringId)143: return StringResources.ReadString(22672);
                case (StringId)144: return StringResources.ReadString(22726);
                case (StringId)145: return StringResources.ReadString(22741);
                case (StringId)146: return StringResources.ReadString(22746);
                case (StringId)147: return StringResources.ReadString(22769);
                case (StringId)148: return StringResources.ReadString(22786);
                case (StringId)149: return StringResources.ReadString(22793);
                case (StringId)150: return StringResources.ReadString(22806);
                case (StringId)151: return StringResources.ReadString(22811);
                case (StringId)152: return StringResources.ReadString(1298);
                case (StringId)153: return StringResources.ReadString(22818);
                case (StringId)154: return StringResources.ReadString(20162);
                case (StringId)155: return StringResources.ReadString(22825);
                // Id 185 is written ahead of the 159 to 184 blocks. Position has no effect,
                // because C# requires each constant case label to be unique and matches by value.
                case (StringId)185: return StringResources.ReadString(21440);
                // Ids 159 to 171, thirteen in all, share one body. The result is id.ToString()
                // with its leading characters removed. The number removed is the length of
                // resource 22832, not its content. A name of m characters and a resource of n
                // characters give the last m − n characters.
                case (StringId)159:
                case (StringId)160:
                case (StringId)161:
                case (StringId)162:
                case (StringId)163:
                case (StringId)164:
                case (StringId)165:
                case (StringId)166:
                case (StringId)167:
                case (StringId)168:
                case (StringId)169:
                case (StringId)170:
                case (StringId)171:
                    // The one-argument Substring keeps everything from the start index to the end.
                    // A resource exactly as long as the name yields an empty string. A longer one
                    // makes Substring throw ArgumentOutOfRangeException, so the resource length
                    // must not exceed any name in this block.
                    return id.ToString().Substring(StringResources.ReadString(22832).Length);
                // Ids 172 to 184, thirteen in all, strip a prefix whose length comes from resource
                // 22924, a different key from the block above. The two blocks can therefore remove
                // different amounts. The remainder is then passed to LocalizationFormatter.Format
                // instead of being returned directly.
                case (StringId)172:
                case (StringId)173:
                case (StringId)174:
                case (StringId)175:
                case (StringId)176:
                case (StringId)177:
                case (StringId)178:
                case (StringId)179:
                case (StringId)180:
                case (StringId)181:
                case (StringId)182:
                case (StringId)183:
                case (StringId)184:
                    // Two resources are read on this path for every call: 22919 supplies the first
                    // argument to Format and 22924 supplies only the strip length. The same
                    // Substring rule applies here: the length of 22924 must not exceed the length
                    // of id.ToString().
                    return LocalizationFormatter.Format(StringResources.ReadString(22919), id.ToString().Substring(StringResources.ReadString(22924).Length));
                // Ids 262 to 270 follow a gap from 186 to 261. Case 270 is written before 268 and
                // 269, and this has no effect on which case matches.
                case (StringId)262: return StringResources.ReadString(23019);
                case (StringId)263: return StringResources.ReadString(23173);
                case (StringId)264: return StringResources.ReadString(23246);
                case (StringId)265: return StringResources.ReadString(23257);
                case (StringId)266: return StringResources.ReadString(23274);
                case (StringId)267: return StringResources.ReadString(23393);
                case (StringId)270: return StringResources.ReadString(23857);
                case (StringId)268: return StringResources.ReadString(24097);
                case (StringId)269: return StringResources.ReadString(24134);
            }

            // Reached only for ids that no case handles, because every case returns. The base
            // EditResLocalizer then supplies its own text for them.
            return base.GetLocalizedString(id);
        }
    }
}
