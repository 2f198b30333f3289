using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 会员点菜明细信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMemberOrderFoodDetailsWcfService : IAbsWcfService<MemberOrderFoodDetails_Info>
    {
    }
}
