using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 钱包表数据制作类
    /// </summary>
    public class MemberWalletDal : AbsDal<MemberWallet_Info>, IMemberWalletDal
    {
    }
}
