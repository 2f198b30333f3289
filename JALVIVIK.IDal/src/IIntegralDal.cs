using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 积分 数据访问接口
    /// </summary>
    public interface IIntegralDal : IAbsDal<Integral_Info>
    {
    }
}
