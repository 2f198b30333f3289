using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 会员点菜明细信息 业务逻辑接口
    /// </summary>
    public interface IMemberOrderFoodDetailsBll : IAbsBll<MemberOrderFoodDetails_Info>
    {
    }
}
