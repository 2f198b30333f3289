using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 水控机-执行记录 数据访问接口
    /// </summary>
    public interface IWaterControlRecordDal : IAbsDal<WaterControlRecord_Info>
    {
    }
}
