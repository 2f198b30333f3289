using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 管理员卡表 业务逻辑接口
    /// </summary>
    public interface IManagementCardBll : IAbsBll<ManagementCard_Info>
    {
    }
}
