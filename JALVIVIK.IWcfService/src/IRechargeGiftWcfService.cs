using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 充值礼金表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IRechargeGiftWcfService : IAbsWcfService<RechargeGift_Info>
    {
    }
}
