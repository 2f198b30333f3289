using JALVIVIK.IDBUtility;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 业务逻辑层基础接口：各实体的业务逻辑接口均继承此接口，
    /// 通用的增删改查、事务与SQL方言转换即 ICore 的操作（由 DBUtility.Core 实现），主键为字符串
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public interface IAbsBll<T> : ICore<string, T>
    {
    }
}
