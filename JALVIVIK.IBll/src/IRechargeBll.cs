using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 充值信息表 业务逻辑接口
    /// </summary>
    public interface IRechargeBll : IAbsBll<Recharge_Info>
    {
    }
}
