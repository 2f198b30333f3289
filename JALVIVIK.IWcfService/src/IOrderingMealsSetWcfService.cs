using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 订餐设定表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IOrderingMealsSetWcfService : IAbsWcfService<OrderingMealsSet_Info>
    {
    }
}
