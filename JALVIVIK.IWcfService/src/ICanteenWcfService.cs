using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 餐厅管理表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICanteenWcfService : IAbsWcfService<Canteen_Info>
    {
    }
}
