using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 交易时段明细 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITradingTimedetailsWcfService : IAbsWcfService<TradingTimedetails_Info>
    {
    }
}
