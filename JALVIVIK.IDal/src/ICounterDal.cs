using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 值机器 数据访问接口
    /// </summary>
    public interface ICounterDal : IAbsDal<Counter_Info>
    {
    }
}
