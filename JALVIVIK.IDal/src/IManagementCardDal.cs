using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 管理员卡表 数据访问接口
    /// </summary>
    public interface IManagementCardDal : IAbsDal<ManagementCard_Info>
    {
    }
}
