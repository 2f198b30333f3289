using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 订餐表 数据访问接口
    /// </summary>
    public interface IOrderingMealsDal : IAbsDal<OrderingMeals_Info>
    {
    }
}
