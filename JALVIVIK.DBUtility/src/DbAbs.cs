/*
 * Gives data-access classes for a model type a base whose Factory property returns the factory
 * held by DbCommon, and defines a settable record describing how a model property maps to a
 * database column.
 */
namespace JALVIVIK.DBUtility
{
    using System;
    using IDBUtility;

    /// <summary>
    /// IDbAbs接口实现
    /// </summary>
    public abstract class DbAbs<TModel> : IDbAbs<TModel>
    {
        /// <summary>
        /// 数据访问工厂对象
        /// </summary>
        protected IDbFactory Factory
        {
            get { return DbCommon.Factory; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        protected DbAbs() {}
    }
    public class DbColumnInfo: IDbColumnInfo
    {
        public System.Reflection.PropertyInfo Property { get; set; }
        public string DbFieldInfoName { get; set; }
        public Int64 DataType { get; set; }
        public Int64? DataSize { get; set; }
        public object ForeignKey { get; set; }
        public bool IdentityInsert { get; set; }
    }
}
