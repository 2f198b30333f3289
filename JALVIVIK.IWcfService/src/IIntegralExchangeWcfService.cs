using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 积分兑换 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IIntegralExchangeWcfService : IAbsWcfService<IntegralExchange_Info>
    {
    }
}
