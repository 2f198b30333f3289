using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 会员附属表 业务逻辑接口
    /// </summary>
    public interface IMemberAttachBll : IAbsBll<MemberAttach_Info>
    {
    }
}
