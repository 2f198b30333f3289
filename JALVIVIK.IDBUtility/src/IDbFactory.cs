/*
 * Exposes the database broker and registers model types, one at a time or by assembly. Mapping
 * info and methods are looked up by Type or by full type name.
 */
using System;
using System.Reflection;

namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 数据访问工厂：数据库代理及模型映射信息
    /// </summary>
    public interface IDbFactory
    {
        IDbBroker Broker { get; }
        void Registe(Assembly assembly);
        void Registe(Type type);
        /// <summary>
        /// Returns the mapping for a type.
        /// </summary>
        IDbTypeInfo Get(Type type);
        IDbTypeInfo Get(string typeFullName);
        MethodInfo GetFunc(string typeFullName);
        MethodInfo GetFunc(Type type);
    }
}
