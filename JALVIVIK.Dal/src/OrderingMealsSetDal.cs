using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 订餐设定表数据制作类
    /// </summary>
    public class OrderingMealsSetDal : AbsDal<OrderingMealsSet_Info>, IOrderingMealsSetDal
    {
    }
}
