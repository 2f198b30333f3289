using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 水控机-执行失败记录 数据访问接口
    /// </summary>
    public interface IWaterControlFailRecordDal : IAbsDal<WaterControlFailRecord_Info>
    {
    }
}
