using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 会员点菜信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMemberOrderFoodWcfService : IAbsWcfService<MemberOrderFood_Info>
    {
    }
}
