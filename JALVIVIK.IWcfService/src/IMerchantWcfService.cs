using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 商户信息表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMerchantWcfService : IAbsWcfService<Merchant_Info>
    {
    }
}
