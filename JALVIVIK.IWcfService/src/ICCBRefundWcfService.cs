using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 校园圈存退款信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICCBRefundWcfService : IAbsWcfService<CCBRefund_Info>
    {
    }
}
