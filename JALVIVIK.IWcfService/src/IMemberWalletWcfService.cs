using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 钱包表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMemberWalletWcfService : IAbsWcfService<MemberWallet_Info>
    {
    }
}
