using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 会员点菜明细信息 数据访问接口
    /// </summary>
    public interface IMemberOrderFoodDetailsDal : IAbsDal<MemberOrderFoodDetails_Info>
    {
    }
}
