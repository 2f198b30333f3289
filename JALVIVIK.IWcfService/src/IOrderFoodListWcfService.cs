using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 订单菜品关系表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IOrderFoodListWcfService : IAbsWcfService<OrderFoodList_Info>
    {
    }
}
