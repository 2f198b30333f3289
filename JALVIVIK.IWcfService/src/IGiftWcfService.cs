using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 积分礼品 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IGiftWcfService : IAbsWcfService<Gift_Info>
    {
    }
}
