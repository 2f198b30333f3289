using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 收费标准人员列表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICanteenMenuUserlistWcfService : IAbsWcfService<CanteenMenuUserlist_Info>
    {
    }
}
