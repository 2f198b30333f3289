using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 水控机-执行设置异动记录 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IWaterControlAnomalyRecordWcfService : IAbsWcfService<WaterControlAnomalyRecord_Info>
    {
    }
}
