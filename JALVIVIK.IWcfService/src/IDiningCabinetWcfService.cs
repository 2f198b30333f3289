using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 寄餐柜 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IDiningCabinetWcfService : IAbsWcfService<DiningCabinet_Info>
    {
    }
}
