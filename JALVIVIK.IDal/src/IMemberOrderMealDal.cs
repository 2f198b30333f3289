using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 会员订餐订单 数据访问接口
    /// </summary>
    public interface IMemberOrderMealDal : IAbsDal<MemberOrderMeal_Info>
    {
    }
}
