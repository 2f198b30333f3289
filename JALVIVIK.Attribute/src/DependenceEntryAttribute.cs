/*
 * Marker attribute with no data, allowed at most once on a class or interface and not inherited by
 * derived types.
 */
using System;

namespace JALVIVIK.Attribute
{
    /// <summary>
    /// 每一个运行实例只允许有一个main函数类带有入口点特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public class DependenceEntryAttribute : System.Attribute
    {
        public DependenceEntryAttribute()
        {

        }
    }
}
