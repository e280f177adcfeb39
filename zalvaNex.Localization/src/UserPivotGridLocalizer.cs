/*
 * Supplies replacement display text for a DevExpress pivot grid by mapping numeric
 * PivotGridStringId values to offsets in an embedded string table, and hands any id without a
 * mapping back to the base localizer. The table is loaded lazily the first time a string is read:
 * the StringResources static constructor opens a manifest resource of this assembly, passes it
 * through StreamDecompressor.Decompress and keeps the bytes for the life of the process. Each
 * lookup reads a variable-width length prefix at the given offset, then decodes that many bytes as
 * UTF-16. BlobReader loads a second resource the same way and reads raw numbers or byte blocks
 * from it with the same prefix scheme.
 */
namespace zalvaNex.Localization {
    using System;
    using System.Resources;
    using DevExpress.XtraPivotGrid.Localization;
    
    
    /// <summary>
    /// Localizer whose only override is GetLocalizedString; all other behavior, including the text
    /// for unmapped ids, comes from PivotGridResLocalizer.
    /// </summary>
    public class UserPivotGridLocalizer : PivotGridResLocalizer {
        
        public UserPivotGridLocalizer() : 
                base() {
        }
        
        /// <summary>
        /// Resolves an id with a single switch, so each call costs one table lookup plus one
        /// ReadString; nothing is cached here beyond the string interning done in ReadString.
        /// </summary>
        public override string GetLocalizedString(PivotGridStringId id) {
            // Cases compare the enum's underlying integer, so which text an id gets depends on the
            // numeric values PivotGridStringId has in the referenced library, not on its member
            // names.
            switch (id) {
                // Example: id 0 reads the prefix byte at offset 24746; if that byte is 0x0A, the
                // length is 10 bytes and the result is the 5 UTF-16 characters starting at 24747.
                case (PivotGridStringId)0:
                    return EmbeddedResources.StringResources.ReadString(24746);
                case (PivotGridStringId)1:
                    return EmbeddedResources.StringResources.ReadString(24773);
                case (PivotGridStringId)2:
                    return EmbeddedResources.StringResources.ReadString(24800);
                case (PivotGridStringId)3:
                    return EmbeddedResources.StringResources.ReadString(24827);
                case (PivotGridStringId)4:
                    return EmbeddedResources.StringResources.ReadString(24856);
                case (PivotGridStringId)5:
                    return EmbeddedResources.StringResources.ReadString(24865);
                case (PivotGridStringId)6:
                    return EmbeddedResources.StringResources.ReadString(24874);
                case (PivotGridStringId)7:
                    return EmbeddedResources.StringResources.ReadString(24883);
                case (PivotGridStringId)8:
                    return EmbeddedResources.StringResources.ReadString(24894);
                case (PivotGridStringId)9:
                    return EmbeddedResources.StringResources.ReadString(521);
                case (PivotGridStringId)10:
                    return EmbeddedResources.StringResources.ReadString(509);
                case (PivotGridStringId)12:
                    return EmbeddedResources.StringResources.ReadString(24907);
                case (PivotGridStringId)13:
                    return EmbeddedResources.StringResources.ReadString(24922);
                case (PivotGridStringId)14:
                    return EmbeddedResources.StringResources.ReadString(24933);
                case (PivotGridStringId)15:
                    return EmbeddedResources.StringResources.ReadString(24948);
                case (PivotGridStringId)16:
                    return EmbeddedResources.StringResources.ReadString(20134);
                case (PivotGridStringId)17:
                    return EmbeddedResources.StringResources.ReadString(24979);
                case (PivotGridStringId)18:
                    return EmbeddedResources.StringResources.ReadString(25002);
                case (PivotGridStringId)19:
                    return EmbeddedResources.StringResources.ReadString(25021);
                case (PivotGridStringId)20:
                    return EmbeddedResources.StringResources.ReadString(25026);
                case (PivotGridStringId)21:
                    return EmbeddedResources.StringResources.ReadString(25069);
                // Offset 18673 is also used for id 102, so both ids return the same text, and
                // after interning the same string instance.
                case (PivotGridStringId)23:
                    return EmbeddedResources.StringResources.ReadString(18673);
                case (PivotGridStringId)24:
                    return EmbeddedResources.StringResources.ReadString(25078);
                case (PivotGridStringId)25:
                    return EmbeddedResources.StringResources.ReadString(25083);
                case (PivotGridStringId)26:
                    return EmbeddedResources.StringResources.ReadString(25096);
                case (PivotGridStringId)27:
                    return EmbeddedResources.StringResources.ReadString(25111);
                case (PivotGridStringId)28:
                    return EmbeddedResources.StringResources.ReadString(25124);
                case (PivotGridStringId)29:
                    return EmbeddedResources.StringResources.ReadString(25137);
                case (PivotGridStringId)30:
                    return EmbeddedResources.StringResources.ReadString(25150);
                case (PivotGridStringId)31:
                    return EmbeddedResources.StringResources.ReadString(25163);
                case (PivotGridStringId)32:
                    return EmbeddedResources.StringResources.ReadString(25184);
                case (PivotGridStringId)33:
                    return EmbeddedResources.StringResources.ReadString(25207);
                case (PivotGridStringId)34:
                    return EmbeddedResources.StringResources.ReadString(25222);
                case (PivotGridStringId)35:
                    return EmbeddedResources.StringResources.ReadString(25239);
                case (PivotGridStringId)36:
                    return EmbeddedResources.StringResources.ReadString(25254);
                case (PivotGridStringId)37:
                    return EmbeddedResources.StringResources.ReadString(25263);
                case (PivotGridStringId)38:
                    return EmbeddedResources.StringResources.ReadString(25268);
                case (PivotGridStringId)39:
                    return EmbeddedResources.StringResources.ReadString(25273);
                case (PivotGridStringId)40:
                    return EmbeddedResources.StringResources.ReadString(25278);
                case (PivotGridStringId)41:
                    return EmbeddedResources.StringResources.ReadString(14996);
                case (PivotGridStringId)42:
                    return EmbeddedResources.StringResources.ReadString(25283);
                case (PivotGridStringId)43:
                    return EmbeddedResources.StringResources.ReadString(25290);
                case (PivotGridStringId)44:
                    return EmbeddedResources.StringResources.ReadString(25297);
                case (PivotGridStringId)45:
                    return EmbeddedResources.StringResources.ReadString(25304);
                case (PivotGridStringId)46:
                    return EmbeddedResources.StringResources.ReadString(25313);
                case (PivotGridStringId)47:
                    return EmbeddedResources.StringResources.ReadString(25324);
                case (PivotGridStringId)48:
                    return EmbeddedResources.StringResources.ReadString(25333);
                case (PivotGridStringId)49:
                    return EmbeddedResources.StringResources.ReadString(25342);
                case (PivotGridStringId)50:
                    return EmbeddedResources.StringResources.ReadString(25357);
                case (PivotGridStringId)51:
                    return EmbeddedResources.StringResources.ReadString(25370);
                case (PivotGridStringId)52:
                    return EmbeddedResources.StringResources.ReadString(25383);
                case (PivotGridStringId)53:
                    return EmbeddedResources.StringResources.ReadString(25396);
                case (PivotGridStringId)54:
                    return EmbeddedResources.StringResources.ReadString(25411);
                case (PivotGridStringId)55:
                    return EmbeddedResources.StringResources.ReadString(25420);
                case (PivotGridStringId)56:
                    return EmbeddedResources.StringResources.ReadString(25437);
                case (PivotGridStringId)57:
                    return EmbeddedResources.StringResources.ReadString(25454);
                case (PivotGridStringId)58:
                    return EmbeddedResources.StringResources.ReadString(25463);
                case (PivotGridStringId)59:
                    return EmbeddedResources.StringResources.ReadString(25480);
                case (PivotGridStringId)60:
                    return EmbeddedResources.StringResources.ReadString(25485);
                case (PivotGridStringId)61:
                    return EmbeddedResources.StringResources.ReadString(25496);
                case (PivotGridStringId)62:
                    return EmbeddedResources.StringResources.ReadString(25507);
                case (PivotGridStringId)63:
                    return EmbeddedResources.StringResources.ReadString(25512);
                case (PivotGridStringId)64:
                    return EmbeddedResources.StringResources.ReadString(25527);
                case (PivotGridStringId)65:
                    return EmbeddedResources.StringResources.ReadString(25542);
                case (PivotGridStringId)66:
                    return EmbeddedResources.StringResources.ReadString(25559);
                // Case order has no effect on matching; 68 before 67 and 70 before 69 behave the
                // same as ascending order.
                case (PivotGridStringId)68:
                    return EmbeddedResources.StringResources.ReadString(25572);
                case (PivotGridStringId)67:
                    return EmbeddedResources.StringResources.ReadString(25579);
                case (PivotGridStringId)70:
                    return EmbeddedResources.StringResources.ReadString(25586);
                case (PivotGridStringId)69:
                    return EmbeddedResources.StringResources.ReadString(25599);
                case (PivotGridStringId)73:
                    return EmbeddedResources.StringResources.ReadString(25612);
                case (PivotGridStringId)74:
                    return EmbeddedResources.StringResources.ReadString(25631);
                case (PivotGridStringId)75:
                    return EmbeddedResources.StringResources.ReadString(25648);
                case (PivotGridStringId)76:
                    return EmbeddedResources.StringResources.ReadString(25659);
                case (PivotGridStringId)77:
                    return EmbeddedResources.StringResources.ReadString(25668);
                case (PivotGridStringId)78:
                    return EmbeddedResources.StringResources.ReadString(20098);
                case (PivotGridStringId)71:
                    return EmbeddedResources.StringResources.ReadString(25681);
                case (PivotGridStringId)72:
                    return EmbeddedResources.StringResources.ReadString(25698);
                case (PivotGridStringId)82:
                    return EmbeddedResources.StringResources.ReadString(25715);
                case (PivotGridStringId)83:
                    return EmbeddedResources.StringResources.ReadString(25736);
                case (PivotGridStringId)84:
                    return EmbeddedResources.StringResources.ReadString(25751);
                // Ids with no case, such as 11, 22, 79 to 81, 85 to 90, 92, 93, 100 and anything
                // above 124, reach the default branch.
                case (PivotGridStringId)91:
                    return EmbeddedResources.StringResources.ReadString(25756);
                case (PivotGridStringId)95:
                    return EmbeddedResources.StringResources.ReadString(26146);
                case (PivotGridStringId)94:
                    return EmbeddedResources.StringResources.ReadString(26153);
                case (PivotGridStringId)96:
                    return EmbeddedResources.StringResources.ReadString(26160);
                case (PivotGridStringId)97:
                    return EmbeddedResources.StringResources.ReadString(26169);
                case (PivotGridStringId)99:
                    return EmbeddedResources.StringResources.ReadString(26174);
                case (PivotGridStringId)98:
                    // Offsets do not rise with the id; entries such as 1190, 521 and 509 sit far
                    // from their neighbors in the same table.
                    return EmbeddedResources.StringResources.ReadString(1190);
                case (PivotGridStringId)101:
                    return EmbeddedResources.StringResources.ReadString(18683);
                case (PivotGridStringId)102:
                    return EmbeddedResources.StringResources.ReadString(18673);
                case (PivotGridStringId)103:
                    return EmbeddedResources.StringResources.ReadString(18678);
                case (PivotGridStringId)104:
                    return EmbeddedResources.StringResources.ReadString(1527);
                case (PivotGridStringId)105:
                    return EmbeddedResources.StringResources.ReadString(18690);
                case (PivotGridStringId)106:
                    return EmbeddedResources.StringResources.ReadString(26179);
                case (PivotGridStringId)107:
                    return EmbeddedResources.StringResources.ReadString(26192);
                case (PivotGridStringId)108:
                    return EmbeddedResources.StringResources.ReadString(26207);
                case (PivotGridStringId)109:
                    return EmbeddedResources.StringResources.ReadString(26214);
                case (PivotGridStringId)110:
                    return EmbeddedResources.StringResources.ReadString(26223);
                case (PivotGridStringId)111:
                    return EmbeddedResources.StringResources.ReadString(26230);
                case (PivotGridStringId)112:
                    return EmbeddedResources.StringResources.ReadString(26311);
                case (PivotGridStringId)113:
                    return EmbeddedResources.StringResources.ReadString(26402);
                case (PivotGridStringId)114:
                    return EmbeddedResources.StringResources.ReadString(26441);
                case (PivotGridStringId)115:
                    return EmbeddedResources.StringResources.ReadString(26496);
                case (PivotGridStringId)116:
                    return EmbeddedResources.StringResources.ReadString(26551);
                case (PivotGridStringId)117:
                    return EmbeddedResources.StringResources.ReadString(26602);
                case (PivotGridStringId)118:
                    return EmbeddedResources.StringResources.ReadString(26611);
                case (PivotGridStringId)119:
                    return EmbeddedResources.StringResources.ReadString(26622);
                case (PivotGridStringId)120:
                    return EmbeddedResources.StringResources.ReadString(26635);
                case (PivotGridStringId)121:
                    return EmbeddedResources.StringResources.ReadString(26648);
                case (PivotGridStringId)122:
                    return EmbeddedResources.StringResources.ReadString(26663);
                case (PivotGridStringId)123:
                    return EmbeddedResources.StringResources.ReadString(26672);
                case (PivotGridStringId)124:
                    return EmbeddedResources.StringResources.ReadString(26683);
                // Any id not listed, including negative or newer enum values, keeps the text the
                // base localizer would have produced.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}

namespace EmbeddedResources {
    /// <summary>
    /// Reader for a second decompressed resource, exposing typed reads at byte offsets; none of its
    /// methods are called from the localizer above.
    /// </summary>
    internal sealed class BlobReader {
        
        /// <summary>
        /// Filled once by the static constructor and shared by every static reader below.
        /// </summary>
        internal static readonly byte[] Data;
        
        internal readonly int BaseOffset;
        
        /// <summary>
        /// Runs once, before the first access to any static member; an exception thrown here
        /// surfaces as TypeInitializationException, and the type stays unusable for the rest of the
        /// app domain.
        /// </summary>
        static BlobReader() {
            if ((Data == null)) {
                // The resource name is stored as Base64 and turned into text via UTF-8 before the
                // lookup.
                global::System.String resourceName = "aUNodXJjaC5Mb2NhbGl6YXRpb24l";
                global::System.Byte[] nameBytes = global::System.Convert.FromBase64String(resourceName);
                resourceName = global::System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                // GetExecutingAssembly is the assembly holding this code, so the resource must be
                // embedded in it; GetManifestResourceStream returns null when the name is not
                // found.
                global::System.IO.Stream stream = global::System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                // Whatever Decompress returns becomes the full contents of Data; every offset
                // passed to the readers is a position in that result.
                Data = StreamDecompressor.Decompress(97, stream);
            }
        }
        
        /// <summary>
        /// BitConverter reads in the machine's byte order, so values decode as intended only on
        /// hosts with the same endianness as the data; an offset within three bytes of the end
        /// throws.
        /// </summary>
        internal static int ReadInt32(int offset) {
            return global::System.BitConverter.ToInt32(Data, offset);
        }
        
        /// <summary>
        /// Needs eight readable bytes from offset, in the same byte order as ReadInt32.
        /// </summary>
        internal static long ReadInt64(int offset) {
            return global::System.BitConverter.ToInt64(Data, offset);
        }
        
        /// <summary>
        /// Reinterprets four bytes as an IEEE single without any conversion.
        /// </summary>
        internal static float ReadSingle(int offset) {
            return global::System.BitConverter.ToSingle(Data, offset);
        }
        
        /// <summary>
        /// Reinterprets eight bytes as an IEEE double.
        /// </summary>
        internal static double ReadDouble(int offset) {
            return global::System.BitConverter.ToDouble(Data, offset);
        }
        
        /// <summary>
        /// Copies a length-prefixed run of bytes into the start of target, using the same prefix
        /// scheme as StringResources.ReadString.
        /// </summary>
        internal static void CopyBlock(global::System.Array target, int offset) {
            int length = 0;
            // High bit clear means a one-byte prefix holding lengths 0 to 127.
            if (((Data[offset] & 128) 
                        == 0)) {
                // Byte 0x05 gives length 5, with data starting at the next byte.
                length = Data[offset];
                offset++;
            }
            else if (((Data[offset] & 64) 
                        == 0)) {
                // Prefix 10 in the top two bits: a 14-bit length across two bytes, with bit 7
                // cleared by the mask -129.
                length = ((Data[offset] & -129) 
                            << 8);
                // Example: bytes 0x81 0x2C give (0x01 << 8) | 0x2C = 300, with data starting two
                // bytes later.
                length = (length | Data[(offset + 1)]);
                offset = (offset + 2);
            }
            else {
                // Prefix 11: the mask -193 clears bits 7 and 6, leaving 30 bits of length spread
                // over four bytes.
                length = ((Data[offset] & -193) 
                            << 24);
                length = (length 
                            | (Data[(offset + 1)] 
                                <<  16));
                length = (length 
                            | (Data[(offset + 2)] 
                                <<  8));
                // Example: 0xC0 0x00 0x01 0x00 gives 256, with data starting four bytes later.
                length = (length | Data[(offset + 3)]);
                offset = (offset + 4);
            }
            // A zero length copies nothing and leaves target unchanged.
            if ((length >= 1)) {
                // Buffer.BlockCopy counts in bytes, so for an int[] target a length of 8 fills two
                // elements; target must be a primitive array large enough to hold length bytes or
                // the call throws.
                global::System.Buffer.BlockCopy(((global::System.Array)(Data)), offset, target, 0, length);
            }
        }
    }
    
    /// <summary>
    /// Holds the decompressed string table that every ReadString call in the localizer indexes
    /// into.
    /// </summary>
    internal sealed class StringResources {
        
        internal static readonly byte[] Data;
        
        /// <summary>
        /// Same loading sequence as BlobReader but with its own resource name; the first call to
        /// ReadString triggers it.
        /// </summary>
        static StringResources() {
            if ((Data == null)) {
                global::System.String resourceName = "aUNodXJjaC5Mb2NhbGl6YXRpb24k";
                global::System.Byte[] nameBytes = global::System.Convert.FromBase64String(resourceName);
                resourceName = global::System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                global::System.IO.Stream stream = global::System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = StreamDecompressor.Decompress(97, stream);
            }
        }
        
        /// <summary>
        /// Decodes one length-prefixed string starting at offset; the prefix gives a byte count,
        /// not a character count.
        /// </summary>
        internal static string ReadString(int offset) {
            int length = 0;
            // One-byte prefix: the byte itself is the length, 0 to 127 bytes, so at most 63
            // characters.
            if (((Data[offset] & 128) 
                        == 0)) {
                length = Data[offset];
                offset++;
            }
            else if (((Data[offset] & 64) 
                        == 0)) {
                // Two-byte prefix: lengths up to 16383 bytes; for example 0x80 0x40 yields 64
                // bytes, or 32 characters.
                length = ((Data[offset] & -129) 
                            << 8);
                length = (length | Data[(offset + 1)]);
                offset = (offset + 2);
            }
            else {
                // Four-byte prefix for longer entries; the top two flag bits are dropped before
                // shifting.
                length = ((Data[offset] & -193) 
                            << 24);
                length = (length 
                            | (Data[(offset + 1)] 
                                <<  16));
                length = (length 
                            | (Data[(offset + 2)] 
                                <<  8));
                length = (length | Data[(offset + 3)]);
                offset = (offset + 4);
            }
            // An entry with length zero returns the empty string without touching the bytes after
            // the prefix.
            if ((length < 1)) {
                return string.Empty;
            }
            // Encoding.Unicode is little-endian UTF-16, so length should be even; an odd count
            // leaves a trailing byte that the decoder replaces with a replacement character, and a
            // range past the end of Data throws.
            string text = global::System.Text.Encoding.Unicode.GetString(Data, offset, length);
            // Interning returns the pooled instance, so repeated lookups of one offset, or of
            // equal text at different offsets, share a single string object instead of allocating
            // a new one per call.
            return string.Intern(text);
        }
    }
}
