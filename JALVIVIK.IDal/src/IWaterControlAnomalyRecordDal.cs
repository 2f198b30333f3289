using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 水控机-执行设置异动记录 数据访问接口
    /// </summary>
    public interface IWaterControlAnomalyRecordDal : IAbsDal<WaterControlAnomalyRecord_Info>
    {
    }
}
