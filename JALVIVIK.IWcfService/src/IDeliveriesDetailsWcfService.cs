using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 快递机历史 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IDeliveriesDetailsWcfService : IAbsWcfService<DeliveriesDetails_Info>
    {
    }
}
