using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 钱包表 数据访问接口
    /// </summary>
    public interface IMemberWalletDal : IAbsDal<MemberWallet_Info>
    {
    }
}
