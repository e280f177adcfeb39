/*
 * Two shared int return codes: -1 named error, 0 named fail.
 */
namespace zalvaNex.Common.Biz
{
    public static class Const_Value
    {
        public const int Ret_Error = -1;
        public const int Ret_Fail = 0;
    }
}
