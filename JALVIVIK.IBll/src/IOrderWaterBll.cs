using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 下位机订水表 业务逻辑接口
    /// </summary>
    public interface IOrderWaterBll : IAbsBll<OrderWater_Info>
    {
    }
}
