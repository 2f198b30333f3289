using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 饭卡补贴 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMealCartWcfService : IAbsWcfService<MealCart_Info>
    {
    }
}
