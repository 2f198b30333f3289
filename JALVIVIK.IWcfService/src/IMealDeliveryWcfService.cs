using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 补贴发放 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMealDeliveryWcfService : IAbsWcfService<MealDelivery_Info>
    {
    }
}
