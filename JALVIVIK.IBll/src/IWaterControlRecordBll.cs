using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 水控机-执行记录 业务逻辑接口
    /// </summary>
    public interface IWaterControlRecordBll : IAbsBll<WaterControlRecord_Info>
    {
    }
}
