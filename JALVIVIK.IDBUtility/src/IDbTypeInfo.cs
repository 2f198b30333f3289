/*
 * Holds one model's table mapping.
 */
using System;
using System.Collections.Generic;

namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 模型类与数据表的映射信息
    /// </summary>
    public interface IDbTypeInfo
    {
        Type Type { get; set; }
        string Name { get; set; }
        string AliasName { get; set; }
        /// <summary>
        /// Each model has a single primary-key column.
        /// </summary>
        IDbColumnInfo PrimaryKey { get; set; }
        IList<IDbColumnInfo> Properties { get; set; }
        IList<IDbForeignInfo> ForeignInfo { get; set; }
        /// <summary>
        /// Finds a column by property name.
        /// </summary>
        IDbColumnInfo GetColumnInfo(string propertyName);
    }
}
