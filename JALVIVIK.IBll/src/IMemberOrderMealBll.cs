using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 会员订餐订单 业务逻辑接口
    /// </summary>
    public interface IMemberOrderMealBll : IAbsBll<MemberOrderMeal_Info>
    {
    }
}
