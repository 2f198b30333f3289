/*
 * Describes one database column as read from table structure.
 */
namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 数据表字段结构信息
    /// </summary>
    public interface IDbFieldInfo
    {
        string TableName { get; set; }
        string ColumnName { get; set; }
        string DataType { get; set; }
        /// <summary>
        /// DataSize is a string here, while IDbColumnInfo holds it as a nullable long.
        /// </summary>
        string DataSize { get; set; }
    }
}
