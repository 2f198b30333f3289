using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 订餐表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IOrderingMealWcfService : IAbsWcfService<OrderingMeal_Info>
    {
    }
}
