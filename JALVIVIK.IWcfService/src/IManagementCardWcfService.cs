using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 管理员卡表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IManagementCardWcfService : IAbsWcfService<ManagementCard_Info>
    {
    }
}
