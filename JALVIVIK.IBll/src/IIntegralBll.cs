using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 积分 业务逻辑接口
    /// </summary>
    public interface IIntegralBll : IAbsBll<Integral_Info>
    {
    }
}
