using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 会员附属表 数据访问接口
    /// </summary>
    public interface IMemberAttachDal : IAbsDal<MemberAttach_Info>
    {
    }
}
