using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 订餐订单 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IOrderingOrdersWcfService : IAbsWcfService<OrderingOrders_Info>
    {
    }
}
