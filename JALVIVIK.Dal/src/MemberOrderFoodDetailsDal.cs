using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 会员点菜明细信息数据制作类
    /// </summary>
    public class MemberOrderFoodDetailsDal : AbsDal<MemberOrderFoodDetails_Info>, IMemberOrderFoodDetailsDal
    {
    }
}
