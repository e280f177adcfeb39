/*
 * Turns a convertible value into a decimal; a null object gives 0.
 */
using System;

namespace zalvaNex.Common.Biz
{
    public static class PubFunc
    {
        public static decimal decimalParse(object value)
        {
            return Convert.ToDecimal(value);
        }
    }
}
