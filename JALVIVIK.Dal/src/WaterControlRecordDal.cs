using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 水控机-执行记录-数据访问层
    /// </summary>
    public class WaterControlRecordDal : AbsDal<WaterControlRecord_Info>, IWaterControlRecordDal
    {
    }
}
