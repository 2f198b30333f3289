/*
 * Describes a joined table for a model.
 */
namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 外键关联信息
    /// </summary>
    public interface IDbForeignInfo
    {
        string Name { get; set; }
        string JoinField { get; set; }
        string AliasName { get; set; }
        string ShowFields { get; set; }
        /// <summary>
        /// The join kind is stored as text.
        /// </summary>
        string JoinType { get; set; }
        string DbFieldInfoName { get; set; }
    }
}
