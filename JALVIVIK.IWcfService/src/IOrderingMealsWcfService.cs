using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 订餐表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IOrderingMealsWcfService : IAbsWcfService<OrderingMeals_Info>
    {
    }
}
