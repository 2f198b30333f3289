using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 积分兑换 业务逻辑接口
    /// </summary>
    public interface IIntegralExchangeBll : IAbsBll<IntegralExchange_Info>
    {
    }
}
