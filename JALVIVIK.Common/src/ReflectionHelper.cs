/*
 * Finds the first attribute of type T on a type or member, returning null when there is none or
 * the member is null.
 */
using System.Linq;
using System.Reflection;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 反射帮助类
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// 获取类型或成员上的第一个指定特性，没有时返回 null
        /// </summary>
        public static T GetAttribute<T>(MemberInfo member, bool inherit) where T : System.Attribute
        {
            return member?.GetCustomAttributes(typeof(T), inherit).OfType<T>().FirstOrDefault();
        }
    }
}
