using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 水控机-执行失败记录-数据访问层
    /// </summary>
    public class WaterControlFailRecordDal : AbsDal<WaterControlFailRecord_Info>, IWaterControlFailRecordDal
    {
    }
}
