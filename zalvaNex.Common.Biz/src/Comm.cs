/*
 * Parses text to an int, returning def when parsing fails, e.g. "x".
 */
namespace zalvaNex.Common.Biz
{
    public static class Comm
    {
        public static int StrToIntDef(string s, int def)
        {
            int i;
            return int.TryParse(s, out i) ? i : def;
        }
    }
}
