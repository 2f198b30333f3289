using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 校长的话学生 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IHeadmasterMessageUserlistWcfService : IAbsWcfService<HeadmasterMessageUserlist_Info>
    {
    }
}
