using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 交易时段属性表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITradingTimeAttributeWcfService : IAbsWcfService<TradingTimeAttribute_Info>
    {
    }
}
