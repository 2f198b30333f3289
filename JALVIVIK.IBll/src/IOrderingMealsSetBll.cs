using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 订餐设定表 业务逻辑接口
    /// </summary>
    public interface IOrderingMealsSetBll : IAbsBll<OrderingMealsSet_Info>
    {
    }
}
