using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 钱包表 业务逻辑接口
    /// </summary>
    public interface IMemberWalletBll : IAbsBll<MemberWallet_Info>
    {
    }
}
