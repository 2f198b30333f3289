/*
 * Compares strings by raw UTF-16 code unit values through string.CompareOrdinal, ignoring culture.
 */
using System.Collections.Generic;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    public class OrdinalComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return string.CompareOrdinal(x, y);
        }
    }
}
