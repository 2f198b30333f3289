using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 水控机-执行设置异动记录-数据访问层
    /// </summary>
    public class WaterControlAnomalyRecordDal : AbsDal<WaterControlAnomalyRecord_Info>, IWaterControlAnomalyRecordDal
    {
    }
}
