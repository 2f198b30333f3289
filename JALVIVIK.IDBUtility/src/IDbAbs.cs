namespace JALVIVIK.IDBUtility
{
    /// <summary>
    /// 数据访问抽象接口
    /// </summary>
    public interface IDbAbs<TModel>
    {
    }
}
