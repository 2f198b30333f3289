using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 下位机订水表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IOrderWaterWcfService : IAbsWcfService<OrderWater_Info>
    {
    }
}
