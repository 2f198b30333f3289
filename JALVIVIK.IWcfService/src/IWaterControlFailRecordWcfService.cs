using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 水控机-执行失败记录 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IWaterControlFailRecordWcfService : IAbsWcfService<WaterControlFailRecord_Info>
    {
    }
}
