using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 下位机订水表 数据访问接口
    /// </summary>
    public interface IOrderWaterDal : IAbsDal<OrderWater_Info>
    {
    }
}
