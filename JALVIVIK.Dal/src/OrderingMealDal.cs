using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 订餐表数据制作类
    /// </summary>
    public class OrderingMealDal : AbsDal<OrderingMeal_Info>, IOrderingMealDal
    {
    }
}
