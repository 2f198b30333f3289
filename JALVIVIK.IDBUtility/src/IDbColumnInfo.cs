/*
 * Maps one model property to its table column.
 */
using System.Reflection;

namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 模型属性与数据表字段的对应信息
    /// </summary>
    public interface IDbColumnInfo
    {
        /// <summary>
        /// The reflected property that supplies or receives the column value.
        /// </summary>
        PropertyInfo Property { get; set; }
        string DbFieldInfoName { get; set; }
        /// <summary>
        /// Nullable, so a column can have no size.
        /// </summary>
        long? DataSize { get; set; }
        /// <summary>
        /// 是否允许显式写入自增列
        /// </summary>
        bool IdentityInsert { get; set; }
    }
}
