using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 值机器 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICounterWcfService : IAbsWcfService<Counter_Info>
    {
        /// <summary>
        /// 删除某业务编号
        /// </summary>
        [OperationContract]
        bool DeleteByBusinessID(string business_id);
    }
}
