using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 集体预订信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IGroupOrderingWcfService : IAbsWcfService<GroupOrdering_Info>
    {
    }
}
