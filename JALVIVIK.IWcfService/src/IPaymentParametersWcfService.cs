using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 消费参数表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IPaymentParametersWcfService : IAbsWcfService<PaymentParameters_Info>
    {
    }
}
