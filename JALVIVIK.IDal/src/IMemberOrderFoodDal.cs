using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 会员点菜信息 数据访问接口
    /// </summary>
    public interface IMemberOrderFoodDal : IAbsDal<MemberOrderFood_Info>
    {
    }
}
