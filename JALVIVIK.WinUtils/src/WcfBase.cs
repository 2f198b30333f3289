/*
 * Holds two process-wide static delegate hooks, null until something assigns them.
 */
using System;

namespace JALVIVIK.WinUtils
{
    public class WcfBase
    {
        public static Func<string, bool> FuncSetWcf { set; get; }
        public static Func<Type, object> FuncCreate { set; get; }
    }
}
