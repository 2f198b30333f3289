using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 订单菜品关系表数据制作类
    /// </summary>
    public class OrderFoodListDal : AbsDal<OrderFoodList_Info>, IOrderFoodListDal
    {
    }
}
