using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 快递机 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IDeliveriesWcfService : IAbsWcfService<Deliveries_Info>
    {
    }
}
