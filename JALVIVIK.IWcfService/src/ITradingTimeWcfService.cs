using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 交易时段 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITradingTimeWcfService : IAbsWcfService<TradingTime_Info>
    {
    }
}
