namespace JALVIVIK.IDal
{
    /// <summary>
    /// 数据访问层基础接口：各实体的数据访问接口均继承此接口，
    /// 通用的增删改查由 DBUtility 的 DbAbs/Core 完成，此处仅作依赖注入时的类型标识
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public interface IAbsDal<T>
    {
    }
}
