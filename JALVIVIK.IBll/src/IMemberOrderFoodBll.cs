using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 会员点菜信息 业务逻辑接口
    /// </summary>
    public interface IMemberOrderFoodBll : IAbsBll<MemberOrderFood_Info>
    {
    }
}
