using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 会员订餐订单数据制作类
    /// </summary>
    public class MemberOrderMealDal : AbsDal<MemberOrderMeal_Info>, IMemberOrderMealDal
    {
    }
}
