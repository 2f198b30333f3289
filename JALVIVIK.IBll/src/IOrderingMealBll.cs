using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 订餐表 业务逻辑接口
    /// </summary>
    public interface IOrderingMealBll : IAbsBll<OrderingMeal_Info>
    {
    }
}
