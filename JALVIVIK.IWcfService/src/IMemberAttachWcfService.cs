using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 会员附属表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMemberAttachWcfService : IAbsWcfService<MemberAttach_Info>
    {
    }
}
