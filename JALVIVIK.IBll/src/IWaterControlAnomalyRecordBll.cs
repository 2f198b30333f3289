using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 水控机-执行设置异动记录 业务逻辑接口
    /// </summary>
    public interface IWaterControlAnomalyRecordBll : IAbsBll<WaterControlAnomalyRecord_Info>
    {
    }
}
