using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 水控机-执行指令表-数据访问层
    /// </summary>
    public class WaterControlOrderDal : AbsDal<WaterControlOrder_Info>, IWaterControlOrderDal
    {
    }
}
