using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 订餐参数设定表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IOrderingParameterSetWcfService : IAbsWcfService<OrderingParameterSet_Info>
    {
    }
}
