using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 积分 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IIntegralWcfService : IAbsWcfService<Integral_Info>
    {
    }
}
