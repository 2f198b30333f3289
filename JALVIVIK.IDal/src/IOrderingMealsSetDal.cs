using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 订餐设定表 数据访问接口
    /// </summary>
    public interface IOrderingMealsSetDal : IAbsDal<OrderingMealsSet_Info>
    {
    }
}
