using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 订餐订单 数据访问接口
    /// </summary>
    public interface IOrderingOrdersDal : IAbsDal<OrderingOrders_Info>
    {
    }
}
