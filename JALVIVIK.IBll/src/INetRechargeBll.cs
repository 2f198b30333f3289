using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 网上充值 业务逻辑接口
    /// </summary>
    public interface INetRechargeBll : IAbsBll<NetRecharge_Info>
    {
    }
}
