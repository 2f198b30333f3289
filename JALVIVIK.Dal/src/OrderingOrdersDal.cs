using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 订餐订单数据制作类
    /// </summary>
    public class OrderingOrdersDal : AbsDal<OrderingOrders_Info>, IOrderingOrdersDal
    {
    }
}
