using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 异常消费操作（如：Ping或Post不通、消费记录异常导致没有写入卡机中） WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IAbnormalConsumWcfService : IAbsWcfService<AbnormalConsum_Info>
    {
    }
}
