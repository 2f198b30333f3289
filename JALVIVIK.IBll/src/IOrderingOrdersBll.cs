using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 订餐订单 业务逻辑接口
    /// </summary>
    public interface IOrderingOrdersBll : IAbsBll<OrderingOrders_Info>
    {
    }
}
