/*
 * Generic base for the business classes. It adds a quote-doubling helper that the subclasses use
 * when they build SQL text by string formatting.
 */
using System;
using JALVIVIK.IDal;
using JALVIVIK.IBll;
using JALVIVIK.DBUtility;

namespace JALVIVIK.Bll
{
    public abstract class AbsBll<TM, TD> : Core<TM, TD>, IAbsBll<TM> where TD : IAbsDal<TM>
    {
        protected AbsBll()
        { }

        /// <summary>
        /// Doubles every single quote, so O'Brien becomes O''Brien inside a quoted SQL literal. A
        /// null value stays null, and any other object goes through ToString first.
        /// </summary>
        protected static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
