using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 商户交易表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMerchantTransactionWcfService : IAbsWcfService<MerchantTransaction_Info>
    {
    }
}
