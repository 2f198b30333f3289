using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 积分发放记录 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IIntegralRecordWcfService : IAbsWcfService<IntegralRecord_Info>
    {
    }
}
