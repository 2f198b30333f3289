using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 积分兑换 数据访问接口
    /// </summary>
    public interface IIntegralExchangeDal : IAbsDal<IntegralExchange_Info>
    {
    }
}
