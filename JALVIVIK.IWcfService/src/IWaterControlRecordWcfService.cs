using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 水控机-执行记录 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IWaterControlRecordWcfService : IAbsWcfService<WaterControlRecord_Info>
    {
    }
}
