using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 水控机-执行失败记录 业务逻辑接口
    /// </summary>
    public interface IWaterControlFailRecordBll : IAbsBll<WaterControlFailRecord_Info>
    {
    }
}
