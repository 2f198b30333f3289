using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 寄餐柜 业务逻辑接口
    /// </summary>
    public interface IDiningCabinetBll : IAbsBll<DiningCabinet_Info>
    {
    }
}
