using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 水控机-执行指令表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IWaterControlOrderWcfService : IAbsWcfService<WaterControlOrder_Info>
    {
    }
}
