using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 水控机-执行指令表 业务逻辑接口
    /// </summary>
    public interface IWaterControlOrderBll : IAbsBll<WaterControlOrder_Info>
    {
    }
}
