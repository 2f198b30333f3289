using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 消费记录 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IRecordWcfService : IAbsWcfService<Record_Info>
    {
    }
}
