using System.Data;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 实体转换（严格模式）：任一列的值无法转换为属性类型时抛出异常，
    /// 调用方可改用实体自身的 ToModel 或 ModelConverter。
    /// </summary>
    public static class EntityConverter
    {
        /// <summary>
        /// 数据行转实体
        /// </summary>
        public static TModel ToEntity<TModel>(DataRow dr)
        {
            return dr == null ? default(TModel) : ModelConverter.Fill<TModel>(dr, true);
        }
    }
}
