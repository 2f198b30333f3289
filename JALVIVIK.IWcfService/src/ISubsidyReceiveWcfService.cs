using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 冲饭补助人员 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ISubsidyReceiveWcfService : IAbsWcfService<SubsidyReceive_Info>
    {
    }
}
