using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 订单菜品关系表 数据访问接口
    /// </summary>
    public interface IOrderFoodListDal : IAbsDal<OrderFoodList_Info>
    {
    }
}
