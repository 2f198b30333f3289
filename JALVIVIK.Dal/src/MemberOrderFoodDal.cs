using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 会员点菜信息数据制作类
    /// </summary>
    public class MemberOrderFoodDal : AbsDal<MemberOrderFood_Info>, IMemberOrderFoodDal
    {
    }
}
