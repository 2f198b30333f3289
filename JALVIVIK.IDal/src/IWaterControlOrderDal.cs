using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 水控机-执行指令表 数据访问接口
    /// </summary>
    public interface IWaterControlOrderDal : IAbsDal<WaterControlOrder_Info>
    {
    }
}
